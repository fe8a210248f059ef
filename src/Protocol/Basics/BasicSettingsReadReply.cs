/*
 * Decodes the basic-settings reply into a BasicSettingStuct from fixed offsets: five 4-byte ints
 * from byte 5, five 2-byte values from 25, a skip over 35–36, six more 2-byte values from 37, then
 * single bytes 49–55. When Success is false nothing is read and BasicSettings stays null.
 */
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Protocol.Basics
{
    /// <summary>
    /// 回复读取基本设置指令
    /// </summary>
    public class BasicSettingsReadReply : ReplyBase
    {
        public BasicSettingStuct BasicSettings { get; private set; }

        public override ushort Cmd => 0x8010;

        public BasicSettingsReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {


                int dataLen = DatapayLen;

                BasicSettings = new BasicSettingStuct();

                var isLittleEndian = true;
                // Each int spans four bytes, so offsets step by 4 (5, 9, 13, 17, 21) and the next
                // field starts at 25. Only these int reads pass isLittleEndian explicitly.
                BasicSettings.RadioId = ReadInt(buffBytes, 5, isLittleEndian);
                BasicSettings.CallRangeMin = ReadInt(buffBytes, 9, isLittleEndian);
                BasicSettings.CallRangeMax = ReadInt(buffBytes, 13, isLittleEndian);
                BasicSettings.GCallRangeMin = ReadInt(buffBytes, 17, isLittleEndian);
                BasicSettings.GCallRangeMax = ReadInt(buffBytes, 21, isLittleEndian);
                BasicSettings.Ta = ReadUshort(buffBytes, 25);
                BasicSettings.Tc = ReadUshort(buffBytes, 27);
                BasicSettings.TxTimeout = ReadUshort(buffBytes, 29);
                BasicSettings.CallTimeout = ReadUshort(buffBytes, 31);
                BasicSettings.ChannelHoldTime = ReadUshort(buffBytes, 33);
                //余35、36预留。

                BasicSettings.Nd = ReadUshort(buffBytes, 37);
                BasicSettings.Ne = ReadUshort(buffBytes, 39);
                BasicSettings.Nr = ReadUshort(buffBytes, 41);
                BasicSettings.Npon = ReadUshort(buffBytes, 43);
                BasicSettings.NpOff = ReadUshort(buffBytes, 45);
                BasicSettings.Nwkp = ReadUshort(buffBytes, 47);
                // From here each setting is one raw byte. The buffer must reach index 55, so it
                // needs at least 56 bytes or indexing throws.
                BasicSettings.Sq = buffBytes[49];
                BasicSettings.MicDigitalGain = buffBytes[50];
                BasicSettings.MicAnalogGain = buffBytes[51];
                BasicSettings.Vox = buffBytes[52];
                BasicSettings.CallTone = buffBytes[53];
                // Only the exact value 1 gives true; 0, 2 or any other byte reads as false.
                BasicSettings.VA = buffBytes[54] == 1 ? true : false;
                BasicSettings.KeyTone = buffBytes[55] == 1 ? true : false;
            }

        }

    }

}

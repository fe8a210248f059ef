/*
 * Builds the write-settings packet from settings.ToBytes(). Length is 6 plus that byte count, and
 * the checksum is computed last; a null settings throws at ToBytes.
 */
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Protocol.Basics
{
    /// <summary>
    /// 写入基本设置指令
    /// </summary>
    public class BasicSettingsWriteRequest : UePacket
    {
        public override ushort Cmd => 0x0F00;

        public BasicSettingStuct Settings { get; private set; }


        public BasicSettingsWriteRequest(BasicSettingStuct settings)
        {
            this.Settings = settings;
            DataPayload = settings.ToBytes();
            Length = (byte)(6+ DataPayload.Length);
            CalCheckSum();
        }
    }
}

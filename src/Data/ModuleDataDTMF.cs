/*
 * Reads and writes the DTMF block, which has three tables, each preceded by an available-count
 * word and a padding word. The tables are four system settings, sixteen encode slots of up to
 * sixteen digits, and thirty-two PTT ID entries. Each digit is stored in its own byte and shown as
 * a hex character, with values 14 and 15 displayed as '*' and '#'. On save, W rebuilds Content
 * from ContentString with PraseStringToBytes, so the string is the source, not the bytes. W
 * indexes the lists directly, so R must have filled them first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ralmevik.Cps.Helpers;
using System.Text;

namespace Ralmevik.Cps.Data
{
    public class ModuleDataDTMF : ModuleData
    {
        public override string ShortName
        {
            get { return "DM"; }
        }

        public override byte Index
        {
            get { return 11; }
        }

        /// <summary>
        /// R and W use their own fixed record sizes rather than these three values.
        /// </summary>
        public byte SIZE_OF_DTMFENCODE { get; private set; } = 20; // 有误，实际上但是16

        public byte SIZE_OF_DTMFSYS { get; private set; } = 12;

        public byte SIZE_OF_DTMFPTTID { get; private set; } = 8;

        public ushort AvailableSysNum { get; private set; }

        public ushort AvailableEncNum { get; private set; }

        public ushort AvailablePTTNum { get; private set; }

        public short RESERVED { get; private set; }

        /// <summary>
        /// Filled by R and read by index in W, which expects at least 4, 16 and 32 entries in the
        /// three lists.
        /// </summary>
        public List<DtmfInfo> DtmfSysList { get; }

        public List<DtmfEncCode> DtmfEncList { get; }

        public List<DtmfPTTID> DtmfPttList { get; }

        public ushort SIZE_OF_STUCT { get; private set; }

        public byte[] RBytes { get; private set; }

        public ModuleDataDTMF(DataLayoutModuleInfo dmi) : base(dmi)
        {
            DtmfSysList = new List<DtmfInfo>();
            DtmfEncList = new List<DtmfEncCode>();
            DtmfPttList = new List<DtmfPTTID>();
        }

        /// <summary>
        /// Reads only the structure size and six reserved bytes; R uses neither.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            SIZE_OF_STUCT = r.ReadUInt16();
            RBytes = r.ReadBytes(6); // 保留
        }

        public override void R(BinaryReader r)
        {
            #region PTT码配置参数信息表

            #region 系统信息

            AvailableSysNum = r.ReadUInt16(); // 系统配置可用个数
            // Padding word after each count; W writes it as 0.
            r.ReadInt16();

            // Each system record is 14 bytes: two single bytes, then five 16-bit values. Index is
            // 1-based and is not stored.
            for (byte i = 0; i < 4; i++)
            {
                var info = new DtmfInfo();

                info.Index = (byte)(i + 1);
                info.SideTone = r.ReadByte(); // 侧音
                info.SideToneVol = r.ReadByte(); // 侧音音量
                info.PreTime = r.ReadUInt16(); // 前导码时长
                info.DuraTime = r.ReadUInt16(); // 每位持续时长
                info.IntervalTime = r.ReadUInt16(); // 位间隔时长
                info.RetsetTime = r.ReadUInt16(); // 结束码持续时长
                info.DtmfTxDev = r.ReadUInt16(); // DTMF TXDEV

                DtmfSysList.Add(info);
            }
            #endregion

            // 编码类型
            AvailableEncNum = r.ReadUInt16(); // 编码类型可用个数
            r.ReadInt16();

            for (int i = 0; i < 16; i++)
            {
                DtmfEncCode code = new DtmfEncCode();
                code.Index = (byte)(i + 1);
                // Each encode slot is a length byte, three padding bytes and a 16-byte digit area,
                // of which only the first length bytes are used.
                byte byte1 = r.ReadByte();
                r.ReadBytes(3);
                code.Content = r.ReadBytes(byte1);

                if (byte1 > 0)
                {
                    var sb = new StringBuilder();
                    for (int j = 0; j < code.Content.Length; j++)
                    {
                        // Each byte is formatted as unpadded hex, so 0x0A becomes 'A' and 0x0E
                        // becomes '*' after the replacement below; a value above 0x0F would give
                        // two characters.
                        sb.Append(code.Content[j].ToString("X"));
                    }

                    code.ContentString = sb.Replace('E', '*').Replace('F', '#').ToString();
                }

                // Skips the unused part of the 16-byte area; a length over 16 gives a negative
                // remainder, so nothing is skipped.
                var remain = 16 - byte1;
                if (remain > 0)
                {
                    r.BaseStream.Seek(remain, SeekOrigin.Current);
                }

                DtmfEncList.Add(code);
            }

            // PTT ID 数目
            AvailablePTTNum = r.ReadUInt16(); // PTT ID 可用个数
            r.ReadInt16();
            // Each PTT record is five bytes of settings followed by three padding bytes.
            for (int i = 0; i < 32; i++)
            {
                DtmfPTTID ptt = new DtmfPTTID();
                ptt.Index = (byte)(i + 1);
                ptt.SysIdx = r.ReadByte();
                ptt.SendMode = r.ReadByte();
                ptt.Mode = r.ReadByte();
                ptt.UpLineIdx = r.ReadByte();
                ptt.DnLineIdx = r.ReadByte();

                r.ReadBytes(3);

                DtmfPttList.Add(ptt);
            }

            #endregion
        }

        public override void W(BinaryWriter w)
        {
            w.Write(AvailableSysNum);
            w.Write((ushort)0);
            for (int i = 0; i < 4; i++)
            {
                var item = DtmfSysList[i];
                w.Write(item.SideTone);
                w.Write(item.SideToneVol);
                w.Write(item.PreTime);
                w.Write(item.DuraTime);
                w.Write(item.IntervalTime);
                w.Write(item.RetsetTime);
                w.Write(item.DtmfTxDev);
            }

            // The encode and PTT counts are overwritten with fixed totals before writing, whereas
            // the system count is written as it was read.
            AvailableEncNum = 16; // 数目永远都是16个
            w.Write(AvailableEncNum);
            w.Write((ushort)0);
            for (int i = 0; i < 16; i++)
            {
                var item = DtmfEncList[i];
                // Content is rebuilt from ContentString; an empty string, or any character that is
                // not a hex digit, '*' or '#', gives null and writes an empty slot.
                item.Content = !string.IsNullOrEmpty(item.ContentString) ? PraseStringToBytes(item.ContentString) : null;
                int len = item.Content == null ? 0 : item.Content.Length;
                w.Write((byte)len);
                w.Write((byte)0);
                w.Write((byte)0);
                w.Write((byte)0);
                if (len > 0)
                {
                    w.Write(item.Content);
                    var remain = 16 - len;
                    if (remain > 0)
                    {
                        // Seeks past the rest of the 16-byte area instead of writing zeros, so
                        // those bytes keep whatever the stream already held.
                        w.Seek(remain, SeekOrigin.Current);
                    }
                }
                else
                {
                    w.Write(new byte[16]);
                }
            }

            AvailablePTTNum = 32; // 数目永远都是32个
            w.Write(AvailablePTTNum);
            w.Write((ushort)0);
            for (int i = 0; i < 32; i++)
            {
                var item = DtmfPttList[i];
                w.Write(item.SysIdx);
                w.Write(item.SendMode);
                w.Write(item.Mode);
                w.Write(item.UpLineIdx);
                w.Write(item.DnLineIdx);
                w.Write((byte)0);
                w.Write((byte)0);
                w.Write((byte)0);
            }
        }

        /// <summary>
        /// Converts a digit string to one byte per character: '*' becomes 14, '#' becomes 15, and
        /// any other character is parsed as a single hex digit, so "1*#" gives {1, 14, 15}. Returns
        /// null for null or empty input, or for any character that cannot be parsed.
        /// </summary>
        private static byte[] PraseStringToBytes(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }

            var temp = str.Replace('*', 'E').Replace('#', 'F');
            var ba = new byte[temp.Length];
            try
            {
                for (int j = 0; j < temp.Length; j++)
                {
                    var s = temp[j].ToString();//获取一位16进制字符串
                    ba[j] = Convert.ToByte(s, 16);
                }
            }
            catch
            {
                return null;
            }

            return ba;
        }
    }
}

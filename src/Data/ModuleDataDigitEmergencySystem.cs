/*
 * Holds the digital emergency systems, stored in a fixed table of MAX_SYS_NUM slots of SINGLE_SIZE
 * bytes, preceded by a count word and a padding word. ParserParamBytes reads the layout values
 * that R and W rely on, so it must run first. R reads only the counted records and skips the rest
 * of the table. W writes the list and then zero-fills the unused slots. Create hands out the
 * lowest free 1-based index and keeps the list sorted by index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    public sealed class ModuleDataDigitEmergencySystem : ModuleData
    {
        public ModuleDataDigitEmergencySystem(DataLayoutModuleInfo dmi) : base(dmi)
        {
            SystemInfoList = new List<DigitEmergencySystemInfo>();
        }

        public override string ShortName => "ES";

        public override byte Index => 12;

        public ushort WHOLE_SIZE { get; private set; }

        public byte SINGLE_SIZE { get; private set; }

        public byte R1 { get; private set; }

        public byte MAX_SYS_NUM { get; private set; }

        public byte SYS_NAME_LEN { get; private set; }

        public byte R2 { get; private set; }

        public byte R3 { get; private set; }

        public ushort AvailableSysNumber { get; private set; }

        public List<DigitEmergencySystemInfo> SystemInfoList { get; private set; }

        protected override void ParserParamBytes(BinaryReader r)
        {
            WHOLE_SIZE = r.ReadUInt16();
            SINGLE_SIZE = r.ReadByte();
            R1 = r.ReadByte();
            MAX_SYS_NUM = r.ReadByte();
            SYS_NAME_LEN = r.ReadByte();
            R2 = r.ReadByte();
            R3 = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            AvailableSysNumber = r.ReadUInt16();
            r.ReadUInt16();

            // Each record is eight bytes of settings followed by a name of SYS_NAME_LEN bytes; the
            // Index comes from the data, not from the loop position.
            for (var i = 0; i < AvailableSysNumber; i++)
            {
                var info = new DigitEmergencySystemInfo();
                info.Index = r.ReadByte();
                info.Type = r.ReadByte();
                info.Mode = r.ReadByte();
                info.ImpoliteRetries = r.ReadByte();
                info.RevertChannel = r.ReadUInt16();
                info.AnaOrDig = r.ReadByte();
                r.ReadByte();

                info.Name = r.ReadStringGBK(SYS_NAME_LEN, true);

                SystemInfoList.Add(info);
            }

            // Skips the unused slots so that reading ends after the full table; for example, 8
            // slots of 24 bytes with 3 in use skips 120 bytes.
            var remain = MAX_SYS_NUM - SystemInfoList.Count;
            if (remain > 0)
            {
                r.BaseStream.Seek((long)SINGLE_SIZE * remain, SeekOrigin.Current);
            }
        }

        public override void W(BinaryWriter w)
        {
            // The count comes from the list, so systems added by Create are included.
            w.Write((ushort)SystemInfoList.Count);
            w.Write((ushort)0);

            for (var i = 0; i < SystemInfoList.Count; i++)
            {
                var info = SystemInfoList[i];
                w.Write(info.Index);
                w.Write(info.Type);
                w.Write(info.Mode);
                w.Write(info.ImpoliteRetries);
                w.Write(info.RevertChannel);
                w.Write(info.AnaOrDig);
                w.Write((byte)0);

                w.WriteStringGBKWithMaxLength(info.Name, SYS_NAME_LEN);
            }

            var remain = MAX_SYS_NUM - SystemInfoList.Count;
            if (remain > 0)
            {
                // Zero-fills the unused slots, which keeps the table at its full length when each
                // written record is SINGLE_SIZE bytes.
                w.Write(new byte[SINGLE_SIZE * remain]);
            }
        }

        /// <summary>
        /// Creates a system at the lowest index from 1 to MAX_SYS_NUM that is not in use, or
        /// returns null when every index is taken. For example, with indexes 1, 2 and 4 present,
        /// the new system gets index 3 and the name "Sys 3".
        /// </summary>
        public DigitEmergencySystemInfo Create(byte anaOrDig)
        {
            // 检查最大值
            byte newIdx = 0;
            bool HasIndex = false;

            for (byte i = 1; i <= MAX_SYS_NUM; i++)
            {
                if (!SystemInfoList.Exists(a => a.Index == i))
                {
                    newIdx = i;
                    HasIndex = true;
                    break;
                }
            }

            if (!HasIndex)
            {
                return null;
            }

            // 新创建
            var info = new DigitEmergencySystemInfo()
            {
                Index = newIdx,
                Name = string.Format("Sys {0}", newIdx),
                ImpoliteRetries = 1, // 缺省值为 1，其他没有要求
                Mode = 0,
                RevertChannel = 0xFF_FE, // 优先模式
                Type = 0, // 数字with预告
                AnaOrDig = anaOrDig,
            };
            SystemInfoList.Add(info);
            // Sorting makes W write records in index order even when the new system fills a gap.
            SystemInfoList.Sort((a, b) => a.Index.CompareTo(b.Index));
            return info;
        }

        public void Clear()
        {
            SystemInfoList.Clear();
        }
    }
}

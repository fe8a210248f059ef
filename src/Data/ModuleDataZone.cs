/*
 * Models the zone block. ParserParamBytes reads the limits, R reads the available count, the
 * current zone index and one fixed-size record per zone, and W writes the list back in the same
 * layout. W seeks over unused channel slots and unused zone records instead of writing them. Each
 * record holds a name, its size, a reserved byte, the channel count, the zone Index, two filler
 * bytes and MAX_ZONE_CHANNEL 16-bit channel slots. Create adds a zone at the lowest unused Index
 * with one channel.
 */
using Ralmevik.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// 区域列表
    /// </summary>
    public sealed class ModuleDataZone : ModuleData
    {
        public override String ShortName => "ZD";
        public override byte Index => 0x03;

        /// <summary>
        /// 允许的最大区域数
        /// </summary>
        public ushort MAX_ZONE_NUM { get; private set; }

        /// <summary>
        /// 名称长度
        /// </summary>
        public byte ZONE_NAME_LEN { get; private set; }

        /// <summary>
        /// 整个区域数据大小
        /// </summary>
        public ushort SIZE_OF_ZONE { get; private set; }

        /// <summary>
        /// 允许的最大通道数
        /// </summary>
        public ushort MAX_ZONE_CHANNEL { get; private set; }

        /// <summary>
        /// 当前可用的区域数
        /// </summary>
        public ushort AvailableZoneNumber { get; private set; }

        /// <summary>
        /// 当前活动区域的索引号
        /// </summary>
        public ushort CurrentZoneIndex { get; set; }

        /// <summary>
        /// List order is the write order; R appends records as they are read and Create appends at
        /// the end.
        /// </summary>
        public List<ZoneInfo> ZoneInfoList = new List<ZoneInfo>();

        public ModuleDataZone(DataLayoutModuleInfo dmi) : base(dmi)
        {

        }

        protected override void ParserParamBytes(BinaryReader r)
        {

            MAX_ZONE_NUM = r.ReadUInt16();
            // One byte between MAX_ZONE_NUM and ZONE_NAME_LEN is read and discarded.
            r.ReadByte();
            ZONE_NAME_LEN = r.ReadByte();
            SIZE_OF_ZONE = r.ReadUInt16();
            MAX_ZONE_CHANNEL = r.ReadUInt16();
        }

        public override void R(BinaryReader r)
        {
            AvailableZoneNumber = r.ReadUInt16();
            // Both branches read CurrentZoneIndex the same way, so it is read whatever the count.
            switch (AvailableZoneNumber)
            {
                case 1:                
                    CurrentZoneIndex = r.ReadUInt16();
                    break;
                default:
                    //非1的未知
                    CurrentZoneIndex = r.ReadUInt16();
                    break;
            }

            for (int i = 0; i < AvailableZoneNumber; i++)
            {
                ZoneInfo z = new ZoneInfo();
                z.Name = r.ReadStringGBK(ZONE_NAME_LEN, true);
                z.Size = r.ReadByte();
                z.RESERVED = r.ReadByte();
                z.ChannelNum = r.ReadUInt16();
                z.Index = r.ReadUInt16();
                // Two filler bytes; W writes them back as zeros.
                var var_column_fill = r.ReadUInt16();
                if (z.ChannelNum > 0)
                {
                    for (int j = 0; j < z.ChannelNum; j++)
                    {
                        z.AppendChannel(r.ReadUInt16());
                    }
                }

                //补足空格
                var lenSpace = (int)(MAX_ZONE_CHANNEL - z.ChannelNum);
                // e.g. with MAX_ZONE_CHANNEL 16 and 3 channels, 13 empty slots (26 bytes) are
                // skipped; if ChannelNum exceeds the maximum the difference is negative and
                // nothing is skipped.
                if (lenSpace > 0)
                {
                    r.ReadBytes(lenSpace * 2);
                }

                ZoneInfoList.Add(z);
            }
        }

        public override void W(BinaryWriter w)
        {
            //有效的区域数
            w.Write((UInt16)ZoneInfoList.Count);
            //当前区域
            w.Write(CurrentZoneIndex);

            for (int i = 0; i < ZoneInfoList.Count; i++)
            {
                ZoneInfo z = ZoneInfoList[i];

                // Size is overwritten with the value returned when the name is written, cast to a
                // byte.
                z.Size = (byte)w.WriteStringGBKWithMaxLength(z.Name, ZONE_NAME_LEN);
                //区域名称的长度
                w.Write(z.Size);
                w.Write(z.RESERVED);
                //此区域包含的通道数量（多个）
                z.ChannelNum = (ushort)z.ChannelList.Count;
                w.Write(z.ChannelNum);
                //区域编号
                w.Write(z.Index);
                w.Write((byte)0);
                w.Write((byte)0);
                for (int j = 0; j < z.ChannelNum; j++)
                {
                    w.Write(z.ChannelList[j]);
                }
                //补足空格
                var lenSpace = (int)(MAX_ZONE_CHANNEL - z.ChannelNum);
                if (lenSpace > 0)
                {
                    // The unused slots are passed over with Seek rather than written, so those
                    // bytes keep whatever the underlying stream already holds there.
                    w.Seek(2 * lenSpace, SeekOrigin.Current);
                }
            }

            var leftCnt = MAX_ZONE_NUM - ZoneInfoList.Count;
            // e.g. MAX_ZONE_NUM 4 with two zones and SIZE_OF_ZONE 100 moves the writer 200 bytes
            // ahead.
            if (leftCnt > 0)
            {
                //后面剩余的数据进行填充
                w.Seek(SIZE_OF_ZONE * leftCnt, SeekOrigin.Current);
            }
        }

        /// <summary>
        /// 创建一个可用的区域
        /// </summary>
        /// <returns></returns>
        public ZoneInfo Create()
        {
            // Returns null when the list is full; otherwise the Index is the smallest unused value
            // from 0, e.g. 2 when 0, 1 and 3 are taken.
            if (ZoneInfoList.Count >= MAX_ZONE_NUM)
            {
                return null;
            }

            ushort index = 0;
            var flag = false;
            for (ushort i = 0; i < MAX_ZONE_NUM; i++)
            {
                if (!ZoneInfoList.Exists(a => a.Index == i))
                {
                    index = i;
                    flag = true;
                    break;
                }
            }

            if (!flag)
            {
                return null;
            }

            // The name is based on the highest existing Index plus 2. For example, if the highest
            // index is 3, the name is "Zone 5". An empty list gives "Zone 1". A "*" is appended
            // until the name is unique.
            var Name = "Zone " + (ZoneInfoList.Count == 0 ? 1 : ZoneInfoList.Max(t => t.Index) + 2);

            while (ZoneInfoList.Exists(t => t.Name == Name))
            {
                Name = Name + "*";
            }

            var zone = new ZoneInfo()
            {
                Index = index,
                Name = Name,
                ChannelNum = 1
            };
            // The new zone starts with a single entry, channel 0, matching ChannelNum 1.
            zone.AppendChannel(0);
            ZoneInfoList.Add(zone);

            return zone;
        }

        public void Clear() => ZoneInfoList.Clear();
    }
}

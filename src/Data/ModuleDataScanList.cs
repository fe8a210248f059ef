/*
 * Holds the scan lists. ParserParamBytes reads the slot sizes. R reads a count and three bytes,
 * then for each list a 16-byte header, a name of MAX_SCAN_LISTNAME_LEN bytes, and the channel ids
 * padded to MAX_SCAN_CHANNEL slots. W writes the same layout with counts taken from List and
 * channels sorted ascending. Create appends a new list under the lowest free 1-based index, with a
 * default name that depends on Settings.IsRCA.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    public sealed class ModuleDataScanList : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "SL";
            }
        }

        public override byte Index
        {
            get { return 6; }
        }

        /// <summary>
        /// Channel id slots per list; R skips and W seeks over the unused slots.
        /// </summary>
        public byte MAX_SCAN_CHANNEL
        {
            get;
            private set;
        }

        /// <summary>
        /// Fixed byte width of each list's name field.
        /// </summary>
        public byte MAX_SCAN_LISTNAME_LEN
        {
            get;
            private set;
        }

        public ushort SIZE_OF_SCAN_LIST
        {
            get;
            private set;
        }

        /// <summary>
        /// Upper bound on the number of lists, used by Create.
        /// </summary>
        public ushort MAX_SCAN_LIST_LEN
        {
            get;
            private set;
        }

        public ushort SIZE_OF_SCAN_INFORMATION
        {
            get;
            private set;
        }

        public byte ValidCnt
        {
            get;
            private set;
        }

        /// <summary>
        /// Header bytes kept from R and written back unchanged.
        /// </summary>
        public byte R1
        {
            get;
            private set;
        }

        public byte R2
        {
            get;
            private set;
        }

        public byte R3
        {
            get;
            private set;
        }

        public List<ScanListInfo> List = new List<ScanListInfo>();

        public ModuleDataScanList(DataLayoutModuleInfo dmi)
            : base(dmi)
        {

        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_SCAN_CHANNEL = r.ReadByte();
            MAX_SCAN_LISTNAME_LEN = r.ReadByte();
            SIZE_OF_SCAN_LIST = r.ReadUInt16();
            MAX_SCAN_LIST_LEN = r.ReadUInt16();
            SIZE_OF_SCAN_INFORMATION = r.ReadUInt16();
        }

        public override void R(BinaryReader r)
        {
            ValidCnt = r.ReadByte(); 
            R1 = r.ReadByte();
            R2 = r.ReadByte(); 
            R3 = r.ReadByte();

            for (var i = 0; i < ValidCnt; i++)
            {
                // The header is the index, channel count, two priority modes, two priority channel
                // ids, the transmit mode, a byte, the transmit channel id, two residence times and
                // two more bytes: 16 bytes in all.
                var info = new ScanListInfo(r.ReadByte());
                byte ch = r.ReadByte();
                info.PriorMode1 = r.ReadByte();
                info.PriorMode2 = r.ReadByte();
                info.PriorMode1ChannelIndex = r.ReadUInt16();
                info.PriorMode2ChannelIndex = r.ReadUInt16();
                info.TxDesignedMode = r.ReadByte();
                info.R1 = r.ReadByte();
                info.TxDesignedChannelIndex = r.ReadUInt16();
                info.ResidenceTime = r.ReadByte();
                info.TxResidenceTime = r.ReadByte();
                info.R2 = r.ReadByte();
                info.R3 = r.ReadByte();

                info.Name = r.ReadStringGBK(MAX_SCAN_LISTNAME_LEN, true);

                // Reads only the used channel ids; the remaining slots are skipped. For example,
                // with 16 slots and 5 channels, 22 bytes are skipped.
                for (var j = 0; j < ch; j++)
                {
                    var channelIndex = r.ReadUInt16();
                    info.Channels.Add(channelIndex);
                }
                var len = MAX_SCAN_CHANNEL - ch;
                if (len > 0)
                {
                    r.ReadBytes(len * 2);
                }

                List.Add(info);
            }
        }

        public override void W(BinaryWriter w)
        {
            // The count is written as one byte, taken from List.
            w.Write((byte)List.Count);
            w.Write(R1);
            w.Write(R2);
            w.Write(R3);

            for (var i = 0; i < List.Count; i++)
            {
                ScanListInfo scanlist = List[i];
                // The channel count is taken from the list, so the header always matches the ids
                // written after it.
                byte ch = (byte)scanlist.Channels.Count;

                w.Write(scanlist.Index);
                w.Write(ch);
                w.Write(scanlist.PriorMode1);
                w.Write(scanlist.PriorMode2);
                w.Write(scanlist.PriorMode1ChannelIndex);
                w.Write(scanlist.PriorMode2ChannelIndex);
                w.Write(scanlist.TxDesignedMode);
                w.Write(scanlist.R1);
                w.Write(scanlist.TxDesignedChannelIndex);
                w.Write(scanlist.ResidenceTime);
                w.Write(scanlist.TxResidenceTime);
                w.Write(scanlist.R2);
                w.Write(scanlist.R3);

                w.WriteStringGBKWithMaxLength(scanlist.Name, MAX_SCAN_LISTNAME_LEN);

                // Sorts the list in place, so channels are written, and left in memory, in
                // ascending order.
                scanlist.Channels.Sort();
                for (var j = 0; j < scanlist.Channels.Count; j++)
                {
                    w.Write(scanlist.Channels[j]);
                }
                var len = MAX_SCAN_CHANNEL - ch;
                if (len > 0)
                {
                    // Padding is skipped over rather than written, so those bytes keep the
                    // stream's existing contents.
                    w.BaseStream.Seek(len * 2, SeekOrigin.Current);
                }
            }
        }

        /// <summary>
        /// Returns null when the list is full or no index from 1 to MAX_SCAN_LIST_LEN is free.
        /// Otherwise it uses the lowest free index; with indexes 1 and 3 taken it picks 2. The name
        /// is "Scanning List" plus the index when Settings.IsRCA is set, and "Scan List" plus the
        /// index otherwise.
        /// </summary>
        public ScanListInfo Create()
        {
            if (List.Count >= MAX_SCAN_LIST_LEN)
            {
                return null;
            }
            var idx = 0;
            for (var i = 1; i <= MAX_SCAN_LIST_LEN; i++)
            {
                if (!List.Exists(a => a.Index == i))
                {
                    idx = i;
                    break;
                }
            }
            if (idx == 0)
            {
                return null;
            }
            var item = new ScanListInfo((byte)idx);
            item.Name = Settings.IsRCA ? "Scanning List" + idx.ToString() : "Scan List" + idx.ToString();
            List.Add(item);
            return item;
        }

        /// <summary>
        /// Other lists keep their Index, so the freed index is reused by the next Create.
        /// </summary>
        public bool Remove(ScanListInfo item)
        {
            return List.Remove(item);
        }

        public void Clear()
        {
            List.Clear();
        }
    }
}

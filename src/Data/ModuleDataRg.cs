/*
 * Holds the receive group lists as fixed-size slots. ParserParamBytes reads the slot limits. R
 * reads a count and then each used group: its member count, index, member ids, member padding,
 * and, when Settings.IsRCA is set, a 16-byte name. Unused slots are skipped as one block. W writes
 * the same layout, deriving the counts from List. Create and Clear edit List in memory, and Create
 * hands out the lowest index not yet in use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    public class ModuleDataRg : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "RG";
            }
        }

        public override byte Index
        {
            get { return 9; }
        }

        /// <summary>
        /// Total number of group slots; R skips and W zero-fills the slots beyond List.Count.
        /// </summary>
        public ushort MAX_RX_GRP_LIST_CNT
        {
            get;
            private set;
        }

        public ushort SIZE_OF_RX_GROUP_LIST
        {
            get;
            private set;
        }

        /// <summary>
        /// Member id slots per group; the unused member slots are padded to this count.
        /// </summary>
        public ushort MAX_RX_GRP_LIST_MEMBER
        {
            get;
            private set;
        }

        /// <summary>
        /// Bytes per unused group slot in the trailing block, used by both R and W.
        /// </summary>
        public ushort SIZE_OF_RX_GROUP
        {
            get;
            private set;
        }

        public ushort ValidCnt
        {
            get;
            private set;
        }

        /// <summary>
        /// Kept from R and written back unchanged.
        /// </summary>
        public ushort R1
        {
            get;
            private set;
        }

        public List<RgInfo> List
        {
            get;
        }

        public ModuleDataRg(DataLayoutModuleInfo dmi)
            : base(dmi)
        {
            List = new List<RgInfo>();
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_RX_GRP_LIST_CNT = r.ReadUInt16(); 
            SIZE_OF_RX_GROUP_LIST = r.ReadUInt16(); 
            MAX_RX_GRP_LIST_MEMBER = r.ReadUInt16(); 
            SIZE_OF_RX_GROUP = r.ReadUInt16(); 
        }

        public override void R(BinaryReader r)
        {
            // The name field is present only when Settings.IsRCA is set, so R and W must see the
            // same setting or the offsets shift.
            var isName = Settings.IsRCA;
            ValidCnt = r.ReadUInt16();
            R1 = r.ReadUInt16();

            for (int j = 0; j < ValidCnt; j++)
            {
                ushort total = r.ReadUInt16();
                RgInfo rg = new RgInfo(r.ReadUInt16());

                for (int i = 0; i < total; i++)
                {
                    ushort infoIndex = r.ReadUInt16();
                    rg.IndexOfPhoneList.Add(infoIndex);
                }
                // Skips the unused member slots. For example, with 16 slots and 3 members, 13 ids
                // (26 bytes) are skipped.
                var len = MAX_RX_GRP_LIST_MEMBER - total;
                if (len > 0)
                {
                    r.ReadBytes(len * 2);
                }
                if (isName)
                {
                    rg.Name = r.ReadStringGBK(16, true);
                }

                List.Add(rg);
            }

            // Skips the slots that hold no group. For example, with 32 slots, 5 groups and
            // SIZE_OF_RX_GROUP 52, 1404 bytes are skipped.
            var ljLen = MAX_RX_GRP_LIST_CNT - List.Count;
            if (ljLen > 0)
            {
                r.ReadBytes(ljLen * SIZE_OF_RX_GROUP);
            }
        }

        public override void W(BinaryWriter w)
        {

            var isName = Settings.IsRCA;
            // The count is taken from List, so groups added by Create or removed later are written
            // correctly.
            w.Write((ushort)List.Count);
            w.Write(R1);

            for (int i = 0; i < List.Count; i++)
            {
                RgInfo rg = List[i];
                w.Write((ushort)rg.IndexOfPhoneList.Count);
                w.Write(rg.Index);

                for (int j = 0; j < rg.IndexOfPhoneList.Count; j++)
                {
                    w.Write(rg.IndexOfPhoneList[j]);
                }
                var len = MAX_RX_GRP_LIST_MEMBER - rg.IndexOfPhoneList.Count;
                if (len > 0)
                {
                    // Member padding is skipped rather than written, so those bytes keep whatever
                    // the stream already holds.
                    w.Seek(len * 2, SeekOrigin.Current);
                }
                if (isName)
                {
                    w.WriteStringGBKWithMaxLength(rg.Name, 16);
                }
            }

            var ljLen = MAX_RX_GRP_LIST_CNT - List.Count;
            if (ljLen > 0)
            {
                // Unused trailing slots are written as zeros.
                w.Write(new byte[ljLen * SIZE_OF_RX_GROUP]);
            }
        }

        /// <summary>
        /// Returns null when every slot is taken. Otherwise it picks the lowest index from 1 to
        /// MAX_RX_GRP_LIST_CNT not already in List. For example, if indexes 1, 2 and 4 are taken,
        /// it picks 3. The new group is appended to the end of List.
        /// </summary>
        public RgInfo Create()
        {
            if (List.Count >= MAX_RX_GRP_LIST_CNT)
            {
                return null;
            }

            var idx = 0;
            for (int i = 1; i <= MAX_RX_GRP_LIST_CNT; i++)
            {
                if (!List.Exists(a => a.Index == i))
                {
                    idx = i;
                    break;
                }
            }
            var item = new RgInfo((byte)idx);
            if (Settings.IsRCA)
            {
                item.Name = "Rx Group List " + idx.ToString();
            }
            List.Add(item);
            return item;
        }

        public void Clear()
        {
            List.Clear();
        }

    }

    /// <summary>
    /// One receive group: its index, an optional name, and the member ids in the order read or
    /// added.
    /// </summary>
    public class RgInfo
    {
        public ushort Index
        {
            get; set;
        }

        public string Name
        {
            get; set;
        }

        /// <summary>
        /// Member ids; W writes them in list order, followed by padding up to
        /// MAX_RX_GRP_LIST_MEMBER.
        /// </summary>
        public List<ushort> IndexOfPhoneList = new List<ushort>();

        public RgInfo(ushort idx)
        {
            Index = idx;
        }

        public override string ToString()
        {
            return Index.ToString();
        }
    }
}

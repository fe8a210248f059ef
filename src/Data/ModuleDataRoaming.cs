/*
 * Holds up to eight roaming lists. Each list has a wait time, up to eight channel ids, and, when
 * Settings.IsRCA is set, a 16-byte name. Each slot is 20 bytes, or 36 with a name. R reads the
 * valid count and two RSSI thresholds, then each used slot, then skips the unused slots. W writes
 * VaildCnt as the count. Create, Remove and Clear keep VaildCnt equal to List.Count, so edits made
 * through them stay consistent when written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ralmevik.Cps.Helpers;
using System.IO;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    public sealed class ModuleDataRoaming : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "RO";
            }
        }

        public override byte Index
        {
            get { return 17; }
        }

        /// <summary>
        /// Number of used slots. It is written as is by W, and Create, Remove and Clear reset it to
        /// List.Count.
        /// </summary>
        public ushort VaildCnt
        {
            get;
            set;
        }
        public byte EntryRSSI
        {
            get;
            set;
        }

        public byte ExitRSSI
        {
            get;
            set;
        }

        /// <summary>
        /// Taken from the application's module service when the object is built; Create uses it for
        /// default names.
        /// </summary>
        I18n lang = Core.App.Instance.ModuleService.I18N;
        public List<RoamingListInfo> List = new List<RoamingListInfo>();

        public ModuleDataRoaming(DataLayoutModuleInfo dmi)
            : base(dmi)
        {

        }

        public override void R(BinaryReader r)
        {
            var isName = Settings.IsRCA;

            VaildCnt = r.ReadUInt16();
            EntryRSSI = r.ReadByte();
            ExitRSSI = r.ReadByte();

            for (int j = 0; j < VaildCnt; j++)
            {
                RoamingListInfo roam = new RoamingListInfo();
                // Index is the 0-based slot position and is not stored in the image.
                roam.Index = j;
                roam.WaitTime = r.ReadInt16();
                roam.ChannelTotal = r.ReadInt16();

                // The stored count is clamped to 0 to 8 so that the reads stay inside the slot.
                // For example, 10 reads 8 ids, and -3 reads none and skips 16 bytes.
                short m = roam.ChannelTotal;
                if (m > 8)
                {
                    m = 8;
                }
                if(m < 0)
                {
                    m = 0;
                }

                for (int i = 0; i < m; i++)
                {
                    var chId = r.ReadInt16();
                    roam.Channels.Add(chId);
                }
                var len = 8 - m;
                r.ReadBytes(len * 2);

                if (isName)
                {
                    roam.Name = r.ReadStringGBK(16, true);
                }

                List.Add(roam);
            }


            // Counts the unused slots at 20 bytes each, or 36 with names. A failed read of the tail
            // is ignored, so a short image still loads the lists.
            var k = 8 - VaildCnt;
            try
            {
                r.ReadBytes(k * (10 * 2 + (isName ? 16 : 0)));
            }
            catch
            {
                
            }

            Console.WriteLine(string.Format("ROMING : VaildCnt : {0}", VaildCnt));
        }

        public override void W(BinaryWriter w)
        {
            var isName = Settings.IsRCA;
            w.Write(VaildCnt);
            w.Write(EntryRSSI);
            w.Write(ExitRSSI);

            for (int i = 0; i < List.Count; i++)
            {
                RoamingListInfo roam = List[i];
                // The count is recomputed from Channels so that it matches the ids written next.
                roam.ChannelTotal = (short)roam.Channels.Count;

                w.Write(roam.WaitTime);
                w.Write(roam.ChannelTotal);

                // Sorts the list in place, so channels are saved, and kept in memory, in ascending
                // order.
                roam.Channels.Sort();

                for (var j = 0; j < roam.Channels.Count; j++)
                {
                    var chId = roam.Channels[j];
                    w.Write(chId);
                }

                // Pads the channel area to eight ids with zeros. For example, 3 channels add 10
                // zero bytes.
                var bs = new byte[(8 - roam.Channels.Count) * 2];
                w.Write(bs);

                if (isName)
                {
                    w.WriteStringGBKWithMaxLength(roam.Name, 16);
                }
            }

            // Zero-fills the unused slots. For example, 5 lists with names add 3 times 36, or 108,
            // bytes.
            var bs2 = new byte[(8 - VaildCnt) * (10 * 2 + (isName ? 16 : 0))];
            w.Write(bs2);
        }

        /// <summary>
        /// Returns null when all eight slots are used. Otherwise it picks the lowest 0-based index
        /// not in List and inserts the new entry at that position with a wait time of 50. Because
        /// there are fewer than eight entries, the lowest free index is at most List.Count, so the
        /// insert position is always valid. For example, with indexes 0, 1 and 3 taken, the new
        /// entry gets index 2 and is named with the localized prefix followed by 3.
        /// </summary>
        public RoamingListInfo Create()
        {
            if (List.Count >= 8)
            {
                return null;
            }

            var idx = 0;
            for (int i = 0; i <= 8; i++)
            {
                if (!List.Exists(a => a.Index == i))
                {
                    idx = i + 1;
                    break;
                }
            }
            if (idx == 0)
            {
                return null;
            }
            var item = new RoamingListInfo()
            {
                Index = idx - 1,
                Name = lang.GetString("RoamingListInfo.Name") + idx.ToString(),
                WaitTime = 50
            };
            List.Insert(idx - 1, item);
            VaildCnt = (ushort)List.Count;
            return item;
        }

        /// <summary>
        /// Entries left behind keep their Index, so a later Create fills the gap that was left.
        /// </summary>
        public bool Remove(RoamingListInfo item)
        {
            var isSuccess = List.Remove(item);
            if (isSuccess)
            {
                VaildCnt = (ushort)List.Count;
            }
            return isSuccess;
        }

        public void Clear()
        {
            List.Clear();
            VaildCnt = (ushort)List.Count;
        }
    }
}

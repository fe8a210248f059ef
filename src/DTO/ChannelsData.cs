/*
 * Keeps a list of ChannelInfo wrappers plus a Count that the class adjusts itself on create,
 * remove and clear, and gives each new channel the next index above the current maximum.
 */
using Ralmevik.Cps.Core;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.Cps.DTO
{
    public class ChannelsData : ModuleDataObjectBase
    {
        public int Count { get; private set; }
        public List<ChannelInfo> ChannelList = new List<ChannelInfo>();
        public ChannelsData()
        {
        }

        /// <summary>
        /// Renumbers ChanIndex to match list positions, so after removals the indices run 0, 1, 2
        /// with no gaps.
        /// </summary>
        public void SortIndex()
        {
            for (byte idx = 0; idx < ChannelList.Count; idx++)
            {
                ChannelList[idx].ChanIndex = idx;
            }
        }

        public ChannelInfo CreateNew(byte type = 1, string name = null)
        {
            // The next index is the maximum plus one, not the count: indices 0, 1, 4 give 5; the
            // byte cast turns 255 + 1 into 0.
            byte idx = (byte)(ChannelList.Count == 0 ? 0 : (ChannelList.Max(a => a.ChanIndex)) + 1);
            var r = new ChannelInfoStruct
            {
                ChanIndex = idx,
                ChanType = type,
            };
            var c = new ChannelInfo(r);
            c.Name = name ?? "Channel " + r.ChanIndex;
            ChannelList.Add(c);
            Count++;
            return c;
        }

        public void Remove(ChannelInfo ci)
        {
            // Count drops only when the item was actually in the list.
            var b = ChannelList.Remove(ci);
            if (b)
            {
                Count--;
            }
        }

        public void NameTargetChannel(int idx, string name)
        {
            var p = ChannelList.FirstOrDefault(a => a.ChanIndex == idx);
            if (p != null)
            {
                p.Name = name;
            }
        }

        public void Clear()
        {
            ChannelList.Clear();
            Count = 0;
        }
    }
}

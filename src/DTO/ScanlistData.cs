/*
 * Manages scan lists with a stored Count that Create increments and Remove resyncs from the list,
 * while RealCount always reads the list size.
 */
using Ralmevik.Cps.Core;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.Cps.DTO
{
    public class ScanlistData : ModuleDataObjectBase
    {
        public int Count { get; set; }

        public int RealCount { get { return List.Count; } }

        public readonly List<ScanListInfo> List = new List<ScanListInfo>();

        public ScanlistData()
        {
        }
        public ScanListInfo Create()
        {
            // The new index is the maximum plus one, so indices 0, 2 give 3; the byte cast wraps
            // 256 to 0.
            var scanListInfo = new ScanListInfo((byte)(List.Count == 0 ? 0 : List.Max(a => a.Index) + 1));
            List.Add(scanListInfo);
            Count++;
            return scanListInfo;
        }

        public bool Remove(ScanListInfo item)
        {
            bool result = List.Remove(item);
            if (result)
            {
                Count = List.Count;
            }
            return result;
        }
    }
}

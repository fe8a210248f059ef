/*
 * Describes a roaming list with a name, wait time, channel total and channel numbers; Channels is
 * created in the constructor and cannot be replaced from outside.
 */
using System;
using System.Collections.Generic;

namespace Ralmevik.Cps.DTO
{
    public class RoamingListInfo
    {
        public int Index { get; set; }
        public string Name { get; set; }
        public string NameToken { get; set; }
        public Int16 WaitTime { get; set; }
        public Int16 ChannelTotal { get; set; }
        public List<Int16> Channels { get; private set; }

        public RoamingListInfo()
        {
            Channels = new List<short>();
        }
    }
}

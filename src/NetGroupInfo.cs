/*
 * Holds a group's byte index and name; the parameterless constructor leaves both at defaults, for
 * callers that set the properties.
 */
using Newtonsoft.Json;
using System;

namespace Ralmevik.Cps
{
    public class NetGroupInfo
    {
        public byte Index { get; set; }
        public string GroupName { get; set; }

        public NetGroupInfo() { 

        }
        public NetGroupInfo(byte index,string name)
        {
            Index = index;
            GroupName = name;
        }
    }
}

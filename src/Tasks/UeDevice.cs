using System.Collections.Generic;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Tasks
{
    /// <summary>
    /// The radio as seen by the device tasks; each task copies the fields of its replies here.
    /// </summary>
    public class UeDevice
    {
        public string Name { get; set; }
        public ushort CallCount { get; set; }
        public UeDeviceBasicInfo BasicInfo { get; set; }
        public BasicSettingStuct BasicSettings { get; set; }

        public uint NetId { get; set; }
        public string NetIp { get; set; }
        public string NetPort { get; set; }
        public string NetUserName { get; set; }
        public string NetUserPwd { get; set; }
        public string NetApn { get; set; }
        public string NetApnUser { get; set; }
        public string NetApnPwd { get; set; }
        public List<NetGroupInfo> NetGroups { get; } = new List<NetGroupInfo>();
    }
}

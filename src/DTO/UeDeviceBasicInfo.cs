/*
 * Holds device identification values as plain strings, one property each, with no behavior.
 */
namespace Ralmevik.Cps.DTO
{
    public class UeDeviceBasicInfo
    {
        public string Sn { get; set; }
        public string DeviceName { get; set; }
        public string KindCode { get; set; }
        public string MechineType { get; set; }
        public string HzRange { get; set; }
        public string Ver { get; set; }
    }
}

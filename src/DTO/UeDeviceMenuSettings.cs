/*
 * On/off flags for six device menu items, stored as plain bools with no behavior or serialization.
 */
namespace Ralmevik.Cps.DTO
{
    public class UeDeviceMenuSettings
    {
        public bool CallPrompt { get; set; }
        public bool Scan { get; set; }
        public bool EditLisForScan { get; set; }
        public bool BackLight { get; set; }
        public bool NoiseReduction { get; set; }
        public bool Vox { get; set; }
    }
}

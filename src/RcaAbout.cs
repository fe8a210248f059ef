namespace Ralmevik.Cps {
    /// <summary>
    /// About for RCA builds: adds the radio model the build is made for.
    /// </summary>
    public class RcaAbout : About {
        public RcaAbout() : base(Settings.ModuleNumberRCA) {
        }
    }
}

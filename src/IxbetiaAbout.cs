namespace Ralmevik.Cps {
    /// <summary>
    /// About for IXBETIA builds: adds the radio model chosen in the model configuration.
    /// </summary>
    public class IxbetiaAbout : About {
        public IxbetiaAbout() : base(Settings.ModuleNumberIXBETIA) {
        }
    }
}

namespace Ralmevik.Cps.Properties
{
    public class GlobalAssemblyInfo
    {
        public const string AssemblyVersion = "1.0.1.3";
    }
}

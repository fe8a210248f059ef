namespace Ralmevik.Cps.Core
{
    /// <summary>
    /// A source of codeplug data (a file or the radio).
    /// </summary>
    public interface ICpsDataSource
    {
    }
}

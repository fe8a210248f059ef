namespace Ralmevik.Cps
{
    /// <summary>
    /// One-key call function codes, stored as bytes in OneKeyCallFuncDefs.Funcs.
    /// </summary>
    public enum OneKeyCallFunc : byte
    {
        SharedChannel4GB = 0,
        LocationOrder = 1,
        RefreshOrder = 2,
        MannulOrder = 3,
        ReCallOrder = 4
    }
}

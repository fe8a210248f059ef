/*
 * Byte-sized choice among All, ShortOnly and LongOnly.
 */
namespace Ralmevik.Cps
{
    public enum KeyFuncKind : byte
    {
        All = 0, ShortOnly = 1, LongOnly = 2
    }
}

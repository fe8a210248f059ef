/*
 * Outcome of one AT send; the shown code sets only Success and Error.
 */
namespace Ralmevik.Cps.AT
{
    internal enum ResultType
    {
        Success = 0,
        Timeout = 1,
        Error = 2
    }
}

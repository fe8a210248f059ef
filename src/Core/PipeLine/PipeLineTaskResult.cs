/*
 * Byte-sized outcome of a pipeline task step: Continue, Success or Failure.
 */
namespace Ralmevik.Cps.Core.PipeLine
{
    public enum PipeLineTaskResult : byte
    {
        Continue = 0,
        Success = 1,
        Failure = 2
    }
}

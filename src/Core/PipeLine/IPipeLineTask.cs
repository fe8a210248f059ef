namespace Ralmevik.Cps.Core.PipeLine
{
    /// <summary>
    /// 一些任务为非阻塞的，它们需要轮询而不是等待其返回。
    /// </summary>
    public interface IPipeLineTask
    {
        /// <summary>
        /// 执行任务时调用
        /// </summary>
        /// <param name="context"></param>
        /// <returns>任务异步执行时总是返回Continue</returns>
        PipeLineTaskResult Execute(PipeLineContext context);

        /// <summary>
        /// 当Execute返回非Continue时，调用此属性来获得控制权。
        /// Status可以是阻塞的，但随意阻塞将导致客户端程序假死。
        /// 异步获得任务完成的通知应该至少阻塞一个线程，请牢记。线程的阻塞意味着程序效率的降低，或者客户端程序的假死。
        /// </summary>
        PipeLineTaskResult Status { get; }
    }
}

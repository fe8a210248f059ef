using System;

namespace Ralmevik.Cps.Host.PipeLine
{
    /// <summary>
    /// Continue lets the chain proceed; Success or Failure ends the task chain.
    /// </summary>
    public enum PipeLineTaskResult : byte
    {
        Continue,
        Success,
        Failure
    }

    /// <summary>
    /// 单管线任务
    /// </summary>
    public interface IPipeLineTask
    {
        /// <summary>
        /// 状态
        /// </summary>
        PipeLineTaskResult Status { get; }
        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="context">管线上下文</param>
        /// <returns>是否可以继续后续的操作，否则结束任务链</returns>
        PipeLineTaskResult Execute(PipeLineContext context);
    }

    /// <summary>
    /// Progress counters for a multi-step process; SuccessProgress counts only successful items
    /// among those finished.
    /// </summary>
    public interface IProcessProgressReport
    {
        /// <summary>
        /// 总数
        /// </summary>
        int TotalProgress { get; }
        /// <summary>
        /// 已完成数量
        /// </summary>
        int FinishedProgress { get; }
        /// <summary>
        /// 已成功数量
        /// </summary>
        int SuccessProgress { get; }

        /// <summary>
        /// Raised as progress changes, carrying the updated counts in TaskProgressEventArgs.
        /// </summary>
        event EventHandler<TaskProgressEventArgs> Progressed;
    }
}

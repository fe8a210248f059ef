using System;

namespace Ralmevik.Cps.Core.PipeLine
{
    /// <summary>
    /// Reports a task's total, finished and successful progress counts.
    /// </summary>
    public interface IProcessProgressReport
    {
        /// <summary>
        /// 总进度
        /// </summary>
        int TotalProgress { get; }
        /// <summary>
        /// 已完成的进度
        /// </summary>
        int FinishedProgress { get; }
        /// <summary>
        /// 成功的进度
        /// </summary>
        int SuccessProgress { get; }

        event EventHandler<TaskProgressEventArgs> Progressed;
    }
}

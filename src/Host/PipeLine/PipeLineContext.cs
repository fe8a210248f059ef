/*
 * Defines the event arguments for task progress and for finished trips, plus a small context that
 * the pipeline tasks in this program receive in Execute. The context keeps the pipeline it was
 * built with. It forwards normal enqueue, priority append and reset calls to that pipeline
 * unchanged, so a task can queue follow-up trips through the context alone.
 */
using System;
using Ralmevik.Cps.Host;

namespace Ralmevik.Cps.Host.PipeLine
{
    public class TaskProgressEventArgs : EventArgs
    {
        /// <summary>
        /// 指示当前进度的信息
        /// </summary>
        public IProcessProgressReport Task { get; set; }

        /// <summary>
        /// 任务的信息
        /// </summary>
        public string Message { get; set; }

        public TaskProgressEventArgs(IProcessProgressReport task, string msg)
        {
            this.Task = task;
            this.Message = msg;
        }
    }

    /// <summary>
    /// 事务执行完成时的事件参数
    /// </summary>
    public class TripFinishedEventArgs : EventArgs
    {
        /// <summary>
        /// 返回执行结束的事务
        /// </summary>
        public HostTaskBase Trip { get; set; }


        /// <summary>
        /// 返回执行结果，True 为执行成功
        /// </summary>
        public bool Success
        {
            get;
        }

        /// <summary>
        /// Success is computed once here from the trip's FinishType and has no setter, so assigning
        /// a different Trip later leaves it unchanged; a null trip throws NullReferenceException
        /// here.
        /// </summary>
        public TripFinishedEventArgs(HostTaskBase trip)
        {
            this.Trip = trip;
            this.Success = (trip.FinishType == Cps.Protocol.Trips.TripFinishType.Success);
        }
    }

    /// <summary>
    /// 传输管道执行的上下文
    /// </summary>
	public class PipeLineContext
    {
        /// <summary>
        /// 传输管道的引用
        /// </summary>
        protected HostPortPipeLine PipeLine { get; private set; }

		/// <summary>
		/// Every method below forwards to this pipeline without a null check, so a null pipeline
		/// fails at the first call rather than here.
		/// </summary>
		public PipeLineContext(HostPortPipeLine pipeLine)
		{
			this.PipeLine = pipeLine;
		}

        /// <summary>
        /// 向管道中压入一个命令
        /// </summary>
        /// <param name="trip">待压入的命令</param>
        public void Enqueue(HostTaskBase trip)
        {
            this.PipeLine.Enqueue(trip);
        }

        /// <summary>
        /// 向管道中压入一个命令(强制插队)
        /// </summary>
        /// <param name="trip">待压入的命令</param>
        public void Enqueue0(HostTaskBase trip)
        {
            this.PipeLine.AppendTrip(trip, true);
        }

        /// <summary>
        /// 脱离上级DM的控制，自行Reset
        /// </summary>
        public void Reset()
        {
            this.PipeLine.Reset();
        }
    }
}

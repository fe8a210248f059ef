/*
 * Base for pipeline tasks that run a list of round trips and report progress. Trips added with
 * AppendTrip are queued on the context, either at once if the task has started or all together in
 * Execute. Each finishing trip advances the counters. In this base flow the task raises Finished
 * when a trip marked BreakIfFailure fails, or when the finished count reaches the number of trips.
 */
using Ralmevik.Cps.Protocol.Trips;
using System;
using System.Collections.Generic;

namespace Ralmevik.Cps.Core.PipeLine
{
    #region EventArgs

    public class TaskProgressEventArgs : EventArgs
    {
        public IProcessProgressReport Task { get; set; }

        public string Message { get; set; }

        public TaskProgressEventArgs(IProcessProgressReport task, string msg)
        {
            this.Task = task;
            this.Message = msg;
        }
    }

    public class TripFinishedEventArgs : EventArgs
    {
        public UeRoundTrip Trip { get; set; }

        /// <summary>
        /// Captured at construction from the trip's finish type, so later changes to the trip do
        /// not update it.
        /// </summary>
        public bool Success { get; }

        public TripFinishedEventArgs(UeRoundTrip trip)
        {
            Trip = trip;
            Success = trip.FinishType == Protocol.Trips.TripFinishType.Success;
        }
    }

    #endregion

    public abstract class PipeLineTask : IPipeLineTask, IProcessProgressReport
    {
        /// <summary>
        /// Set by the first Execute; AppendTrip uses it to queue trips added after the start.
        /// </summary>
        private PipeLineContext _context;

        public IEnumerable<UeRoundTrip> Trips
        {
            get { return _trips; }
        }

        /// <summary>
        /// Runs only once: a second call finds the context already set and returns Failure without
        /// queuing anything.
        /// </summary>
        public virtual PipeLineTaskResult Execute(PipeLineContext context)
        {
            if (_context != null)
                return PipeLineTaskResult.Failure;
            _context = context;
            _trips.ForEach(a => _context.Enqueue(a));
            return PipeLineTaskResult.Continue;
        }

        public virtual void AppendTrip(UeRoundTrip trip)
        {
            _trips.Add(trip);
            _context?.Enqueue(trip);
            // The total equals the number of trips appended so far. For example, three AppendTrip
            // calls give 3, and the task completes when the third trip finishes.
            TotalProgress = _trips.Count;
            trip.OnFinished += (s, e) =>
            {
                IncFinishedProgress(trip);
            };
        }

        #region IProcessProgressReport

        public int TotalProgress { get; protected set; }

        public int FinishedProgress { get; protected set; }

        public int SuccessProgress { get; protected set; }

        public PipeLineTaskResult Status { get; protected set; }

        #endregion

        private void IncFinishedProgress(UeRoundTrip trip)
        {
            FinishedProgress += 1;
            // A failed trip marked BreakIfFailure stops here and reports failure. A failed trip
            // without the flag falls through and raises TripFinished with Succes false.
            if (trip.FinishType != Protocol.Trips.TripFinishType.Success && trip.BreakIfFailure)
            {
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "操作执行中断，可能无法连接或连接已中断。"));
                return;
            }
            SuccessProgress += 1;
            ThrowOnTripFinished(trip);
            // Completion is signalled when the last trip has finished.
            if (FinishedProgress == TotalProgress)
            {
                Status = PipeLineTaskResult.Success;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this));
            }
        }

        #region Events

        public event EventHandler<TaskProgressEventArgs> Progressed;

        public event EventHandler<PipeLineTaskTripFinishArgs> TripFinished;

        public event EventHandler<PipeLineTaskFinishArgs> Finished;

        #region Event Calls

        protected void ThrowOnProgressed(string msg)
        {
            Progressed?.Invoke(this, new TaskProgressEventArgs(this, msg));
        }

        protected void ThrowOnTripFinished(UeRoundTrip trip)
        {
            this.TripFinished?.Invoke(this, new PipeLineTaskTripFinishArgs(this, trip,
                trip.FinishType == Protocol.Trips.TripFinishType.Success));
        }

        protected void ThrowOnFinished(PipeLineTaskFinishArgs args)
        {
            this.Finished?.Invoke(this, args);
        }

        #endregion

        #endregion

        #region Fields

        private readonly List<UeRoundTrip> _trips = new List<UeRoundTrip>();

        #endregion
    }

    /// <summary>
    /// 任务完成事件参数
    /// </summary>
    public class PipeLineTaskFinishArgs : EventArgs
    {
        public PipeLineTask Task { get; }

        public bool Succes { get; }

        public string FailureMsg { get; }

        /// <summary>
        /// The defaults describe success with no message; failing callers pass a message key such
        /// as "Cps.Task.PwdError" or plain text.
        /// </summary>
        public PipeLineTaskFinishArgs(PipeLineTask task, bool success = true, string fMsg = null)
        {
            Task = task;
            Succes = success;
            FailureMsg = fMsg;
        }
    }

    public class PipeLineTaskTripFinishArgs : EventArgs
    {
        public PipeLineTask Task { get; }

        public UeRoundTrip Trip { get; }

        public bool Succes { get; }

        public string FailureMsg { get; }

        public PipeLineTaskTripFinishArgs(PipeLineTask task, UeRoundTrip trip, bool success = true, string fMsg = null)
        {
            Task = task;
            Trip = trip;
            Succes = success;
            FailureMsg = fMsg;
        }
    }
}

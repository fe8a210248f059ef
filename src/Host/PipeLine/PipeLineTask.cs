/*
 * A pipeline step that owns a list of host trips, hands them to a PipeLineContext queue and counts
 * how many have finished and succeeded. Execute may run once, and trips appended after that go
 * straight to the context queue. Each trip's TaskFinished event drives the counters, which raise
 * TripFinished for each successful trip and Finished on a failed trip or once every trip has
 * succeeded. Progressed is raised only by derived classes through ThrowOnProgressed.
 */
using System;
using System.Collections.Generic;
using Ralmevik.Cps.Protocol.Trips;

namespace Ralmevik.Cps.Host.PipeLine
{
  public abstract class PipeLineTask : IPipeLineTask, IProcessProgressReport
  {
    private PipeLineContext _context;
    private readonly List<HostTaskBase> _trips = new List<HostTaskBase>();

    public IEnumerable<HostTaskBase> Trips
    {
      get { return _trips; }
    }

    public virtual PipeLineTaskResult Execute(PipeLineContext context)
    {
      // A second Execute returns Failure and enqueues nothing, since the first call already queued
      // the trips.
      if (_context != null) return PipeLineTaskResult.Failure;

      _context = context;
      // Trips appended before Execute are queued here in the order they were added.
      _trips.ForEach(a => _context.Enqueue(a));
      return PipeLineTaskResult.Continue;
    }

    //运行中追加
    public virtual void AppendTrip(HostTaskBase trip)
    {
      _trips.Add(trip);

      // After Execute the trip is queued at once; before it, Execute queues the trip later.
      if (_context != null) _context.Enqueue(trip);

      //更新进度信息
      TotalProgress = _trips.Count;

      // The lambda captures this trip, so the counters check its own Finished flag.
      trip.TaskFinished += (s, e) => IncFinishedProgress(trip);
    }

    #region Progress

    public int TotalProgress { get; protected set; }
    public int FinishedProgress { get; protected set; }
    public int SuccessProgress { get; protected set; }
    public PipeLineTaskResult Status { get; protected set; }

    private void IncFinishedProgress(HostTaskBase trip)
    {
      FinishedProgress += 1;

      // A trip that raises TaskFinished while its Finished flag is false counts toward
      // FinishedProgress but not SuccessProgress, and Finished is raised with a failure message
      // for each such trip.
      if (!trip.Finished) // 完成检查
      {
        Status = PipeLineTaskResult.Failure;
        ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "操作执行中断，可能无法连接或连接已中断。"));
      }
      else
      {
        SuccessProgress += 1;
        ThrowOnTripFinished(trip);

        // TotalProgress is the number of trips appended so far, so with three trips only the third
        // success sets Success and raises Finished.
        if (SuccessProgress == TotalProgress)
        {
          //成功检查
          Status = PipeLineTaskResult.Success;
          ThrowOnFinished(new PipeLineTaskFinishArgs(this));
        }
      }
    }

    #endregion

    #region Events

    public event EventHandler<TaskProgressEventArgs> Progressed;
    public event EventHandler<PipeLineTaskTripFinishArgs> TripFinished;
    public event EventHandler<PipeLineTaskFinishArgs> Finished;

    protected void ThrowOnProgressed(string msg)
    {
      if (Progressed != null) Progressed(this, new TaskProgressEventArgs(this, msg));
    }

    protected void ThrowOnTripFinished(HostTaskBase trip)
    {
      // Succes comes from the trip's FinishType rather than its Finished flag.
      if (TripFinished != null) TripFinished(this, new PipeLineTaskTripFinishArgs(this, trip, trip.FinishType == TripFinishType.Success));
    }

    protected void ThrowOnFinished(PipeLineTaskFinishArgs args)
    {
      if (Finished != null) Finished(this, args);
    }

    #endregion

    protected PipeLineTask()
    {
    }

    /// <summary>
    /// Does nothing here; derived tasks override it.
    /// </summary>
    public virtual void Stop()
    {
    }
  }

  public class PipeLineTaskFinishArgs : EventArgs
  {
    public PipeLineTask Task { get; }
    public bool Succes { get; }
    /// <summary>
    /// IsAbort is the only settable member and starts false.
    /// </summary>
    public bool IsAbort { get; set; }
    public string FailureMsg { get; }

    public PipeLineTaskFinishArgs(PipeLineTask task, bool success = true, string fMsg = null)
    {
      Task = task;
      Succes = success;
      FailureMsg = fMsg;
      IsAbort = false;
    }
  }

  public class PipeLineTaskTripFinishArgs : EventArgs
  {
    public PipeLineTask Task { get; }

    public HostTaskBase Trip { get; }
    public bool Succes { get; }
    public string FailureMsg { get; }

    public PipeLineTaskTripFinishArgs(PipeLineTask task, HostTaskBase trip, bool success = true, string fMsg = null)
    {
      Task = task;
      Trip = trip;
      Succes = success;
      FailureMsg = fMsg;
    }
  }
}

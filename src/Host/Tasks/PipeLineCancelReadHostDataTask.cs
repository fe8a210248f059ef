/*
 * Cancels a host read: for a host flagged as Ralmevik it queues an exit-mode task with the
 * read-frequency flag set; otherwise it sends a cancel packet for the command address and reports
 * the outcome through the finish event.
 */
using Ralmevik.Cps.Host.PipeLine;
using Ralmevik.Cps.Host.Read;
using Ralmevik.Cps.Host.Write;
using Ralmevik.Cps.Protocol;
using Ralmevik.Cps.Protocol.Trips;
using System;
using System.Linq;

namespace Ralmevik.Cps.Host.Tasks
{
    public class PipeLineCancelReadHostDataTask : PipeLineTask
    {
        #region 属性
        uint _commandAddress;
        public bool Success { get; private set; }
        public bool IsRalmevikHost { get; private set; }
        #endregion

        PipeLineContext _context;

        public PipeLineCancelReadHostDataTask(uint commandAddress, bool isRalmevikHost)
        {
            _commandAddress = commandAddress;
            IsRalmevikHost = isRalmevikHost;
        }

        public override PipeLineTaskResult Execute(PipeLineContext context)
        {
            _context = context;

            // The Ralmevik branch returns Continue right after queueing, and nothing in this
            // method sets Success or raises the finish event for it.
            if (IsRalmevikHost)
            {
                bool enterReadFreq = true;
                ExitWriteOrReadModeDataTask exitWriteOrReadModeDataTask = new ExitWriteOrReadModeDataTask(enterReadFreq);
                _context.Enqueue0(exitWriteOrReadModeDataTask);

                return PipeLineTaskResult.Continue;
            }
            // The address is formatted as upper-case hex with no prefix: 0x18200 gives "18200",
            // which contains "820" and passes, while 0x1234 gives "1234" and fails at once.
            if (!_commandAddress.ToString("X").Contains("820"))
            {
                // The task finishes here; no cancel packet is sent.
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.CancelReadHostTimeout"));
                return PipeLineTaskResult.Failure;
            }
            HostCancelPacketTask hostCancelTask = new HostCancelPacketTask(_commandAddress);
            // Status and the finish event are set only when the cancel task reports back, and
            // Success becomes true only on TripFinishType.Success.
            hostCancelTask.TaskFinished += (s, eve) =>
            {
                if (hostCancelTask.FinishType == TripFinishType.Success)
                {
                    Success = true;
                    Status = PipeLineTaskResult.Success;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, Success, "Cps.Task.Finished"));

                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.CancelReadHostTimeout"));
                }
            };
            _context.Enqueue0(hostCancelTask);

            return PipeLineTaskResult.Continue;
        }
    }
}

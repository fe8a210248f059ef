/*
 * Composite task that runs queued sub-tasks in order, handing out each sub-task's trips until it
 * yields none and then moving to the next.
 */
using System;
using System.Collections.Generic;

namespace Ralmevik.Cps.Tasks
{
    public abstract class UserTaskWithSubTasks : DeviceTask
    {
        /// <summary>
        /// Null until the first GetNextTrip call dequeues a sub-task.
        /// </summary>
        protected DeviceTask _currentTask;

        protected Queue<DeviceTask> SubTasks = new Queue<DeviceTask>();

        protected UserTaskWithSubTasks(UeDevice device) : base(device)
        {
        }

        /// <summary>
        /// When the current sub-task returns null, it has raised its own finish and the next
        /// sub-task is dequeued. If that sub-task yields nothing on its first call, null is
        /// returned without this task finishing, and the next call moves on again. Once no
        /// sub-tasks remain, this task raises its own finish.
        /// </summary>
        public override Tuple<DeviceTask, Ralmevik.Cps.Protocol.Trips.UeRoundTrip> GetNextTrip()
        {
            Tuple<DeviceTask, Ralmevik.Cps.Protocol.Trips.UeRoundTrip> trip = null;
            if (_currentTask != null)
                trip = _currentTask.GetNextTrip();
            if (trip == null)
            {
                var task = SubTasks.Count > 0 ? SubTasks.Dequeue() : null;
                //如果没有任务了就返回
                if (task == null)
                {
                    ThrowTaskFinished();
                    return null;
                }
                _currentTask = task;
                trip = _currentTask.GetNextTrip();
            }
            return trip;
        }

        protected void AppendSubTasks(DeviceTask task)
        {
            SubTasks.Enqueue(task);
        }
    }
}

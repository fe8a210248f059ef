/*
 * Base for a unit of device work built from a queue of request round trips, each paired with the
 * task that owns it. A caller pulls trips with GetNextTrip until it gets null. A call on an empty
 * queue marks the task finished, records the time and raises OnTaskFinished. Subclasses enqueue
 * trips in their constructors and may add more later from HandleTrip.
 */
using System;
using System.Collections.Generic;
using Ralmevik.Cps.Protocol.Basics;
using Ralmevik.Cps.Protocol.Trips;

namespace Ralmevik.Cps.Tasks
{
    public abstract class DeviceTask
    {
        public event EventHandler OnTaskFinished;

        public abstract string DisplayName { get; }
        public UeDevice Device { get; private set; }

        public bool HasFished { get; protected set; }

        public DateTime? FinishedTime { get; protected set; }

        public TripFinishType FinishedType {
            get; private set;
        }

        /// <summary>
        /// Each entry carries its owning task, so a composite task can hand out a sub-task's trips
        /// while the owner stays the sub-task.
        /// </summary>
        protected Queue<Tuple<DeviceTask, UeRoundTrip>> Trips = new Queue<Tuple<DeviceTask, UeRoundTrip>>();

        protected DeviceTask(UeDevice device)
        {
            Device = device;
        }

        /// <summary>
        /// Each call on an empty queue raises OnTaskFinished again and resets FinishedTime, not
        /// only the first one.
        /// </summary>
        public virtual Tuple<DeviceTask, UeRoundTrip> GetNextTrip()
        {
            if (Trips.Count <= 0)
            {
                ThrowTaskFinished();
                return null;
            }
            return Trips.Dequeue();
        }

        protected void ThrowTaskFinished()
        {
            HasFished = true;
            FinishedTime = DateTime.Now;
            if (OnTaskFinished != null)
                OnTaskFinished(this, EventArgs.Empty);
        }

        /// <summary>
        /// 处理任务数据的通道，
        /// 比如一些计数类型的任务在通道请求过程中要更新请求对象，那么通信成功后此方法会被调用
        /// 要处理这个通道的事情
        /// </summary>
        /// <param name="trip"></param>
        public virtual void HandleTrip(UeRoundTrip trip)
        {
        }


    }
}

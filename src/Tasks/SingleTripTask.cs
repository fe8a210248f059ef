/*
 * Generic one-request task. It sends the given request and, on a successful finish, stores the
 * reply as R and calls the supplied action with the task, which gives the caller access to Request
 * and Reply.
 */
using Ralmevik.Cps.Protocol;
using Ralmevik.Cps.Protocol.Trips;
using System;

namespace Ralmevik.Cps.Tasks
{
    public class SingleTripTask<T, R> : DeviceTask
        where T : UePacket
        where R : UePacket
    {
        public override string DisplayName => "读取设备名称";

        /// <summary>
        /// 单请求发送成功后的处理委托
        /// </summary>
        public Action<SingleTripTask<T, R>> Action { get; private set; }

        public T Request { get; private set; }
        public R Reply { get; private set; }

        public SingleTripTask(UeDevice device, T request, Action<SingleTripTask<T, R>> action) : base(device)
        {
            this.Action = action;
            this.Request = request;
            var trip = new UeRoundTrip(request);
            trip.OnFinished += trip_OnFinished;
            this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip));
        }

        void trip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            if (trip.FinishType == TripFinishType.Success)
            {
                // The as cast gives null when the reply is of another type, and the action still
                // runs with Reply set to null.
                Reply = trip.Reply as R;
                // Invoke on a null action throws, so a caller must supply one; a failed trip never
                // calls it.
                Action.Invoke(this);
            }
        }
    }
}

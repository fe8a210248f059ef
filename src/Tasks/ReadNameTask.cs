/*
 * Reads the device's radio name in one round trip and, on success, sets Device.Name from the
 * reply's name object.
 */
using Ralmevik.Cps.Protocol.Basics;
using Ralmevik.Cps.Protocol.Trips;
using System;

namespace Ralmevik.Cps.Tasks
{
    public class ReadNameTask : DeviceTask
    {
        public override string DisplayName => "读取设备名称";

        public ReadNameTask(UeDevice device) : base(device)
        {
            var trip = new UeRoundTrip(new ReadNameRequest());
            trip.OnFinished += trip_OnFinished;
            this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip));
        }

        /// <summary>
        /// The name is only copied on a successful finish; the request cast is not used afterwards.
        /// </summary>
        void trip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            var request = trip.Request as ReadNameRequest;
            if (trip.FinishType == TripFinishType.Success)
            {
                var reply = trip.Reply as ReadNameReply;
                this.Device.Name = reply.NameObject.RadioName;
            }

        }
    }
}

/*
 * Reads the device's private call count in one round trip and, on success, stores the count in
 * Device.CallCount.
 */
using Ralmevik.Cps.Protocol.Calls;
using Ralmevik.Cps.Protocol.Trips;
using System;

namespace Ralmevik.Cps.Tasks
{
    public class ReadCallCountTask : DeviceTask
    {
        public override string DisplayName => "读取设备名称";

        public ReadCallCountTask(UeDevice device):base(device)
        {
            var trip = new UeRoundTrip(new PCallCountReadRequest());
            trip.OnFinished += trip_OnFinished;
            this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip));
        }

        /// <summary>
        /// Any finish type other than Success leaves the device's count unchanged; a successful
        /// trip is expected to carry a PCallCountReadReply.
        /// </summary>
        void trip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            if (trip.FinishType == TripFinishType.Success)
            {
                var reply = trip.Reply as PCallCountReadReply;
                base.Device.CallCount = reply.Count;
            }

        }
    }
}

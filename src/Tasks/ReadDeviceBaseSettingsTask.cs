/*
 * Queues one basic-settings read and, when it finishes successfully, stores the reply's
 * BasicSettings on the device; any other outcome leaves the device untouched.
 */
using Ralmevik.Cps.Protocol.Basics;
using Ralmevik.Cps.Protocol.Trips;
using System;

namespace Ralmevik.Cps.Tasks
{
    public class ReadDeviceBaseSettingsTask : DeviceTask
    {
        public override string DisplayName => "读取设备基础设置";

        public ReadDeviceBaseSettingsTask(UeDevice device) : base(device)
        {
            var trip = new UeRoundTrip(new ReadBasicSettingsRequest());
            trip.OnFinished += trip_OnFinished;
            this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip));
        }

        /// <summary>
        /// The reply is only read after a successful finish, since it is cast to
        /// BasicSettingsReadReply and dereferenced.
        /// </summary>
        void trip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            var request = trip.Request as ReadBasicSettingsRequest;
            if (trip.FinishType == TripFinishType.Success)
            {
                var reply = trip.Reply as BasicSettingsReadReply;
                this.Device.BasicSettings = reply.BasicSettings;
            }

        }
    }
}

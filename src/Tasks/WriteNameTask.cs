/*
 * Sends one request writing the given name to the device and keeps that name on the task. The
 * finish handler reads the outcome but changes nothing, so Device.Name is not updated here.
 */
using Ralmevik.Cps.Protocol.Basics;
using Ralmevik.Cps.Protocol.Trips;
using System;

namespace Ralmevik.Cps.Tasks
{
    public class WriteNameTask : DeviceTask
    {
        public override string DisplayName => "写入设备名称";

        public string Name { get; private set; }

        public WriteNameTask(UeDevice device, string name) : base(device)
        {
            Name = name;
            var trip = new UeRoundTrip(new WriteNameRequest(name));
            trip.OnFinished += trip_OnFinished;
            this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip));
        }

        void trip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            var request = trip.Request as WriteNameRequest;
            var finishType = trip.FinishType;
        }
    }
}

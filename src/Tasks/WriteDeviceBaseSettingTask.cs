/*
 * Writes the device's basic settings in one round trip, with the request built from
 * device.BasicSettings at construction; no finish handler is attached.
 */
using Ralmevik.Cps.Protocol.Basics;
using Ralmevik.Cps.Protocol.Trips;
using System;

namespace Ralmevik.Cps.Tasks
{
    public class WriteDeviceBaseSettingTask : DeviceTask
    {
        public override string DisplayName => "写入基础配置";

        public WriteDeviceBaseSettingTask(UeDevice device) : base(device)
        {
            var trip = new UeRoundTrip(new BasicSettingsWriteRequest(device.BasicSettings));
            this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip));
        }
    }
}

/*
 * Queues one basic-info read and, when it finishes successfully, copies the reply's BasicInfo onto
 * the device; other outcomes leave the device's value as it was.
 */
using Ralmevik.Cps.Protocol.Basics;
using Ralmevik.Cps.Protocol.Trips;

namespace Ralmevik.Cps.Tasks
{
    public class ReadDeviceBaseInfoTask : DeviceTask
    {
        public override string DisplayName => "读取设备基础信息";

        public ReadDeviceBaseInfoTask(UeDevice device) : base(device)
        {
            var trip = new UeRoundTrip(new BasicInfoReadRequest());
            trip.OnFinished += Trip_OnFinished;
            this.Trips.Enqueue(new System.Tuple<DeviceTask, UeRoundTrip>(this, trip));
        }

        /// <summary>
        /// Attached to the trip's OnFinished event rather than handled in HandleTrip, so it runs
        /// whenever the trip raises that event.
        /// </summary>
        private void Trip_OnFinished(object sender, System.EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            var request = trip.Request as BasicInfoReadRequest;
            if (trip.FinishType == TripFinishType.Success)
            {
                var reply = trip.Reply as BasicInfoReadReply;
                this.Device.BasicInfo = reply.BasicInfo;
            }
        }
    }
}

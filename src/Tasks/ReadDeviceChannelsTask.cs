/*
 * Reads all channels in two stages. A single count request goes first, and once it succeeds
 * HandleTrip appends one channel-info request per channel to the same queue. The runner must pass
 * the finished count trip to HandleTrip before asking for the next trip. Otherwise the queue is
 * empty and the task finishes after the count alone.
 */
using Ralmevik.Cps.Protocol.Channels;
using Ralmevik.Cps.Protocol.Trips;
using System;

namespace Ralmevik.Cps.Tasks
{
    public class ReadDeviceChannelsTask : DeviceTask
    {
        public override string DisplayName => "读取设备信道信息";

        public ChannelCountReadRequest CountRequest { get; private set; }

        public ReadDeviceChannelsTask(UeDevice device) : base(device)
        {
            CountRequest = new ChannelCountReadRequest();
            var trip = new UeRoundTrip(CountRequest);
            this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip));
        }

        public override void HandleTrip(UeRoundTrip trip)
        {
            // Matches by reference, so only the count trip expands the queue; channel-info trips
            // pass through with no effect.
            if (trip.Request == this.CountRequest)
            {
                if (trip.FinishType == TripFinishType.Success)
                {
                    var reply = trip.Reply as ChannelCountReadReply;
                    // Example: a count of 3 enqueues requests for channel indices 0, 1 and 2, in
                    // that order.
                    for (byte i = 0; i < reply.Count; i++)
                    {
                        var request = new ChannelInfoReadRequest(i);
                        var trip2 = new UeRoundTrip(request);
                        this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip2));
                    }
                }
            }
        }
    }
}

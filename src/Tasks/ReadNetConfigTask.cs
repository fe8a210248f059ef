/*
 * Reads the device's public-network configuration as twenty queued round trips. These are the
 * network ID, the IP and port, the user name and password, the APN settings, and then group slots
 * 0 through 15. Each trip's handler copies its reply's fields onto the device and returns early
 * when the trip has no reply of the expected type. Groups are added to Device.NetGroups only when
 * their reply reports success.
 */
using Ralmevik.Cps.Protocol.NetTalk;
using Ralmevik.Cps.Protocol.Trips;
using System;

namespace Ralmevik.Cps.Tasks
{
    public class ReadNetConfigTask : DeviceTask
    {
        public override string DisplayName => "读取公网配置信息";

        public ReadNetConfigTask(UeDevice device) : base(device)
        {
            var request = new ReadNetIdRequest();
            var trip = new UeRoundTrip(request);
            // Unlike the other tasks, these handlers do not check FinishType. They rely only on
            // the reply cast, and a trip without a matching reply is skipped.
            trip.OnFinished += delegate (object s, EventArgs e)
            {
                var reply2 = trip.Reply as ReadNetIdReply;
                if (reply2 == null) return;
                this.Device.NetId = reply2.NetId;
            };
            this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip));

            var request2 = new ReadNetIpInfoRequest();
            var trip2 = new UeRoundTrip(request2);
            trip2.OnFinished += delegate (object s, EventArgs e)
            {
                var reply2 = trip2.Reply as ReadNetIpInfoReply;
                if (reply2 == null) return;
                this.Device.NetIp = reply2.Ip;
                this.Device.NetPort = reply2.Port;
            };
            this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip2));

            var request3 = new ReadNetUserInfoRequest();
            var trip3 = new UeRoundTrip(request3);
            trip3.OnFinished += delegate (object s, EventArgs e)
            {
                var reply2 = trip3.Reply as ReadNetUserInfoReply;
                if (reply2 == null) return;
                this.Device.NetUserName = reply2.Name;
                this.Device.NetUserPwd = reply2.Pwd;
            };
            this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip3));


            var request4 = new ReadNetApnInfoRequest();
            var trip4 = new UeRoundTrip(request4);
            trip4.OnFinished += delegate (object s, EventArgs e)
            {
                var reply2 = trip4.Reply as ReadNetApnInfoReply;
                if (reply2 == null) return;
                this.Device.NetApn = reply2.Apn;
                this.Device.NetApnUser = reply2.Name;
                this.Device.NetApnPwd = reply2.Pwd;
            };
            this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, trip4));

            // The bound is inclusive, so this loop queues 16 group reads, for indices 0 to 15.
            for (byte i = 0; i <= 15; i++)
            {
                var requestG = new ReadNetGroupInfoRequest(i);
                var tripG = new UeRoundTrip(requestG);
                // tripG is declared inside the loop, so each closure captures its own trip rather
                // than the last one.
                tripG.OnFinished += delegate (object s, EventArgs e)
                {
                    var reply2 = tripG.Reply as ReadNetGroupInfoReply;
                    if (reply2 != null && reply2.Success == true)
                    {
                        // Groups are appended and the list is not cleared here, so running the
                        // task again on the same device adds the groups a second time.
                        this.Device.NetGroups.Add(new NetGroupInfo(reply2.Index, reply2.GroupName));
                    }
                };
                this.Trips.Enqueue(new Tuple<DeviceTask, UeRoundTrip>(this, tripG));
            }
        }

    }
}

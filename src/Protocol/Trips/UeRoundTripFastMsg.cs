/*
 * Starts from a fast-message count read request and keeps UeRoundTrip's reply handling;
 * OnDataLoaded carries a FastMsg through ThrowMsgInfoLoaded.
 */
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Protocol.FastMsgs;
using System;

namespace Ralmevik.Cps.Protocol.Trips
{
    public class UeRoundTripFastMsg : UeRoundTrip
    {
        public event EventHandler<UeRoundTripFastMsgInfoEventArgs> OnDataLoaded;

        private void ThrowMsgInfoLoaded(FastMsg msg)
        {
            var handler = OnDataLoaded;
            if (handler != null)
            {
                handler(this, new UeRoundTripFastMsgInfoEventArgs()
                {
                    Msg = msg
                });
            }
        }

        public UeRoundTripFastMsg() : base(new FastMsgCountReadRequest())
        {
        }

        public override void SetReply(UePacket reply, ITripPipeLine pipeline)
        {
            base.SetReply(reply, pipeline);
            // This runs after the base has already raised OnFinished. A matching reply must be a
            // FastMsgCountReadReply, or the null from the as cast throws here.
            if (this.Finished && this.FinishType == TripFinishType.Success)
            {
                var count = (reply as FastMsgCountReadReply).Count;
            }
        }
    }
}

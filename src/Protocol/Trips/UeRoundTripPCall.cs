/*
 * Round trip that opens with a PCallCountReadRequest and keeps UeRoundTrip's reply handling.
 * Alongside it sit the event-argument types the call, fast-message and scan-list trips use to hand
 * a PCallInfo, FastMsg or ScanListInfo to OnDataLoaded subscribers.
 */
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Protocol.Calls;
using System;

namespace Ralmevik.Cps.Protocol.Trips
{
    public class UeRoundTripPCall : UeRoundTrip
    {
        public event EventHandler<UeRoundTripPCallInfoEventArgs> OnDataLoaded;

        private void ThrowCallInfoLoaded(PCallInfo callInfo)
        {
            var handler = OnDataLoaded;
            if (handler != null)
            {
                handler(this, new UeRoundTripPCallInfoEventArgs()
                {
                    PCall = callInfo
                });
            }
        }

        public UeRoundTripPCall() : base(new PCallCountReadRequest())
        {
        }
    }

    public class UeRoundTripPCallInfoEventArgs : EventArgs
    {
        public PCallInfo PCall { get; set; }
    }

    public class UeRoundTripFastMsgInfoEventArgs : EventArgs
    {
        public FastMsg Msg { get; set; }
    }

    public class UeRoundTripScanListEventArgs : EventArgs
    {
        public ScanListInfo Item { get; set; }
    }
}

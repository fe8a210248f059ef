/*
 * Round trip that opens with a GCallCountReadRequest and keeps UeRoundTrip's reply handling. Its
 * OnDataLoaded event carries a PCallInfo through ThrowCallInfoLoaded.
 */
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Protocol.Calls;
using System;

namespace Ralmevik.Cps.Protocol.Trips
{
    public class UeRoundTripGCall : UeRoundTrip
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

        public UeRoundTripGCall() : base(new GCallCountReadRequest())
        {
        }
    }
}

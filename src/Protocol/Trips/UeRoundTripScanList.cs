/*
 * Round trip that opens with a ScanListCountReadRequest and keeps UeRoundTrip's reply handling;
 * OnDataLoaded carries one ScanListInfo through ThrowDataInfoLoaded.
 */
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Protocol.Scan;
using System;

namespace Ralmevik.Cps.Protocol.Trips
{
    public class UeRoundTripScanList : UeRoundTrip
    {
        public event EventHandler<UeRoundTripScanListEventArgs> OnDataLoaded;

        private void ThrowDataInfoLoaded(ScanListInfo data)
        {
            var handler = OnDataLoaded;
            if (handler != null)
            {
                handler(this, new UeRoundTripScanListEventArgs()
                {
                    Item = data
                });
            }
        }

        public UeRoundTripScanList() : base(new ScanListCountReadRequest())
        {
        }
    }
}

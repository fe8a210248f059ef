/*
 * Sends a CPS data block and tracks progress. Total is the block size, and each progress callback
 * from the sender adds its Value2 to Writed, bumps SN and raises OnDataHandled.
 */
using System;
using Ralmevik.Cps.Protocol.News;
using Ralmevik.NetStream;

namespace Ralmevik.Cps.Protocol.Trips
{
    public class WriteCpsDataOneTimeTirp : UeRoundTrip
    {
        public int Total { get; }

        public int Writed { get; private set; }

        public int SN { get; private set; }

        public WriteCpsDataOneTimeTirp(TestWriteOneTimeDataRequest request) : base(request)
        {
            Total = request.Data.Length;
            SN = 0;
            Writed = 0;
        }

        public override IBytesData GetBytesData()
        {
            // Hands over Data itself instead of Request.ToBytes(), so no frame bytes are added
            // here. With Total 4096, three callbacks of 1024 leave Writed at 3072 and SN at 3.
            return new BytesDataDefault((this.Request as TestWriteOneTimeDataRequest).Data, (serialPortProccess) =>
            {
                UpdateProcess(serialPortProccess);
            });
        }

        public void UpdateProcess(SerialPortProccess serialPortProccess)
        {
            Writed += serialPortProccess.Value2;
            SN++;
            ThrowOnDataHandled();
        }

        public event EventHandler OnDataHandled;

        private void ThrowOnDataHandled()
        {
            var handler = OnDataHandled;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}

// Stand-in for BytesDataDefault of the maker library Ralmevik.NetStream (not served by any registry).
using System;

namespace Ralmevik.NetStream
{
    public class BytesDataDefault : IBytesData
    {
        public byte[] Bytes { get; }

        public Action<SerialPortProccess> Progress { get; }

        public BytesDataDefault(byte[] data)
        {
            Bytes = data;
        }

        public BytesDataDefault(byte[] data, Action<SerialPortProccess> onProgress)
        {
            Bytes = data;
            Progress = onProgress;
        }
    }
}

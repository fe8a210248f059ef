// Stand-in for IBytesData of the maker library Ralmevik.NetStream (not served by any registry):
// the bytes handed to SerialPortStream.Send, with an optional write-progress callback.
using System;

namespace Ralmevik.NetStream
{
    public interface IBytesData
    {
        byte[] Bytes { get; }

        Action<SerialPortProccess> Progress { get; }
    }
}

// Stand-in for the event arguments of the maker library Ralmevik.NetStream (not served by any
// registry): StreamAcceptPacketArgs and StreamStatusEventArgs.
using System;

namespace Ralmevik.NetStream
{
    public class StreamAcceptPacketArgs : EventArgs
    {
        public IPackage Package { get; }

        public StreamAcceptPacketArgs(IPackage package)
        {
            Package = package;
        }
    }

    public class StreamStatusEventArgs : EventArgs
    {
    }
}

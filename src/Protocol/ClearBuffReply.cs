/*
 * Wraps a received byte buffer as a package whose length is the buffer's length and which never
 * reports an error.
 */
using Ralmevik.NetStream;
using System;

namespace Ralmevik.Cps.Protocol
{
    public class ClearBuffReply : IPackage
    {
        public ClearBuffReply(byte[] data)
        {
            Bytes = data;
            PackageBytesLength = data.Length;
        }

        public Int32 PackageBytesLength { get;  }

        public Byte[] Bytes { get; }

        public bool IsError => false;
    }
}

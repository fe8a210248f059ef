/*
 * Base for parsed replies. Its constructor runs TryParser on the raw frame, which reads Length
 * from byte 1, copies Length - 6 bytes from byte 4 into DataPayload, and sets Success when byte 4
 * is 1. Subclasses then read their fields at frame index 5 or payload index 1. The static readers
 * return big-endian values unless notRevers asks for host order.
 */
using System;

using Ralmevik.NetStream;

namespace Ralmevik.Cps.Protocol
{
    public abstract class ReplyBase : UePacket, IPackage
    {
        public override bool IsRequest => false;

        // 响应结果
        public bool Success { get; protected set; }

        public virtual int PackageBytesLength { get { return Length; } }

        public byte[] Bytes { get; protected set; }

        public bool IsError { get; protected set; }

        protected int DatapayLen { get; private set; }

        protected ReplyBase(byte[] buffBytes)
        {
            // TryParser is virtual and called from this constructor. An override therefore runs
            // before the derived constructor body, so anything that body assigns is not yet set.
            TryParser(buffBytes);
        }

        protected virtual void TryParser(byte[] buffBytes)
        {
            var header = buffBytes[0];
            Length = buffBytes[1];
            var cmd = ReadUshort(buffBytes, start: 2, notRevers: false);
            // The six frame bytes outside the payload are the header, length, two cmd bytes,
            // checksum and tail. Length 9 gives three payload bytes copied from frame 4..6. At
            // Length 6 or less nothing is copied, DataPayload stays null and Success stays false.
            DatapayLen = Length - 6;
            if (DatapayLen > 0)
            {
                // Payload长度大于0的情况下，至少包含一个Success字段
                DataPayload = new byte[DatapayLen];
                Array.Copy(buffBytes, sourceIndex: 4, destinationArray: DataPayload, destinationIndex: 0, length: DatapayLen);
                Success = buffBytes[4] == 1;
            }
        }

        protected static int ReadInt(byte[] buffBytes, int start, bool notRevers = false)
        {
            if (notRevers)
            {
                return BitConverter.ToInt32(buffBytes, start);
            }
            // The bytes are fed in reverse, so on a little-endian host 00 00 01 00 reads as 256.
            return BitConverter.ToInt32(
                new byte[]
                {
                        buffBytes[start + 3],
                        buffBytes[start + 2],
                        buffBytes[start + 1],
                        buffBytes[start + 0],
                }, 0);
        }

        protected static uint ReadUInt(byte[] buffBytes, int start, bool notRevers = false)
        {
            if (notRevers)
            {
                return BitConverter.ToUInt32(buffBytes, start);
            }
            return BitConverter.ToUInt32(
                new byte[]
                {
                        buffBytes[start + 3],
                        buffBytes[start + 2],
                        buffBytes[start + 1],
                        buffBytes[start + 0],
                }, 0);
        }

        protected static ushort ReadUshort(byte[] buffBytes, int start, bool notRevers = false)
        {
            if (notRevers)
            {
                return BitConverter.ToUInt16(buffBytes, start);
            }
            return BitConverter.ToUInt16(
                new byte[]
                {
                        buffBytes[start+1],
                        buffBytes[start + 0],
                }, 0);
        }
    }
}

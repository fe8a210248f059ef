/*
 * Sends the count as two host-order bytes, so on a little-endian host 300 becomes 2C 01 and Length
 * is 8.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.Scan
{
    public class ScanListCountWriteRequest : UePacket
    {
        public override ushort Cmd => 0x2700;

        public ushort Count { get; private set; }

        public ScanListCountWriteRequest(ushort count)
        {
            Count = count;
            byte[] bts = BitConverter.GetBytes(count);
            DataPayload = bts;
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}

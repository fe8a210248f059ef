/*
 * Requests one scan list by index through a one-byte payload, so Length is 6 + 1 = 7.
 */
using System;

namespace Ralmevik.Cps.Protocol.Scan
{
    public class ScanListReadRequest : UePacket
    {
        public override ushort Cmd => 0x2a00;

        public byte Index { get; private set; }

        public ScanListReadRequest(byte index)
        {
            Index = index;
            DataPayload = new byte[1] { index };
            Length = 7;
            CalCheckSum();
        }
    }
}

/*
 * Asks for one group by index through a one-byte payload, so Length is 6 + 1 = 7, set before the
 * checksum is computed.
 */
using System;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class ReadNetGroupInfoRequest : UePacket
    {
        public override ushort Cmd => 0x4500;

        public byte Index { get; private set; }

        public ReadNetGroupInfoRequest(byte index)
        {
            Index = index;
            DataPayload = new byte[] { Index };
            Length = 7;
            CalCheckSum();
        }
    }
}

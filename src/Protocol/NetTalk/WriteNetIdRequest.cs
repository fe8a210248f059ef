/*
 * Sends a NetId as four bytes in host order, the same order ReadNetIdReply decodes, so Length is 6
 * + 4 = 10.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class WriteNetIdRequest : UePacket
    {
        public override ushort Cmd => 0x4000;

        public uint Id { get; private set; }

        public WriteNetIdRequest(uint id) : base()
        {
            Length = 10;
            Id = id;
            DataPayload = BitConverter.GetBytes(id);
            CalCheckSum();
        }
    }

}

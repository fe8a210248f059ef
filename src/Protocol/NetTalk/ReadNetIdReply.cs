using System;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class ReadNetIdReply : ReplyBase
    {
        public override ushort Cmd => 0x8041;

        public uint NetId { get; set; }

        public ReadNetIdReply(byte[] buffBytes) : base(buffBytes)
        {
            // Read little-endian from index 5 only when Success is set.
            if (Success)
                NetId = BitConverter.ToUInt32(buffBytes, 5);
        }
    }
}

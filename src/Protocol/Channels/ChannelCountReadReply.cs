/*
 * Reply type for the channel-count read. Its constructor only hands the buffer to ReplyBase, and
 * reading Cmd throws NotSupportedException.
 */
using System;

namespace Ralmevik.Cps.Protocol.Channels
{
    public class ChannelCountReadReply : ReplyBase
    {
        public int Count { get; private set; }
        public override ushort Cmd => throw new NotSupportedException();

        public ChannelCountReadReply(byte[] buffBytes) : base(buffBytes)
        {


        }
    }
}

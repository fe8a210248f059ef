/*
 * Builds the read request for one channel's name. The index is the single payload byte, so Length
 * is 7; Index keeps the value as an int.
 */
using System;

namespace Ralmevik.Cps.Protocol.Channels
{
    /// <summary>
    /// 读取通道名指令
    /// </summary>
    public class ChannelNameReadRequest:UePacket
    {
        public override ushort Cmd => 0x1400;

        public int Index { get; set; }

        public ChannelNameReadRequest(byte idx)
        {
            Index = idx;
            DataPayload = new byte[] { idx };
            Length = 7;
            CalCheckSum();
        }
    }
}

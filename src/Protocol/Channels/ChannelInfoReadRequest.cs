using System;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Channels
{
    /// <summary>
    /// 读取通道信息指令
    /// </summary>
    public class ChannelInfoReadRequest:UePacket
    {
        public override ushort Cmd => 0x1200;

        /// <summary>
        /// The single payload byte is this index, so Length is 7 (the fixed 6 plus one).
        /// </summary>
        public byte Index { get; private set; }

        public ChannelInfoReadRequest(byte index)
        {
            this.Index = index;

            Length = 7;
            DataPayload=new byte[] { index };

            CalCheckSum();
        }
    }
}

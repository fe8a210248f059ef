/*
 * Builds the read request for one quick message. The index is the only payload byte, so Length is
 * 7.
 */
using System;

namespace Ralmevik.Cps.Protocol.FastMsgs
{
    /// <summary>
    /// 读取快捷短信指令
    /// </summary>
    public class FastMsgReadRequest : UePacket
    {
        public override ushort Cmd => 0x2400;

        public byte Index { get; private set; }

        public FastMsgReadRequest(byte index)
        {
            this.Index = index;
            DataPayload = new byte[] { Index };
            Length = 7;
            CalCheckSum();

        }
    }
}

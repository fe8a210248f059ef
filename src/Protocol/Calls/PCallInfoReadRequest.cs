/*
 * Builds the read request for one call-number entry. The index is the only payload byte, so Length
 * is 7.
 */
using System;

namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 读取呼号指令
    /// </summary>
    public class PCallInfoReadRequest:UePacket
    {
        public override ushort Cmd => 0x1A00;

        public byte Index { get; set; }

        public PCallInfoReadRequest(byte index)
        {
            Index = index;
            Length = 7;
            DataPayload = new byte[] { index };
            CalCheckSum();

        }

    }
}

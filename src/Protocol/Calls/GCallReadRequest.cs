/*
 * Builds the read request for one group-call entry. The single payload byte holds the index, so
 * Length is 7.
 */
using System;

namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 读取组呼指令
    /// </summary>
    public class GCallReadRequest:UePacket
    {
        public override ushort Cmd => 0x1E00;

        public byte Index { get; set; }

        public GCallReadRequest(byte index)
        {
            Index = index;
            Length = 7;
            DataPayload = new byte[] { index };
            CalCheckSum();

        }
    }
}

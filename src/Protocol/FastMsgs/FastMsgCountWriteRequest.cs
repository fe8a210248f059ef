/*
 * Builds the quick-message count write packet: a 2-byte count payload, so Length is 8.
 */
using System;
using System.Linq;
using System.Text;

namespace Ralmevik.Cps.Protocol.FastMsgs
{
    /// <summary>
    /// 写入快捷短信数量
    /// </summary>
    public class FastMsgCountWriteRequest : UePacket
    {
        public override ushort Cmd => 0x2100;
        public ushort Count { get; set; }
        public FastMsgCountWriteRequest(ushort count)
        {
            Count = count;

            byte[] array = BitConverter.GetBytes(count);
            // Reversing puts the high byte first on little-endian hosts, so 300 (0x012C) is sent
            // as 0x01, 0x2C. The call-count writes do not reverse.
            Array.Reverse(array);
            DataPayload = array;
            Length = 8;
            CalCheckSum();
        }
    }
}

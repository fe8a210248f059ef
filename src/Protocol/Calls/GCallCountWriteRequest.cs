/*
 * Builds the group-call count write packet. BitConverter gives the count's two bytes in host byte
 * order, low byte first on little-endian hosts (300 becomes 0x2C, 0x01), so Length is 8.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 写入组呼数量指令
    /// </summary>
    public class GCallCountWriteRequest:UePacket
    {
        public override ushort Cmd => 0x1B00;
        public ushort Count { get; private set; }
        public GCallCountWriteRequest(ushort count)
        {
            Count = count;
            DataPayload = BitConverter.GetBytes(count);
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}

/*
 * Builds the call-number count write packet. BitConverter gives the count's two bytes in host byte
 * order, so Length is fixed at 8 (6 plus 2).
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 写入呼号数量指令
    /// </summary>
    public class PCallCountWriteRequest:UePacket
    {
        public override ushort Cmd => 0x1700;
        public ushort Count { get;  set; }
        public PCallCountWriteRequest(ushort count)
        {
            Count = count;
            byte[] bytes = BitConverter.GetBytes(count);

            DataPayload = bytes;
            Length = 8;
            CalCheckSum();
        }
    }
}

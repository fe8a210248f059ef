/*
 * Builds the packet that adds a group-call entry. The payload is call.ToBytes(), and Length is 6
 * plus its size, so a 10-byte payload gives 16; the checksum is computed last.
 */
using System;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 增加组呼号码指令
    /// </summary>
    public class GCallAppendRequest : UePacket
    {
        public override ushort Cmd => 0x1C00;

        public byte Index { get; set; }
        public PCallInfo CallInfo { get; private set; }

        public GCallAppendRequest(byte index,PCallInfo call)
        {
            Index = index;
            CallInfo = call;

            DataPayload = call.ToBytes();
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}

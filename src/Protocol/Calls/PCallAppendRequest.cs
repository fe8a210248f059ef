/*
 * Writes a PCallInfo into the add-call-number payload with a BinaryWriter over a MemoryStream.
 * Length is then set to 6 plus the payload size, and the checksum comes last.
 */
using System;
using System.IO;
using System.Linq;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 增加呼号指令
    /// </summary>
    public class PCallAppendRequest : UePacket
    {
        public override ushort Cmd => 0x1800;

        public byte Index { get; set; }
        public PCallInfo CallInfo { get; private set; }

        public PCallAppendRequest(byte index,PCallInfo call)
        {
            Index = index;
            CallInfo = call;

            using (var stream = new MemoryStream())
            {
                using (var w = new BinaryWriter(stream))
                {
                    w.Write(CallInfo.NextNode);
                    // The name length goes in as one byte counting characters; the name bytes
                    // themselves come last, from GetNameBytes.
                    w.Write((byte)CallInfo.Name.Length);
                    w.Write((byte)(CallInfo.RxEnable?1:0));
                    w.Write(CallInfo.Code);
                    w.Write(CallInfo.GetNameBytes());
                }
                // This runs after the writer is disposed, which flushes it. MemoryStream.ToArray
                // still works on the closed stream.
                DataPayload = stream.ToArray();
            }
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}

/*
 * Builds the quick-message write packet from FastMsg.ToBytes(). Length is 6 plus that byte count,
 * and the checksum is computed last.
 */
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.FastMsgs
{
    public class FastMsgWriteRequest : UePacket
    {
        public override ushort Cmd => 0x2300;
        public FastMsg Info { get; private set; }

        public FastMsgWriteRequest(FastMsg info)
        {
            Info = info;
            DataPayload = info.ToBytes();
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}

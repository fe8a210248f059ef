/*
 * Builds the call-number count read request, which has no payload: Length 6, then the checksum.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 读取呼号数量指令
    /// </summary>
    public class PCallCountReadRequest:UePacket
    {
        public override ushort Cmd => 0x1900;

        public PCallCountReadRequest()
        {
            Length = 6;
            CalCheckSum();
        }
    }
}

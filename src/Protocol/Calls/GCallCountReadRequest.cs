/*
 * Builds the group-call count read request, which has no payload: Length 6, then the checksum.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 读取组呼数量指令
    /// </summary>
    public class GCallCountReadRequest : UePacket
    {
        public override ushort Cmd => 0x1D00;

        public GCallCountReadRequest()
        {
            Length = 6;
            CalCheckSum();
        }
    }
}

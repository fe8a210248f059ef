/*
 * Builds the channel-count read request with code 0x0003. It has no payload: Length 6, then the
 * checksum.
 */
namespace Ralmevik.Cps.Protocol.Channels
{
    /// <summary>
    /// 读取通道总数
    /// </summary>
    public class ChannelCountReadRequest : UePacket
    {
        public override ushort Cmd => 0x0003;

        public ChannelCountReadRequest()
        {
            Length = 6;
            CalCheckSum();
        }
    }
}

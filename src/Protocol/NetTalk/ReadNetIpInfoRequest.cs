/*
 * Builds the payload-free IP read frame with Length 6; the checksum is 6 ^ 0x47 = 0x41.
 */
namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class ReadNetIpInfoRequest : UePacket
    {
        public override ushort Cmd => 0x4700;

        public ReadNetIpInfoRequest()
        {
            Length = 6;
            CalCheckSum();
        }
    }
}

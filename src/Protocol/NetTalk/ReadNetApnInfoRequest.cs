/*
 * Builds the payload-free APN read frame with Length 6; the checksum is 6 ^ 0x49 = 0x4F.
 */
namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class ReadNetApnInfoRequest : UePacket
    {
        public override ushort Cmd => 0x4900;

        public ReadNetApnInfoRequest()
        {
            Length = 6;
            CalCheckSum();
        }
    }
}

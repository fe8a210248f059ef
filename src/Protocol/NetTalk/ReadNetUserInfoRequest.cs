/*
 * Builds the payload-free user read frame with Length 6; the checksum is 6 ^ 0x43 = 0x45.
 */
namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class ReadNetUserInfoRequest : UePacket
    {
        public override ushort Cmd => 0x4300;

        public ReadNetUserInfoRequest()
        {
            Length = 6;
            CalCheckSum();
        }
    }
}

/*
 * Builds the payload-free NetId read frame with Length 6; the checksum is 6 ^ 0x41 = 0x47.
 */
namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class ReadNetIdRequest : UePacket
    {
        public override ushort Cmd => 0x4100;

        public ReadNetIdRequest() : base()
        {
            Length = 6;
            CalCheckSum();
        }
    }
}

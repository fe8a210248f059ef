/*
 * Builds the payload-free connect frame with the default Length 6; the checksum is 6 ^ 0x01 ^ 0x04
 * = 0x03.
 */
using System.Runtime.CompilerServices;

namespace Ralmevik.Cps.Protocol.News
{
    public class CpsConnectRequest : UePacket
    {
        public override ushort Cmd => 0x0401;

        public override bool IsRequest => true;

        public CpsConnectRequest()
        {
            this.CalCheckSum();
        }
    }
}

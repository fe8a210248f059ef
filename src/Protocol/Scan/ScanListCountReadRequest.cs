/*
 * Builds the payload-free scan-list count read with Length 6; the checksum is 6 ^ 0x28 = 0x2E.
 */
namespace Ralmevik.Cps.Protocol.Scan
{
    public class ScanListCountReadRequest : UePacket
    {
        public override ushort Cmd => 0x2800;

        public ScanListCountReadRequest()
        {
            Length = 6;
            CalCheckSum();
        }
    }
}

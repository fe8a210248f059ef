/*
 * Builds the name read request, which has no payload: Length 6, then the checksum.
 */
namespace Ralmevik.Cps.Protocol.Basics
{
    /// <summary>
    /// 读取名称
    /// </summary>
    public class ReadNameRequest:UePacket
    {
        public override ushort Cmd => 0x1600;

        public ReadNameRequest()
        {
            Length = 6;
            CalCheckSum();
        }
    }
}

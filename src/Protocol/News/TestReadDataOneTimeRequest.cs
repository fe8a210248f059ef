/*
 * Holds the read-all request, a payload-free frame with Length 6, and a reply that wraps bytes
 * assembled elsewhere instead of parsing a frame.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class TestReadDataOneTimeReply : ReplyBase
    {
        public static byte[] HeaderBytes = new byte[6] { 0xAA, 0x08, 0x01, 0x01, 0x01, 0x00 };

        public override ushort Cmd => 0x8101;

        public byte[] Data { get; private set; }

        public bool IsDataCrcRight { get; set; }

        /// <summary>
        /// Parsing the static header gives Length 8 and a two-byte payload from index 4; Success is
        /// true because byte 4 is 1.
        /// </summary>
        public TestReadDataOneTimeReply(byte[] data) : base(HeaderBytes)
        {
            Data = data;
        }
    }

    public class TestReadDataOneTimeRequest : UePacket
    {
        public override ushort Cmd => 0x0101;

        public TestReadDataOneTimeRequest()
        {
            Length = 6;
            CalCheckSum();
        }

        public override string ToString()
        {
            return "一次性读取所有数据内容";
        }
    }

}

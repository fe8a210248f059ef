/*
 * Reads a two-byte error code from payload bytes 1 and 2 (frame bytes 5 and 6) without checking
 * Success. The frame needs a Length of at least 9.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class TestWriteOneTimeDataReply : ReplyBase
    {
        public override ushort Cmd => 0x8103;

        public byte[] ErrorCode { get; private set; }

        public TestWriteOneTimeDataReply(byte[] data) : base(data)
        {
            ErrorCode = new byte[2];
            ErrorCode[0] = DataPayload[1];
            ErrorCode[1] = DataPayload[2];
        }

        public override string ToString()
        {
            return "请求一次性写入CPS数据体回复";
        }
    }
}

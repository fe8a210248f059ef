/*
 * Reads a one-byte error code from payload byte 1, which is frame byte 5, whatever Success is.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class TestWriteOneTimeReply : ReplyBase
    {
        public override ushort Cmd => 0x8102;

        public byte ErrorCode { get; private set; }

        public TestWriteOneTimeReply(byte[] data) : base(data)
        {
            this.ErrorCode = this.DataPayload[1];
        }
    }

}

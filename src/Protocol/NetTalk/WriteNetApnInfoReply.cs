/*
 * Acknowledges an APN write; only ReplyBase's Success is parsed from the frame.
 */
namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class WriteNetApnInfoReply : ReplyBase
    {
        public override ushort Cmd => 0x8048;

        public WriteNetApnInfoReply(byte[] buffBytes) : base(buffBytes)
        {
        }
    }
}

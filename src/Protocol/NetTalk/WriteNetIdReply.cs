/*
 * Acknowledges a NetId write; only ReplyBase's Success is parsed from the frame.
 */
namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class WriteNetIdReply : ReplyBase
    {
        public override ushort Cmd => 0x8040;

        public WriteNetIdReply(byte[] buffBytes) : base(buffBytes)
        {
        }
    }
}

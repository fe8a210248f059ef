/*
 * Acknowledges a group-name write; only ReplyBase's Success is parsed from the frame.
 */
namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class WriteNetGroupInfoReply : ReplyBase
    {
        public WriteNetGroupInfoReply(byte[] buffBytes) : base(buffBytes)
        {

        }
        public override ushort Cmd => 0x8044;
    }
}

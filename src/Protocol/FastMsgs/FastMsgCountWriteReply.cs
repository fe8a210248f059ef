/*
 * Reply type for the quick-message count write; it reads nothing beyond what ReplyBase parses.
 */
namespace Ralmevik.Cps.Protocol.FastMsgs
{
    /// <summary>
    /// 写入快捷短信数量回复指令
    /// </summary>
    public class FastMsgCountWriteReply:ReplyBase
    {
        public override ushort Cmd=>0x8021;

        public FastMsgCountWriteReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {

            }
        }
    }
}

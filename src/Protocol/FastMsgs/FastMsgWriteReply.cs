/*
 * Reply type for the quick-message write; it reads nothing beyond what ReplyBase parses.
 */
namespace Ralmevik.Cps.Protocol.FastMsgs
{
    /// <summary>
    /// 写入快捷短信回复指令
    /// </summary>
    public class FastMsgWriteReply:ReplyBase
    {
        public override ushort Cmd => 0x8023;
        public FastMsgWriteReply(byte[] data) : base(data)
        {
            if (Success)
            {

            }
        }
    }
}

/*
 * Reply type for adding a group-call number; it reads nothing beyond what ReplyBase parses.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 增加组呼号码回复指令
    /// </summary>
    public class GCallAppendReply:ReplyBase
    {
        public override ushort Cmd => 0x801C;
        public GCallAppendReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {

            }
        }
    }
}

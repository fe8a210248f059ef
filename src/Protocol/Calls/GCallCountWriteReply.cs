/*
 * Reply type for the group-call count write; it reads nothing beyond what ReplyBase parses.
 */
namespace Ralmevik.Cps.Protocol.Calls
{    
    /// <summary>
    /// 写入组呼数量回复指令
    /// </summary>
    public class GCallCountWriteReply:ReplyBase
    {
        public override ushort Cmd =>0x801B;
        public GCallCountWriteReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {

            }
        }
    }
}

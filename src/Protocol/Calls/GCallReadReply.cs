/*
 * Reply type for reading one group-call entry. The constructor passes the buffer to ReplyBase and
 * reads no fields itself.
 */
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 读取组呼回复指令
    /// </summary>
    public class GCallReadReply:ReplyBase
    {       
        public override ushort Cmd => 0x801E;
        public PCallInfo CallInfo { get; private set; }
        public GCallReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {

            }
        }
    }
}

/*
 * Reply type for reading one call-number entry. The constructor passes the buffer to ReplyBase and
 * reads no fields itself.
 */
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 读取呼号回复指令
    /// </summary>
    public class PCallInfoReadReply:ReplyBase
    {
        public override ushort Cmd => 0x801A;
        public PCallInfo CallInfo { get; private set; }
        public PCallInfoReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {

            }
        }
    }
}

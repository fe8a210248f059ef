/*
 * Reply type for the call-number count write; it reads nothing beyond what ReplyBase parses.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 写入呼号数量回复指令
    /// </summary>
    public class PCallCountWriteReply:ReplyBase
    {
        public override ushort Cmd => 0x8017;

        public PCallCountWriteReply(byte[] data) : base(data)
        {
            if (Success)
            {

            }
        }
    }
}

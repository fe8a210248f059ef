/*
 * Reply type for adding a call number; it only forwards the buffer to ReplyBase.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 增加呼号回复指令
    /// </summary>
    public class PCallAppendReply : ReplyBase
    {
        public PCallAppendReply(byte[] buffBytes) : base(buffBytes)
        {
        }

        public override ushort Cmd => 0x8018;
    }
}

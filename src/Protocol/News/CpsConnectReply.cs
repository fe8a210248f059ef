/*
 * Connect reply whose Result is frame byte 4, the same byte ReplyBase tests for Success.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class CpsConnectReply : ReplyBase
    {
        public override ushort Cmd => 0x8104;

        public byte Result { get; set; }

        public CpsConnectReply(byte[] data) : base(data)
        {
            this.Result = data[4];
        }
    }
}

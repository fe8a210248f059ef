/*
 * Password reply whose Result is frame byte 4, the same byte behind Success.
 */
namespace Ralmevik.Cps.Protocol.News
{
    public class CpsPasswordReply: ReplyBase
    {
        public override ushort Cmd => 0x802B;

        public byte Result { get; set; }

        public CpsPasswordReply(byte[] data):base(data)
        {
            this.Result = data[4];
        }
    }
}

/*
 * Reply type for the button write; it adds nothing to what ReplyBase reads.
 */
namespace Ralmevik.Cps.Protocol.Buttons
{
    /// <summary>
    /// 设置按键回复消息
    /// </summary>
    public class ButtonInfoSetReply:ReplyBase
    {
        public override ushort Cmd => 0x8025;
        public ButtonInfoSetReply(byte[] data) : base(data)
        {
            if (Success)
            {

            }
        }
    }
}

/*
 * Decodes one programmable button from the reply: byte 5 is the button index, byte 6 the
 * short-press function index and byte 7 the long-press one. ButtonInfo stays null when Success is
 * false.
 */
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Buttons
{
    /// <summary>
    /// 读取按键信息回复指令
    /// </summary>
    public class ButtonInfoReadReply:ReplyBase
    {
        public override ushort Cmd => 0x8026;
        public ProgramButtonInfo ButtonInfo { get; private set; }

        public ButtonInfoReadReply(byte[] data) : base(data)
        {
            if (Success)
            {
                ButtonInfo = new ProgramButtonInfo();
                ButtonInfo.ButtonIndex = data[5];
                ButtonInfo.FuncIndexShortPress = data[6];
                ButtonInfo.FuncIndexLongPress = data[7];
            }
        }
    }
}

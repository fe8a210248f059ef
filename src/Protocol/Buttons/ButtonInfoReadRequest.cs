/*
 * Builds the read request for one button's settings. The single payload byte is the button index,
 * so Length is 7 (the fixed 6 plus one).
 */
using System;

namespace Ralmevik.Cps.Protocol.Buttons
{
    /// <summary>
    /// 读取按键信息指令
    /// </summary>
    public class ButtonInfoReadRequest:UePacket
    {
        public override ushort Cmd => 0x2600;

        public byte Index { get; private set; }

        public ButtonInfoReadRequest(byte index)
        {
            Index = index;
            DataPayload = new byte[] { Index };
             
            Length = 7;
            CalCheckSum();
        }

                    
    }
}

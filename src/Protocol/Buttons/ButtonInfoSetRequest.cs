/*
 * Builds the button write packet from a ProgramButtonInfo. The three payload bytes are the button
 * index, then the short-press and long-press function indices, so Length is 9. A null info throws
 * at once.
 */
using System;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Buttons
{
    /// <summary>
    /// 设置按键
    /// </summary>
    public class ButtonInfoSetRequest:UePacket
    {
        public override ushort Cmd => 0x2500;

        public int Index { get; private set; }
        public ProgramButtonInfo Info { get; private set; }

        public ButtonInfoSetRequest(ProgramButtonInfo info)
        {
            Index = info.ButtonIndex;

            Info = info;

            DataPayload = new byte[] { info.ButtonIndex, info.FuncIndexShortPress, info.FuncIndexLongPress };
            Length = 9;
            CalCheckSum();
        }
    }
}

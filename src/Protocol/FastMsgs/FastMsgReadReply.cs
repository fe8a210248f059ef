/*
 * Decodes one quick message. Byte 5 is its index, bytes 7 and 8 fill the reserved fields, and the
 * text is UTF-16 from byte 9.
 */
using System;
using System.Text;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.FastMsgs
{
    /// <summary>
    /// 读取快捷短信回复指令
    /// </summary>
    public class FastMsgReadReply:ReplyBase
    {
        public override ushort Cmd => 0x8024;
        public FastMsg Msg { get; private set; }
        public FastMsgReadReply(byte[] data) : base(data)
        {
            if (Success)
            {
                Msg = new FastMsg();

                Msg.Index = data[5];
                byte isShow = data[6];
                Msg.Reserved1 = data[7];
                Msg.Reserved2 = data[8];

                // The text stops two bytes before the end, so a 21-byte buffer gives 10 bytes, or
                // five characters.
                int contentLen = data.Length - 9 - 2;
                Msg.Content = Encoding.Unicode.GetString(data, 9, contentLen);
            }
        }
    }
}

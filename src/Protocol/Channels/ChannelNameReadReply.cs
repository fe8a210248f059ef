/*
 * Decodes a channel-name reply. Byte 5 is the channel index, and the name is read as UTF-16 from
 * byte 6.
 */
using System.Text;

namespace Ralmevik.Cps.Protocol.Channels
{
    /// <summary>
    /// 读取通道名回复指令
    /// </summary>
    public class ChannelNameReadReply:ReplyBase
    {
        public override ushort Cmd => 0x8014;
        public int ChanIndex { get; private set; }
        public string Name { get; private set; }
        public ChannelNameReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {
                ChanIndex = buffBytes[5];
                if (buffBytes.Length > 8)
                {
                    // Takes everything from byte 6 up to two bytes before the end, so a 14-byte
                    // buffer yields 6 bytes, or three characters. A buffer of 8 bytes or fewer
                    // leaves Name null.
                    int nameLen = buffBytes.Length - 6 - 1 - 1;
                    this.Name = Encoding.Unicode.GetString(buffBytes, 6, nameLen);
                }
            }
        }
    }
}

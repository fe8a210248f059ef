/*
 * Reads the quick-message count as a 16-bit value at bytes 5–6. This call uses ReadUshort without
 * the third argument that the call-count replies pass.
 */
namespace Ralmevik.Cps.Protocol.FastMsgs
{
    /// <summary>
    /// 读取快捷短信数量
    /// </summary>
    public class FastMsgCountReadReply:ReplyBase
    {
        public int Count { get; private set; }
        public override ushort Cmd =>0x8022;

        public FastMsgCountReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {
                Count = ReadUshort(buffBytes, 5);
            }
        }
    }
}

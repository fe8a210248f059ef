/*
 * Reads the call-number count as a 16-bit value at bytes 5–6, passing true as ReadUshort's third
 * argument. Count stays 0 when Success is false.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 读取呼号数量回复指令
    /// </summary>
    public class PCallCountReadReply:ReplyBase
    {
        public ushort Count { get; private set; }
        public override ushort Cmd => 0x8019;

        public PCallCountReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {
                Count = ReadUshort(buffBytes,5,true);
            }
        }
    }
}

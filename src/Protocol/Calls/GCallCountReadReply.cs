/*
 * Reads the group-call count as a 16-bit value at bytes 5–6, passing true as ReadUshort's third
 * argument. Count stays 0 when Success is false.
 */
namespace Ralmevik.Cps.Protocol.Calls
{
    /// <summary>
    /// 读取组呼数量回复指令
    /// </summary>
    public class GCallCountReadReply:ReplyBase
    {
        public int Count { get; private set; }
        public override ushort Cmd => 0x801D;

        public GCallCountReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {
                Count = ReadUshort(buffBytes,5,true);
            }
        }
    }
}

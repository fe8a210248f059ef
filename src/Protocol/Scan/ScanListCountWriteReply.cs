/*
 * Acknowledges a count write; only ReplyBase's Success is parsed.
 */
namespace Ralmevik.Cps.Protocol.Scan
{
    public class ScanListCountWriteReply : ReplyBase
    {
        public override ushort Cmd => 0x8027;

        public ScanListCountWriteReply(byte[] buffBytes) : base(buffBytes) { }
    }
}

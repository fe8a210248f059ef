/*
 * On Success, reads Count from frame bytes 5 and 6 in host order, matching how
 * ScanListCountWriteRequest encodes it.
 */
namespace Ralmevik.Cps.Protocol.Scan
{
    public class ScanListCountReadReply : ReplyBase
    {
        public ushort Count { get; private set; }

        public override ushort Cmd => 0x8028;

        public ScanListCountReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (this.Success)
            {
                this.Count = ReadUshort(buffBytes, start: 5, notRevers: true);
            }
        }
    }
}

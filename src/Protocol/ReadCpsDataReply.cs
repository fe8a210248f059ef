/*
 * Carries one raw chunk of a bulk read unparsed; PacketParser returns one for each buffer while a
 * read announced by a 0x8100 reply is active.
 */
namespace Ralmevik.Cps.Protocol
{
    public class ReadCpsDataReply : ReplyBase
    {
        public byte[] DataBytes { get; private set; }
        
        public override ushort Cmd => 0x8101;

        /// <summary>
        /// 包大小
        /// </summary>
        public override int PackageBytesLength => DataBytes.Length;

        public ReadCpsDataReply(byte[] data) : base(data)
        {
        }

        /// <summary>
        /// The whole buffer is kept as data with no header parsing, so PackageBytesLength equals
        /// the full chunk length.
        /// </summary>
        protected override void TryParser(byte[] buffBytes)
        {
            DataBytes = buffBytes;
        }
    }
}

/*
 * Parses an IP read reply. On Success, byte 5 holds the Ip text length (NameLen) and the Ip
 * follows from index 6; then one byte gives the Port text length (PwdLen), and the Port text
 * follows.
 */
using System.Text;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class ReadNetIpInfoReply : ReplyBase
    {
        public override ushort Cmd => 0x8047;

        public byte NameLen { get; private set; }

        public string Ip { get; private set; }

        public byte PwdLen { get; private set; }

        public string Port { get; private set; }

        public ReadNetIpInfoReply(byte[] buffBytes) : base(buffBytes)
        {
            if (this.Success)
            {
                this.NameLen = buffBytes[5];
                this.Ip = Encoding.ASCII.GetString(buffBytes, 6, NameLen);
                this.PwdLen = buffBytes[6 + NameLen];
                this.Port = Encoding.ASCII.GetString(buffBytes, 6 + NameLen + 1, PwdLen);
            }
        }
    }
}

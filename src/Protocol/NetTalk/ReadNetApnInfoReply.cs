/*
 * Parses the APN read reply, whose payload after the success byte at index 4 holds three
 * length-prefixed ASCII strings back to back: APN, Name, Pwd. The fields are read only when
 * ReplyBase set Success.
 */
using System.Text;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class ReadNetApnInfoReply : ReplyBase
    {
        public override ushort Cmd => 0x8049;

        public byte ApnLen { get; private set; }

        public string Apn { get; private set; }

        public byte NameLen { get; private set; }

        public string Name { get; private set; }

        public byte PwdLen { get; private set; }

        public string Pwd { get; private set; }

        public ReadNetApnInfoReply(byte[] buffBytes) : base(buffBytes)
        {
            if (this.Success)
            {
                this.ApnLen = buffBytes[5];
                this.Apn = Encoding.ASCII.GetString(buffBytes, 6, ApnLen);
                // Offset of the name length byte; ApnLen 3 puts the APN at 6..8 and NameLen at 9.
                var apnlength = 6 + ApnLen;
                this.NameLen = buffBytes[apnlength];
                this.Name = Encoding.ASCII.GetString(buffBytes, apnlength + 1, NameLen);
                // With NameLen 2 at index 9, the name fills 10..11 and PwdLen sits at 12.
                var nameLenth = apnlength + this.NameLen + 1;
                this.PwdLen = buffBytes[nameLenth];
                Pwd = Encoding.ASCII.GetString(buffBytes, nameLenth + 1, PwdLen);
            }
        }
    }
}

/*
 * Parses a user read reply. On Success, byte 5 is the name length and the ASCII name starts at 6;
 * the password length sits right after it at 6 + NameLen, and the password follows. NameLen 4 puts
 * PwdLen at 10 and Pwd from 11.
 */
using System.Text;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class ReadNetUserInfoReply : ReplyBase
    {
        public override ushort Cmd => 0x8043;

        public byte NameLen { get; private set; }

        public string Name { get; private set; }

        public byte PwdLen { get; private set; }

        public string Pwd { get; private set; }

        public ReadNetUserInfoReply(byte[] buffBytes) : base(buffBytes)
        {
            if (this.Success)
            {
                this.NameLen = buffBytes[5];
                this.Name = Encoding.ASCII.GetString(buffBytes, 6, NameLen);
                this.PwdLen = buffBytes[6 + NameLen];
                this.Pwd = Encoding.ASCII.GetString(buffBytes, 6 + NameLen + 1, PwdLen);
            }
        }
    }
}

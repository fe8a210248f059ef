/*
 * Parses a group read reply. On Success, frame byte 5 is the group index and byte 6 the name
 * length, and that many ASCII bytes from index 7 form GroupName.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class ReadNetGroupInfoReply : ReplyBase
    {
        public override ushort Cmd => 0x8045;

        public byte Index { get; private set; }

        public byte NameLen { get; private set; }

        public string GroupName { get; private set; }

        public ReadNetGroupInfoReply(byte[] buffBytes) : base(buffBytes)
        {
            if (this.Success)
            {
                this.Index = buffBytes[5];
                this.NameLen = buffBytes[6];
                this.GroupName = Encoding.ASCII.GetString(buffBytes, 7, NameLen);
            }
        }
    }
}

/*
 * Builds the packet that writes a user name and password. Each is sent as ASCII, where non-ASCII
 * characters become '?', preceded by a one-byte length, and Length is 6 plus the payload size.
 */
using System.IO;
using System.Text;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    /// <summary>
    /// 写入用户名密码指令
    /// </summary>
    public class WriteNetUserInfoRequest : UePacket
    {
        public override ushort Cmd => 0x4200;

        public string Name { get; private set; }
        public string Pwd { get; private set; }
        public WriteNetUserInfoRequest(string name, string pwd)
        {
            this.Name = name;
            this.Pwd = pwd;

            byte[] nameBytes = Encoding.ASCII.GetBytes(Name);
            byte[] pwdBytes = Encoding.ASCII.GetBytes(Pwd);
            DataPayload = new byte[2 + nameBytes.Length + pwdBytes.Length];
            // The stream writes straight into DataPayload, which is sized to fit because a
            // fixed-array MemoryStream cannot grow. A 5-character name and an 8-character password
            // give 15 bytes and Length 21.
            using (MemoryStream ms = new MemoryStream(DataPayload))
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    ms.WriteByte((byte)nameBytes.Length);
                    ms.Write(nameBytes, 0, nameBytes.Length);
                    ms.WriteByte((byte)pwdBytes.Length);
                    ms.Write(pwdBytes, 0, pwdBytes.Length);
                }
            }
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}

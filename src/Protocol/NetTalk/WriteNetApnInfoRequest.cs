/*
 * Encodes the APN, name and password as ASCII and packs them as three length-prefixed fields into
 * a payload sized exactly to fit. Length and the checksum are then set over that payload.
 */
using System.IO;
using System.Text;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class WriteNetApnInfoRequest : UePacket
    {
        public override ushort Cmd => 0x4800;

        public string Apn { get; private set; }

        public string Name { get; private set; }

        public string Pwd { get; private set; }

        public WriteNetApnInfoRequest(string apn, string name, string pwd)
        {
            Apn = apn;
            Name = name;
            Pwd = pwd;
            var apnbytes = Encoding.ASCII.GetBytes(Apn);
            var namebytes = Encoding.ASCII.GetBytes(Name);
            var pwdbytes = Encoding.ASCII.GetBytes(Pwd);
            // Three length bytes plus the text bytes: "ab", "" and "x" give [2,'a','b',0,1,'x'],
            // six bytes in all, and Length 12.
            DataPayload = new byte[3 + apnbytes.Length + namebytes.Length + pwdbytes.Length];
            using (MemoryStream ms = new MemoryStream(DataPayload))
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    // Each length is a single byte, so a field is described exactly only up to 255
                    // ASCII bytes, and 6 plus the payload must also fit the one-byte Length.
                    ms.WriteByte((byte)apnbytes.Length);
                    ms.Write(apnbytes, 0, apnbytes.Length);
                    ms.WriteByte((byte)namebytes.Length);
                    ms.Write(namebytes, 0, namebytes.Length);
                    ms.WriteByte((byte)pwdbytes.Length);
                    ms.Write(pwdbytes, 0, pwdbytes.Length);
                }
            }
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}

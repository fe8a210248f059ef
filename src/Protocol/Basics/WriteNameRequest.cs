/*
 * Builds the name write packet. The payload is a count byte giving the name's length in UTF-16
 * code units, followed by the name as little-endian UTF-16.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.Basics
{
    /// <summary>
    /// 写入名称
    /// </summary>
    public class WriteNameRequest : UePacket
    {
        public override ushort Cmd => 0x1500;
        public string Name { get; private set; }

        public WriteNameRequest(string name)
        {
            // A null or empty name takes the 7-byte empty-name branch below.
            if (string.IsNullOrEmpty(name)) name = string.Empty;

            Name = name;

            // A name longer than 32 units is cut to its first 31; a name of exactly 32 units
            // passes whole.
            if (Name.Length > 32)
            {
                Name = name.Substring(0, 31);
            }

            if (!string.IsNullOrEmpty(Name))
            {
                byte nameLen = (byte)Name.Length;
                byte[] nameBytes = Encoding.Unicode.GetBytes(Name);
                DataPayload = new byte[1 + nameBytes.Length];
                DataPayload[0] = nameLen;
                Array.Copy(nameBytes, 0, DataPayload, 1, nameBytes.Length);
                // The 7 is the fixed 6 plus the count byte. For example, "AB" gives payload [2,
                // 'A', 0, 'B', 0] and Length 11.
                Length = (byte)(7 + nameBytes.Length);
            }
            else
            {
                Length = 7;//6+1
                DataPayload = new byte[1];
            }
            CalCheckSum();
        }
    }
}

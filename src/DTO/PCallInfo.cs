/*
 * Describes one contact with a fixed index, a next-node value, a name, flags, a code and a type,
 * and packs them into a flag byte, a combined 32-bit number or a binary record.
 */
using System;
using System.IO;
using System.Text;

namespace Ralmevik.Cps.DTO
{
    public class PCallInfo
    {
        public ushort Idx { get; }
        public ushort NextNode { get; set; }
        public string Name { get; set; }
        public bool RxEnable { get; set; }
        public bool Protected { get; set; }

        /// <summary>
        /// Bit 0 maps to RxEnable and bit 1 to Protected; higher bits are ignored.
        /// </summary>
        public void SetFlags(byte flagByte)
        {
            RxEnable = (flagByte & 1) == 1;
            Protected = (flagByte & 2) == 2;
        }

        public byte GetFlagsByte()
        {
            byte flag = 0;
            if (RxEnable)
            {
                flag = 1;
            }
            if (Protected)
            {
                flag += 2;
            }
            return flag;
        }
        public uint Code { get; set; }
        public PCallInfoType Type { get; set; }

        public PCallInfo(ushort idx)
        {
            this.Idx = idx;
            Name = string.Format("Contact {0}", Idx);
        }

        /// <summary>
        /// Code fills the low 24 bits and Type the top 8: Code 0x123456 with Type 2 gives
        /// 0x02123456; code bits above bit 23 are dropped.
        /// </summary>
        public uint ToUnionNumber()
        {
            return (Code & 0xffffff) | (((uint)(((byte)Type << 24)) & 0xff000000));
        }

        public byte[] GetNameBytes()
        {
            return Encoding.Unicode.GetBytes(Name);
        }

        /// <summary>
        /// Little-endian layout: 2-byte NextNode, name char count, an RxEnable byte (Protected is
        /// not written), 4-byte Code, then the UTF-16 name bytes with no prefix, so a 3-char name
        /// gives 14 bytes.
        /// </summary>
        public byte[] ToBytes()
        {
            using (var ms = new MemoryStream())
            {
                using (var br = new BinaryWriter(ms))
                {
                    br.Write(this.NextNode);//nextNode
                    br.Write((byte)Name.Length);//len
                    br.Write((byte)(RxEnable ? 1 : 0));//Enable
                    br.Write(Code);
                    br.Write(GetNameBytes());//name
                }
                return ms.ToArray();
            }
        }

        public override string ToString()
        {
            if (Code == 0 && string.IsNullOrEmpty(Name))
            {
                return "";
            }
            return string.Format("{0},{1}", Name, Code);
        }
    }
}

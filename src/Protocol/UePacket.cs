/*
 * Defines the frame shared by every request and reply: 0xAA, Length, two command bytes, optional
 * payload, checksum, 0xBB, so Length counts 6 plus the payload. Requests set Length and
 * DataPayload and then call CalCheckSum, whose XOR covers Length, both command bytes and the
 * payload. ToBytes writes the fields in that order. RealCmd maps request and reply codes onto one
 * value so trips can pair them.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace Ralmevik.Cps.Protocol
{
    public abstract class UePacket : IPacket
    {
        public byte Header => 0xAA;

        public abstract ushort Cmd { get; }

        public ushort RealCmd
        {
            get
            {
                if (IsRequest)
                {
                    // 请求包CMD要进行转置
                    var realCmd = System.BitConverter.GetBytes(Cmd);
                    System.Array.Reverse(realCmd);
                    // On a little-endian host the swap turns 0x4900 into 0x0049, matching reply
                    // 0x8049 & 0x7FF = 0x049.
                    return System.BitConverter.ToUInt16(realCmd, 0);
                }
                // 响应包的CMD要&2047才为请求CMD
                return (ushort)(Cmd & 2047);
            }
        }

        public virtual bool IsRequest => true;

        public byte Length { get; protected set; } = 6;

        public byte[] DataPayload { get; protected set; }

        public byte CheckSum { get; protected set; }

        public byte Tail => 0xBB;

        public byte[] ToBytes()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // BinaryWriter writes Cmd little-endian, so Cmd 0x4900 goes out as 00 49.
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    // 写响应头标
                    bw.Write(this.Header);
                    // 写长度
                    bw.Write(this.Length);
                    // cmd
                    bw.Write(this.Cmd);
                    // Payload
                    if (DataPayload != null && DataPayload.Length > 0)
                    {
                        bw.Write(DataPayload);
                    }
                    // 写校验位
                    bw.Write(this.CheckSum);
                    // 写尾标
                    bw.Write(this.Tail);
                }
                return ms.ToArray();
            }
        }

        protected void CalCheckSum()
        {
            byte[] bts = BitConverter.GetBytes(Cmd);
            // The header and tail are left out; Length 6 with Cmd 0x4900 gives 6 ^ 0x00 ^ 0x49 =
            // 0x4F.
            int c = Length ^ bts[0] ^ bts[1];
            if (DataPayload != null && DataPayload.Length > 0)
            {
                for (int i = 0; i < DataPayload.Length; i++)
                {
                    c ^= DataPayload[i];
                }
            }
            CheckSum = (byte)c;
        }

        public static byte Crc(IList<byte> data)
        {
            // A plain XOR of every byte; null or empty input gives 0.
            int n = 0;
            if (data != null && data.Count > 0)
            {
                for (int i = 0; i < data.Count; i++)
                {
                    n ^= data[i];
                }
            }
            return (byte)n;
        }

        public static byte[] CrcEx(IList<byte> data)
        {
            int h = 0, l = 0;
            if (data != null && data.Count > 0)
            {
                for (int i = 0; i < data.Count; i++)
                {
                    // Even indexes fold into the low byte and odd ones into the high byte, so [1,
                    // 2, 3] gives [2, 2].
                    if (i % 2 == 1)
                        h ^= data[i];
                    else
                        l ^= data[i];
                }
            }
            return new byte[] { (byte)l, (byte)h };
        }
    }
}

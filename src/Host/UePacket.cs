/*
 * Builds the byte frames of the host protocol: a 0xAA header, the Length byte, the 2-byte Cmd, an
 * optional payload, an XOR checksum and a 0xBB tail. Subclasses supply Cmd and may change Length
 * and DataPayload, after which they must call CalCheckSum before ToBytes. Crc and CrcEx are
 * standalone XOR helpers over any byte list.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.Cps.Host
{
    /// <summary>
    /// CPS和检测平台的命令格式及数据校验方式为CRC
    /// </summary>
    public abstract class UePacket
    {
        public byte Header
        {
            get { return 0xAA; }
        }


        /// <summary>
        /// Length counts every byte of the frame: the header, length byte, two command bytes,
        /// checksum and tail make 6, so a subclass adding n payload bytes must set 6 + n.
        /// </summary>
        public byte Length { get;  protected set; } = 6;

        public abstract ushort Cmd { get; }

        /// <summary>
        /// request 时实际下发的指令为字节序反转后的Cmd
        /// response 时取Cmd的低11位
        /// </summary>
        public ushort RealCmd
        {
            get
            {
                // The request branch is a byte swap, so 0x010A becomes 0x0A01. For a response, the
                // mask keeps the low 11 bits, so 0x080A & 0x7FF = 0x000A. ToBytes writes Cmd, not
                // this value.
                if (this.IsRequest)
                {
                    byte[] srcCmdBytes = BitConverter.GetBytes(Cmd);
                    // 字节序反转
                    Array.Reverse(srcCmdBytes);
                    return BitConverter.ToUInt16(srcCmdBytes, 0);
                }
                return (ushort)(Cmd & 0x7ff);
            }
        }

        public virtual bool IsRequest
        {
            get { return true; }
        }

        public byte[] DataPayload { get; protected set; }

        public byte CheckSum { get; protected set; }

        public byte Tail
        {
            get { return 0xbb; }
        }

        public byte[] ToBytes()
        {
            using (var ms = new MemoryStream())
            {
                using (var bw = new BinaryWriter(ms))
                {
                    bw.Write(Header);
                    bw.Write(Length);
                    // BinaryWriter writes the ushort little-endian, so 0x010A goes out as 0A 01.
                    bw.Write(Cmd);
                    if (DataPayload != null && DataPayload.Length > 0)
                    {
                        bw.Write(DataPayload);
                    }

                    bw.Write(CheckSum);
                    bw.Write(Tail);
                }
                return ms.ToArray();
            }
        }

        protected void CalCheckSum()
        {
            byte[] byCmds = BitConverter.GetBytes(Cmd);
            // The checksum covers Length, both command bytes and the payload, but not the header
            // or tail; because XOR order does not matter, the byte order of GetBytes has no
            // effect.
            int iVal = Length ^ byCmds[0] ^ byCmds[1];
            if (DataPayload != null && DataPayload.Length > 0)
            {
                for (int i = 0; i < DataPayload.Length; i++)
                {
                    iVal ^= DataPayload[i];
                }
            }
            CheckSum = (byte)iVal;
        }

        /// <summary> 
        /// CRC计算数组校验和 
        /// </summary> 
        /// <param name="data">需要计算的数组</param> 
        /// <returns>返回CRC校验和byte</returns> 
        public static byte Crc(IList<byte> data)
        {
            // XOR of every byte in the list; null or empty input gives 0.
            int i = 0;
            if (data != null && data.Count > 0)
            {
                for (int m = 0; m < data.Count; m++)
                {
                    i ^= data[m];
                }
            }
            return (byte)i;
        }

        /// <summary>
        ///  CRC计算数组校验和 
        /// </summary>
        /// <param name="data"></param>
        /// <returns>>返回CRC校验和byte[]{低字节，高字节}</returns>
        public static byte[] CrcEx(IList<byte> data)
        {
            int iLow = 0;
            int iHigh = 0;
            if (data != null && data.Count > 0)
            {
                for (int m = 0; m < data.Count; m++)
                {
                    // Even indices fold into the low byte and odd indices into the high byte, so
                    // {1, 2, 3} gives {1 ^ 3, 2} = {2, 2}.
                    if (m % 2 == 1)
                    {
                        iHigh ^= data[m];
                    }
                    else
                    {
                        iLow ^= data[m];
                    }
                }
            }
            return new byte[] { (byte)iLow, (byte)iHigh };
        }
    }
}

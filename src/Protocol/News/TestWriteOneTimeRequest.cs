/*
 * Announces a CPS data write by packing the version, data length, CRC and baud rate into a fixed
 * 12-byte payload, giving Length 18. Multi-byte numbers go in big-endian order.
 */
using System;
using System.IO;

namespace Ralmevik.Cps.Protocol.News
{
    public class TestWriteOneTimeRequest : UePacket
    {
        public override ushort Cmd => 0x0201;

        public ushort CpsDataVersion { get; private set; }

        public uint DataLength { get; private set; }

        public byte[] CpsDataCrc { get; private set; }

        public int Boudrate { get; private set; }

        public TestWriteOneTimeRequest(ushort cpsDataVersion, uint dataLenght, byte[] cpsDataCrc, int boudrate)
        {
            this.CpsDataVersion = cpsDataVersion;
            this.DataLength = dataLenght;
            this.CpsDataCrc = cpsDataCrc;
            this.Boudrate = boudrate;
            // The MemoryStream wraps this fixed array and cannot grow, so the CRC must be exactly
            // two bytes to fill 2 + 4 + 2 + 4 = 12. A longer CRC makes the write throw.
            DataPayload = new byte[12];
            using (var ms = new MemoryStream(DataPayload))
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    var bytes = BitConverter.GetBytes(this.CpsDataVersion);
                    Array.Reverse(bytes);
                    bw.Write(bytes);
                    var bytes2 = BitConverter.GetBytes(this.DataLength);
                    Array.Reverse(bytes2);
                    bw.Write(bytes2);
                    bw.Write(this.CpsDataCrc);
                    // Version 1, length 4096, CRC c0 c1 and baud 115200 give 00 01 | 00 00 10 00 |
                    // c0 c1 | 00 01 C2 00.
                    var boadrateBytes = BitConverter.GetBytes(this.Boudrate);
                    Array.Reverse(boadrateBytes);
                    bw.Write(boadrateBytes);
                }
            }
            this.Length = (byte)(6 + this.DataPayload.Length);
            this.CalCheckSum();
        }

        public override string ToString()
        {
            return "请求写入所有数据,下发数据长度和版本，CRC";
        }
    }

}

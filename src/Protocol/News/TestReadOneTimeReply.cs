/*
 * Pairs a request that sends a baud rate as four big-endian bytes with the reply that returns the
 * data block's length, two structure version numbers and a two-byte CRC.
 */
using System;

using Ralmevik.NetStream;

namespace Ralmevik.Cps.Protocol.News
{
    public class TestReadOneTimeReply : ReplyBase
    {
        public override ushort Cmd => 0x0100;

        public int DataBlockLength { get; private set; }

        public byte[] DataBlockCrc { get; private set; }

        public int Boadrate { get; private set; }

        public int CpsDataStuctVer { get; private set; }

        public int HardwareDataStuctVerCode { get; private set; }

        public TestReadOneTimeReply(byte[] buffBytes) : base(buffBytes)
        {
            DataBlockCrc = new byte[2];
            if (this.Success)
            {
                // Offsets are into DataPayload, whose index 0 is the success byte. Each int is
                // read big-endian, so payload bytes 1..4 of 00 00 10 00 give 4096. The payload
                // needs at least 15 bytes.
                this.DataBlockLength = ReadInt(this.DataPayload, 1);
                this.CpsDataStuctVer = ReadInt(this.DataPayload, 5);
                this.HardwareDataStuctVerCode = ReadInt(this.DataPayload, 9);
                this.DataBlockCrc[0] = this.DataPayload[13];
                this.DataBlockCrc[1] = this.DataPayload[14];
            }
        }
    }


    public class TestReadOneTimeRequest : UePacket
    {
        public override ushort Cmd => 0x01;

        public int Boudrate { get; private set; }

        public TestReadOneTimeRequest(int boudrate)
        {
            this.Boudrate = boudrate;
            byte[] boadrateBytes = BitConverter.GetBytes(this.Boudrate);
            // Reversing gives big-endian order on a little-endian host: 115200 becomes 00 01 C2
            // 00, and Length becomes 10.
            Array.Reverse(boadrateBytes);
            this.DataPayload = boadrateBytes;
            this.Length = (byte)(6 + this.DataPayload.Length);
            CalCheckSum();
        }

        public override string ToString()
        {
            return "一次性读取所有数据长度请求";
        }

    }

}

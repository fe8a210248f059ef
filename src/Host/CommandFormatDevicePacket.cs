/*
 * Builds a framed byte packet for a device command. Subclasses supply SendCmd and set Length,
 * DataPayload and Address; GetWriteBytes then computes the XOR checksum and serializes the frame,
 * padding it with zero bytes to a multiple of four. Header and Tail are static, so one assignment
 * changes the frame markers for every packet type.
 */
using System.IO;

namespace Ralmevik.Cps.Host
{
    public abstract class CommandFormatDevicePacket : HostTaskBase
    {
        public static byte Header { protected get; set; } = 170;
        public static byte Tail { protected get; set; } = 187;
        public byte Length { get; protected set; } = 6;
        public byte[] DataPayload { get; protected set; }
        public byte CheckSum { get; protected set; }
        public abstract ushort SendCmd { get; }
        public uint Address { get; protected set; }

        protected byte[] preSuspend { get => new byte[] { 0x00 }; }
        protected byte[] preActive { get => new byte[] { 0xA5 }; }
        protected uint preSAAddress { get => 5; }

        public CommandFormatDevicePacket()
        {

        }
        /// <summary>
        /// 长度，命令码，DataPayload的异或
        /// </summary>
        protected void CalCheckSum()
        {
            // BitConverter and BinaryWriter both use little-endian order on common platforms. For
            // example, Length 6 and SendCmd 0x0102 give 6 ^ 0x02 ^ 0x01 = 5, and a payload of
            // {0x10} then gives 0x15. Header and Tail are left out of the checksum.
            var cmdBytes = System.BitConverter.GetBytes(SendCmd);
            int cs = this.Length ^ cmdBytes[0] ^ cmdBytes[1];
            if (DataPayload != null && DataPayload.Length > 0)
            {
                for (int i = 0; i < DataPayload.Length; i++)
                {
                    cs = cs ^ DataPayload[i];
                }
            }
            CheckSum = (byte)cs;
        }

        public byte[] ToBytes()
        {
            using (MemoryStream m = new MemoryStream())
            {
                using (BinaryWriter w = new BinaryWriter(m))
                {
                    w.Write(Header);
                    w.Write(Length);
                    w.Write(SendCmd);
                    if (DataPayload != null && DataPayload.Length > 0)
                    {
                        w.Write(DataPayload);
                    }
                    w.Write(CheckSum);
                    w.Write(Tail);

                    long len = m.Length;
                    // With no payload the frame is 6 bytes long, so two zero bytes are added to
                    // make it 8.
                    if (m.Length % 4 != 0)
                    {
                        for (int i = 0; i < 4 - len % 4; i++)
                        {
                            w.Write((byte)0);
                        }
                    }
                }
                return m.ToArray();
            }
        }

        protected virtual byte[] GetWriteBytes()
        {
            // ToBytes writes the stored CheckSum, so it must be recomputed first or the frame
            // carries a stale value.
            CalCheckSum();
            return ToBytes();
        }
    }
}

/*
 * Holds the 104-byte menu block: a reset-time byte, one byte of eight flags, and 102 further
 * bytes. R and W keep these in the same order. The flag byte is unpacked into eight booleans by
 * BitValues2.Read and repacked by BitValues2.ToByte, so flags survive a read and write unchanged.
 * The trailing 102 bytes are kept as read and written back as they are.
 */
using System;
using System.IO;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    public class ModuleDataMenu : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "MU";
            }
        }

        public override byte Index
        {
            get { return 16; }
        }

        public byte MenuResetTime
        {
            get;
            set;
        }

        public BitValues2 BitValues
        {
            get; set;
        }

        /// <summary>
        /// Sized to 102 bytes so that W writes the full block even before any R has run.
        /// </summary>
        public byte[] Reserved2
        {
            get; set;
        } = new byte[102];

        public ModuleDataMenu(DataLayoutModuleInfo dmi)
            : base(dmi)
        {
            BitValues = new BitValues2();
        }

        public override void R(System.IO.BinaryReader r)
        {
            MenuResetTime = r.ReadByte();
            var tmp = r.ReadByte();
            BitValues.Read(tmp);
            // Keeps the trailing bytes as read so that W returns them unchanged.
            Reserved2 = r.ReadBytes(102);
        }

        public override void W(System.IO.BinaryWriter w)
        {
            w.Write(MenuResetTime);
            w.Write(BitValues.ToByte());
            w.Write(Reserved2);
        }

        /// <summary>
        /// Maps one byte to eight booleans: bit 0 is ChannelEdit, bit 1 is FreqShow, and bits 2 to
        /// 7 are Flag3 to Flag8.
        /// </summary>
        public class BitValues2
        {
            public bool ChannelEdit
            {
                get; set;
            }

            public bool FreqShow
            {
                get; set;
            }

            public bool Flag3
            {
                get; set;
            }

            public bool Flag4
            {
                get; set;
            }

            public bool Flag5
            {
                get; set;
            }

            public bool Flag6
            {
                get; set;
            }

            public bool Flag7
            {
                get; set;
            }

            public bool Flag8
            {
                get; set;
            }

            /// <summary>
            /// Each flag tests one bit. For example, 0x05 sets ChannelEdit and Flag3 and clears the
            /// rest.
            /// </summary>
            public void Read(byte b)
            {
                ChannelEdit = (b & 0x01) == 0x01;
                FreqShow = (b & 0x02) == 0x02;
                Flag3 = (b & 0x04) == 0x04;
                Flag4 = (b & 0x08) == 0x08;
                Flag5 = (b & 0x10) == 0x10;
                Flag6 = (b & 0x20) == 0x20;
                Flag7 = (b & 0x40) == 0x40;
                Flag8 = (b & 0x80) == 0x80;
            }

            /// <summary>
            /// Inverse of Read: ORs one bit per true flag, so Read(x) followed by ToByte() returns
            /// x for every byte value.
            /// </summary>
            public byte ToByte()
            {
                return (byte)(0x00 |
                    (ChannelEdit ? 0x01 : 0x00) |
                    (FreqShow ? 0x02 : 0x00) |

                    (Flag3 ? 0x04 : 0x00) |
                    (Flag4 ? 0x08 : 0x00) |
                    (Flag5 ? 0x10 : 0x00) |
                    (Flag6 ? 0x20 : 0x00) |
                    (Flag7 ? 0x40 : 0x00) |
                    (Flag8 ? 0x80 : 0x00));
            }
        }
    }
}

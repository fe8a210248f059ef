/*
 * Reads and writes the 14-byte GPS settings block field by field in one fixed order: four
 * single-byte settings, a 3-byte transmitter id, two 16-bit report values, a mode byte and a
 * 16-bit time.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    public class ModuleDataGPS : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "GP";
            }
        }

        public override byte Index
        {
            get { return 15; }
        }

        public byte GPSOnOff
        {
            get;
            set;
        }

        public byte GPSTimeZoneNo
        {
            get;
            set;
        }

        public byte VoiceGPS
        {
            get;
            set;
        }

        public byte GPSTouchMode
        {
            get;
            set;
        }

        /// <summary>
        /// Only the low 24 bits are stored in the image; W masks off the top byte.
        /// </summary>
        public int TxID
        {
            get;
            set;
        }

        public ushort ReportTime
        {
            get;
            set;
        }

        public ushort ReportDistance
        {
            get;
            set;
        }

        public byte AloneModeOnOff
        {
            get;
            set;
        }

        public ushort AloneTime
        {
            get;
            set;
        }

        public ModuleDataGPS(DataLayoutModuleInfo dmi)
            : base(dmi)
        {
            
        }

        public override void R(System.IO.BinaryReader r)
        {
            GPSOnOff = r.ReadByte();
            GPSTimeZoneNo = r.ReadByte();
            VoiceGPS = r.ReadByte();
            GPSTouchMode = r.ReadByte();

            // The 3-byte id is stored most significant byte first, unlike the 16-bit fields, which
            // BinaryReader reads little-endian. Reversing the bytes and zero-padding to four gives
            // the value on a little-endian host. For example, bytes 01 02 03 become 03 02 01 00,
            // which is 0x010203.
            byte[] bBuffer = r.ReadBytes(3);
            Array.Reverse(bBuffer);

            byte[] tmp = new byte[4];
            Array.Copy(bBuffer, tmp, bBuffer.Length);

            TxID = BitConverter.ToInt32(tmp, 0);

            ReportTime = r.ReadUInt16();

            ReportDistance = r.ReadUInt16();

            AloneModeOnOff = r.ReadByte();

            AloneTime = r.ReadUInt16();
        }

        public override void W(System.IO.BinaryWriter w)
        {
            w.Write(GPSOnOff);
            w.Write(GPSTimeZoneNo);
            w.Write(VoiceGPS);
            w.Write(GPSTouchMode);

            // Reverse of R: 0x010203 becomes 03 02 01 00, reversed to 00 01 02 03. The three bytes
            // from offset 1 (01 02 03) are written, which drops the zero top byte.
            byte[] bBuffer = BitConverter.GetBytes(TxID & 0xffffff);
            Array.Reverse(bBuffer);
            w.Write(bBuffer, 1, 3);

            w.Write(ReportTime);

            w.Write(ReportDistance);

            w.Write(AloneModeOnOff);

            w.Write(AloneTime);
        }
    }
}

/*
 * Holds a fixed block of DMR signalling settings: thirteen single-byte fields, one bit-packed flag
 * byte and two reserved bytes, all read and written in the same order. EncDecBitValue packs eight
 * flags into that byte, with bit 0 first. ParserParamBytes reads only the total data size, which
 * neither R nor W consults.
 */
using System;
using System.IO;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    public class ModuleDataDMRSetting : ModuleData
    {
        /// <summary>
        /// Maps eight booleans to bits 0 through 7 of one byte; Read and ToByte are inverses, so a
        /// byte that is read and then written back keeps every bit.
        /// </summary>
        public class EncDecBitValue
        {
            public bool CallAlertEnc { get; set; }
            public bool CallAlertDec { get; set; }
            public bool RemoMonitorEnc { get; set; }
            public bool RemoMonitorDec { get; set; }
            public bool Byte5 { get; set; }
            public bool Byte6 { get; set; }
            public bool Byte7 { get; set; }
            public bool Byte8 { get; set; }

            public void Read(byte b)
            {
                // For example, 0x05 sets CallAlertEnc and RemoMonitorEnc and clears the other six
                // flags.
                CallAlertEnc = (b & 1) == 1;
                CallAlertDec = (b & 2) == 2;
                RemoMonitorEnc = (b & 4) == 4;
                RemoMonitorDec = (b & 8) == 8;
                Byte5 = (b & 16) == 16;
                Byte6 = (b & 32) == 32;
                Byte7 = (b & 64) == 64;
                Byte8 = (b & 128) == 128;
            }

            public byte ToByte()
            {
                // Each flag adds a distinct power of two, so the sum stays within 0..255 and the
                // cast never loses bits.
                return (byte)(0
                + (CallAlertEnc ? 1 : 0)
                + (CallAlertDec ? 2 : 0)
                + (RemoMonitorEnc ? 4 : 0)
                + (RemoMonitorDec ? 8 : 0)
                + (Byte5 ? 16 : 0)
                + (Byte6 ? 32 : 0)
                + (Byte7 ? 64 : 0)
                + (Byte8 ? 128 : 0));
            }
        }

        public ModuleDataDMRSetting(DataLayoutModuleInfo dmi) : base(dmi)
        {
            // Created up front so that R can fill it in place.
            EncDec = new EncDecBitValue();
        }

        public override string ShortName => "DR";

        public override byte Index => 13;

        public ushort SIZE_WHOLE { get; private set; }

        /// <summary>
        /// word 1
        /// </summary>
        public byte HoldTime { get; set; }

        public byte RemoteDuration { get; set; }

        /// <summary>
        /// word 2
        /// </summary>
        public byte ActiveWait { get; set; }

        public byte ActiveResend { get; set; }

        /// <summary>
        /// word3
        /// </summary>
        public byte PreSendCount { get; set; }

        public byte RadioKillEnc { get; set; }

        /// <summary>
        /// word4
        /// </summary>
        public byte RadioActiveEnc { get; set; }

        public byte RadioCheckEnc { get; set; }

        /// <summary>
        /// word5
        /// </summary>
        public byte RadioKillDec { get; set; }

        public byte RadioActiveDec { get; set; }

        /// <summary>
        /// word6
        /// </summary>
        public byte RadioCheckDec { get; set; }

        public byte MsgTransfFormat { get; set; }

        /// <summary>
        /// word7
        /// </summary>
        public byte VioceHeadNum { get; set; }

        /// <summary>
        /// Flags stored in the byte that follows VioceHeadNum.
        /// </summary>
        public EncDecBitValue EncDec { get; set; }

        /// <summary>
        /// word8
        /// 保留
        /// </summary>
        public byte[] R4 { get; set; }

        protected override void ParserParamBytes(BinaryReader r)
        {
            SIZE_WHOLE = r.ReadUInt16(); // 数据区总长度
        }

        /// <summary>
        /// Reads sixteen bytes in declaration order: thirteen plain bytes, the flag byte, then two
        /// reserved bytes kept verbatim.
        /// </summary>
        public override void R(BinaryReader r)
        {
            HoldTime = r.ReadByte();
            RemoteDuration = r.ReadByte();
            ActiveWait = r.ReadByte();
            ActiveResend = r.ReadByte();
            PreSendCount = r.ReadByte();
            RadioKillEnc = r.ReadByte();
            RadioActiveEnc = r.ReadByte();
            RadioCheckEnc = r.ReadByte();
            RadioKillDec = r.ReadByte();
            RadioActiveDec = r.ReadByte();
            RadioCheckDec = r.ReadByte();
            MsgTransfFormat = r.ReadByte();
            VioceHeadNum = r.ReadByte();

            EncDec.Read(r.ReadByte());

            // Kept so that W can write the reserved bytes back unchanged.
            R4 = r.ReadBytes(2);
        }

        /// <summary>
        /// Writes the fields in R's order; R4 is written as is, so it must be set, and its length
        /// decides how many bytes follow the flag byte.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            w.Write(HoldTime);
            w.Write(RemoteDuration);
            w.Write(ActiveWait);
            w.Write(ActiveResend);
            w.Write(PreSendCount);
            w.Write(RadioKillEnc);
            w.Write(RadioActiveEnc);
            w.Write(RadioCheckEnc);
            w.Write(RadioKillDec);
            w.Write(RadioActiveDec);
            w.Write(RadioCheckDec);
            w.Write(MsgTransfFormat);
            w.Write(VioceHeadNum);

            w.Write(EncDec.ToByte());

            w.Write(R4);
        }
    }
}

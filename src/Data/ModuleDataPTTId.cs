/*
 * Holds the PTT ID settings: two private ids, a type, a tone, and three timing values. R reads a
 * 32-byte block and keeps only those fields, skipping the 16-bit words between them. W writes the
 * kept fields at matching positions and fills every skipped position with zero bytes, so skipped
 * values are not kept from the source image.
 */
using System;
using System.IO;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    public class ModuleDataPTTId : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "PD";
            }
        }

        public override byte Index
        {
            get { return 18; }
        }

        public PTTIdData PTT
        {
            get;
            private set;
        }

        public ModuleDataPTTId(DataLayoutModuleInfo dmi)
            : base(dmi)
        {
            PTT = new PTTIdData();
        }

        public override void R(BinaryReader r)
        {
            PTT.PrivateId = r.ReadUInt16();
            PTT.PrivateIdTwo = r.ReadUInt16();
            // These two words are skipped; W writes four zero bytes in their place.
            r.ReadUInt16();
            r.ReadUInt16();
            PTT.PTTType = r.ReadByte();
            PTT.MdcTone = r.ReadByte();

            // Skipped; W writes two zero bytes here.
            r.ReadUInt16();
            PTT.PreTime = r.ReadUInt16();
            PTT.SyncLen = r.ReadUInt16();
            PTT.DisPlayTime = r.ReadUInt16();

            // The last seven words (14 bytes) are skipped, which brings the block read to 32
            // bytes.
            r.ReadUInt16();
            r.ReadUInt16();
            r.ReadUInt16();
            r.ReadUInt16();

            r.ReadUInt16();
            r.ReadUInt16();
            r.ReadUInt16();
        }

        public override void W(BinaryWriter w)
        {
            // Zero byte written for every position that R skips.
            byte b0 = 0;
            w.Write(PTT.PrivateId);
            w.Write(PTT.PrivateIdTwo);
            w.Write(b0);
            w.Write(b0);
            w.Write(b0);

            w.Write(b0);
            w.Write(PTT.PTTType);
            w.Write(PTT.MdcTone);
            w.Write(b0);

            w.Write(b0);
            w.Write(PTT.PreTime);
            w.Write(PTT.SyncLen);
            w.Write(PTT.DisPlayTime);

            // Fourteen zero bytes mirror the seven trailing words R skips.
            w.Write(b0);
            w.Write(b0);
            w.Write(b0);
            w.Write(b0);

            w.Write(b0);
            w.Write(b0);
            w.Write(b0);
            w.Write(b0);

            w.Write(b0);
            w.Write(b0);
            w.Write(b0);
            w.Write(b0);

            w.Write(b0);
            w.Write(b0);
        }

    }
}

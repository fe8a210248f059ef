/*
 * Holds the one-touch call table. ParserParamBytes reads a record size and a record count from the
 * parameter bytes and replaces a zero value with 4 and 5. R reads OTA_COUNT 8-byte records into
 * List and numbers them from 1. W writes back every entry of List in order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.Cps.Data
{
    public class ModuleDataPushToCall : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "PT";
            }
        }

        public override byte Index
        {
            get { return 14; }
        }

        public byte SIZE_SINGLE
        {
            get;
            set;
        }

        /// <summary>
        /// Initialised to 5 so that R reads five records even when ParserParamBytes has not set it.
        /// </summary>
        public byte OTA_COUNT
        {
            get;set;
        } = 5;

        public List<OneTouchAccesInfo> List
        {
            get;
        }

        public ModuleDataPushToCall(DataLayoutModuleInfo dmi)
            : base(dmi)
        {
            List = new List<OneTouchAccesInfo>();
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            SIZE_SINGLE = r.ReadByte();
            // A zero from the parameter bytes means the default of 4 is used.
            if (SIZE_SINGLE == 0)
            {
                SIZE_SINGLE = 4;
            }

            // A zero count would make R read nothing, so 5 is used instead.
            OTA_COUNT = r.ReadByte();
            if (OTA_COUNT == 0)
            {
                OTA_COUNT = 5;
            }
        }

        public override void R(BinaryReader r)
        {
            // Each record is a 16-bit contact id followed by six single bytes, 8 bytes in all.
            for (int i = 0; i < OTA_COUNT; i++)
            {
                OneTouchAccesInfo ota = new OneTouchAccesInfo();
                List.Add(ota);

                // Index is not stored in the record; it is the 1-based slot position, so the third
                // record gets 3.
                ota.Index = (byte)(i + 1);
                ota.ContactId = r.ReadUInt16();
                ota.FuncIndex = r.ReadByte();
                ota.ShortMsgId = r.ReadByte();
                ota.CallMode = r.ReadByte();
                ota.R1 = r.ReadByte();
                ota.R2 = r.ReadByte();
                ota.R3 = r.ReadByte();
            }
        }

        public override void W(BinaryWriter w)
        {
            // Writes all entries of List; the written record count follows List.Count, not
            // OTA_COUNT.
            for (var i = 0; i < List.Count; i++)
            {
                OneTouchAccesInfo ota = List[i];

                w.Write(ota.ContactId);
                w.Write(ota.FuncIndex);
                w.Write(ota.ShortMsgId);
                w.Write(ota.CallMode);
                w.Write(ota.R1);
                w.Write(ota.R2);
                w.Write(ota.R3);
            }
        }
    }

    /// <summary>
    /// One one-touch record. Index is the 1-based slot number and is never written; the other
    /// fields follow the record's byte order.
    /// </summary>
    public class OneTouchAccesInfo
    {
        public byte Index
        {
            get;
            set;
        }

        public byte CallMode
        {
            get;set;
        }

        public byte R1
        {
            get;set;
        }

        public byte R2
        {
            get;set;
        }

        public byte R3
        {
            get;set;
        }

        public ushort ContactId
        {
            get;set;
        }

        public byte FuncIndex
        {
            get;set;
        }

        public byte ShortMsgId
        {
            get;set;
        }
    }
}

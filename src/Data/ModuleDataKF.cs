/*
 * Holds the key-to-function assignment table. ParserParamBytes reads the table limits from the
 * parameter bytes. R skips a 100-byte leading block and then reads one 4-byte record per key. The
 * record count comes from KFValidCnt in the radio function definitions of the layout header, not
 * from this module's data. W seeks over the same 100 bytes, which leaves them as they are in the
 * stream, and writes every entry in KeyFuncs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    public class ModuleDataKF : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "KF";
            }
        }

        public override byte Index
        {
            get { return 8; }
        }

        public ushort MAX_KEYSFUNC_LIST_LEN
        {
            get;
            private set;
        }

        public byte SIZE_OF_KEY_FUNCTION
        {
            get;
            private set;
        }

        public byte MAX_SUPPORT_FUNCTION
        {
            get;
            private set;
        }

        /// <summary>
        /// Filled by R in record order; W writes the entries back in this order.
        /// </summary>
        public List<KeyFunctionInfo> KeyFuncs = new List<KeyFunctionInfo>();

        public ModuleDataKF(DataLayoutModuleInfo dmi)
            : base(dmi)
        {

        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_KEYSFUNC_LIST_LEN = r.ReadUInt16();
            SIZE_OF_KEY_FUNCTION = r.ReadByte();
            MAX_SUPPORT_FUNCTION = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            // The first 100 bytes are not parsed; W seeks past them instead of writing them.
            r.ReadBytes(100);

            // The record count comes from the layout header, so the table can hold fewer records
            // than MAX_KEYSFUNC_LIST_LEN.
            for (var i = 0; i < DMI.Header.RadioFuncDefs.KFValidCnt; i++)
            {
                KeyFunctionInfo kf = new KeyFunctionInfo();
                kf.KeyIndex = r.ReadByte();
                kf.FuncIndexOfShortPress = r.ReadByte();
                kf.FuncIndexOfLongPress = r.ReadByte();
                kf.R1 = r.ReadByte();
                KeyFuncs.Add(kf);
            }
        }

        public override void W(BinaryWriter w)
        {
            w.Seek(100, SeekOrigin.Current);
            // Writes every list entry, so entries added or removed after R change the number of
            // records written.
            for (int i = 0; i < KeyFuncs.Count; i++)
            {
                KeyFunctionInfo kf = KeyFuncs[i];
                w.Write(kf.KeyIndex);
                w.Write(kf.FuncIndexOfShortPress);
                w.Write(kf.FuncIndexOfLongPress);
                w.Write(kf.R1);
            }
        }

    }

    /// <summary>
    /// One 4-byte record: the key, the function for a short press, the function for a long press,
    /// and one more byte kept as read.
    /// </summary>
    public class KeyFunctionInfo
    {
        public byte KeyIndex
        {
            get;
            set;
        }

        public byte FuncIndexOfShortPress
        {
            get;
            set;
        }

        public byte FuncIndexOfLongPress
        {
            get;
            set;
        }

        public byte R1
        {
            get;
            set;
        }
    }

}

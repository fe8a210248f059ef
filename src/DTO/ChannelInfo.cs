/*
 * Wraps a ChannelInfoStruct record in a class whose properties read and write the record's fields
 * directly, so edits made through the properties are what ToBytes later marshals. Byte flags in
 * the record appear as bools, with true stored as 1 and false as 0. Name lives only on the class
 * and is never part of the marshalled bytes.
 */
using Ralmevik.Cps.Helpers;
using System;

namespace Ralmevik.Cps.DTO
{
    public class ChannelInfo
    {
        /// <summary>
        /// Backing record for every property except Name; ToBytes serializes exactly this value.
        /// </summary>
        private ChannelInfoStruct _si;
        public byte ChanIndex { get { return _si.ChanIndex; } set { _si.ChanIndex = value; } }
        public byte ChanType { get { return _si.ChanType; } set { _si.ChanType = value; } }
        /// <summary>
        /// Only a stored 1 reads as true; any other byte, such as 2, reads as false. The same rule
        /// holds for the other bool properties.
        /// </summary>
        public bool Vox { get { return _si.Vox == 1; } set { _si.Vox = (byte)(value ? 1 : 0); } }
        public byte Power { get { return _si.Power; } set { _si.Power = value; } }
        public UInt32 RxFreq { get { return _si.RxFreq; } set { _si.RxFreq = value; } }
        public UInt32 TxFreq { get { return _si.TxFreq; } set { _si.TxFreq = value; } }
        public UInt32 DefaultCall { get { return _si.DefaultCall; } set { _si.DefaultCall = value; } }
        public byte ColorCode { get { return _si.ColorCode; } set { _si.ColorCode = value; } }
        public byte TimeSlot { get { return _si.TimeSlot; } set { _si.TimeSlot = value; } }
        public bool IsPoliteCall { get { return _si.IsPoliteCall == 1; } set { _si.IsPoliteCall = (byte)(value ? 1 : 0); } }
        public byte EmrSys { get { return _si.EmrSys; } set { _si.EmrSys = value; } }
        public byte Encry { get { return _si.Encry; } set { _si.Encry = value; } }
        public byte TypeWideNarrow { get { return _si.TypeWideNarrow; } set { _si.TypeWideNarrow = value; } }
        public byte RxCtdcs { get { return _si.RxCtdcs; } set { _si.RxCtdcs = value; } }
        public bool RxCtdcsInvert { get { return _si.RxCtdcsInvert == 1; } set { _si.RxCtdcsInvert = (byte)(value ? 1 : 0); } }
        public bool TxCtdcsInvert { get { return _si.TxCtdcsInvert == 1; } set { _si.TxCtdcsInvert = (byte)(value ? 1 : 0); } }
        public byte TxCtdcs { get { return _si.TxCtdcs; } set { _si.TxCtdcs = value; } }
        public bool ScanEnable { get { return _si.ScanEnable == 1; } set { _si.ScanEnable = (byte)(value ? 1 : 0); } }
        public byte ScanSelectList { get { return _si.ScanSelectList; } set { _si.ScanSelectList = value; } }
        public byte TxContactsIdx { get { return _si.TxContactsIdx; } set { _si.TxContactsIdx = value; } }
        public byte RxGrpListIdx { get { return _si.RxGrpListIdx; } set { _si.RxGrpListIdx = value; } }
        public string Name { get; set; }
        /// <summary>
        /// Assigns r, then writes each field back through its property; for the bool-backed fields
        /// this turns any byte other than 1 into 0, so a record with Vox = 2 ends up with Vox = 0.
        /// </summary>
        public ChannelInfo(ChannelInfoStruct r)
        {
            _si = r;
            ChanIndex = r.ChanIndex;
            ChanType = r.ChanType;
            Vox = r.Vox == 1;
            Power = r.Power;
            RxFreq = r.RxFreq;
            TxFreq = r.TxFreq;
            DefaultCall = r.DefaultCall;
            ColorCode = r.ColorCode;
            TimeSlot = r.TimeSlot;
            IsPoliteCall = r.IsPoliteCall == 1;
            EmrSys = r.EmrSys;
            Encry = r.Encry;
            TypeWideNarrow = r.TypeWideNarrow;
            RxCtdcs = r.RxCtdcs;
            RxCtdcsInvert = r.RxCtdcsInvert == 1;
            TxCtdcsInvert = r.TxCtdcsInvert == 1;
            TxCtdcs = r.TxCtdcs;
            ScanEnable = r.ScanEnable == 1;
            ScanSelectList = r.ScanSelectList;
            TxContactsIdx = r.TxContactsIdx;
            RxGrpListIdx = r.RxGrpListIdx;
        }

        /// <summary>
        /// Marshals the record into its unmanaged byte layout through MyConverter; Name is not
        /// included.
        /// </summary>
        public byte[] ToBytes()
        {
            return MyConverter.StructureToByte(_si);
        }

        /// <summary>
        /// Builds a new wrapper from the current record; Name is not passed along, so the clone's
        /// Name starts null and its ToString falls back to the index.
        /// </summary>
        public ChannelInfo DeepClone()
        {
            return new ChannelInfo(_si);
        }

        /// <summary>
        /// Falls back to the index when Name is null or empty, e.g. "7" for ChanIndex 7.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Name))
            {
                return Name;
            }
            return ChanIndex.ToString();
        }
    }
}

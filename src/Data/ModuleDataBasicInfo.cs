/*
 * Holds the device identity block: six text fields whose widths come from per-module parameter
 * bytes, followed by a 24-byte last-write timestamp. ParserParamBytes reads those widths, and R
 * and W use them to size every string, so the widths must be read before either call. R also
 * derives a frequency range from the HzRange text and parses the timestamp into LastWriteTime. W
 * writes the stored text fields but replaces the timestamp with the current local time.
 */
using System;
using System.IO;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    public sealed class ModuleDataBasicInfo:ModuleData
    {
        public override string ShortName => "BI";
        public override byte Index => 0x01;
        public byte MAX_SERIAL_NUM_LEN { get; private set; }
        public byte MAX_DEV_NAME_LEN { get; private set; }
        public byte MAX_DEV_CODE_LEN { get; private set; }
        public byte MAX_DEV_TYPE_LEN { get; private set; }
        public byte MAX_FREQ_RANGE_LEN { get; private set; }
        public byte MAX_SOFT_VER_LEN { get; private set; }
        public double MaxFreq { get; private set; }
        public double MinFreq { get; private set; }
        /// <summary>
        /// Scales the MHz bounds that R parses by 1e6 and truncates to a whole number: 470 gives
        /// 470000000.
        /// </summary>
        public uint MaxFreqValue => (uint)(MaxFreq*1e6);
        public uint MinFreqValue => (uint)(MinFreq*1e6);
        public UeDeviceBasicInfo BasicInfo { get; }
        public const int LengthOfLastWriteTimeStampBytes = 24;
        public string LastWriteTimeStampString { get; private set; }

        public DateTime LastWriteTime { get; private set; }
        
        public ModuleDataBasicInfo(DataLayoutModuleInfo dmi) : base(dmi)
        {
            BasicInfo = new UeDeviceBasicInfo();
        }

        /// <summary>
        /// Reads the six field widths in the same order that R and W use them.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_SERIAL_NUM_LEN = r.ReadByte();
            MAX_DEV_NAME_LEN = r.ReadByte();
            MAX_DEV_CODE_LEN = r.ReadByte();
            MAX_DEV_TYPE_LEN = r.ReadByte();
            MAX_FREQ_RANGE_LEN = r.ReadByte();
            MAX_SOFT_VER_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            BasicInfo.Sn = r.ReadStringGBK(MAX_SERIAL_NUM_LEN, true);
            BasicInfo.DeviceName = r.ReadStringGBK(MAX_DEV_NAME_LEN, true);
            BasicInfo.KindCode = r.ReadStringGBK(MAX_DEV_CODE_LEN, true);
            BasicInfo.MechineType = r.ReadStringGBK(MAX_DEV_TYPE_LEN, true);
            BasicInfo.HzRange = r.ReadStringGBK(MAX_FREQ_RANGE_LEN,true);
            BasicInfo.Ver = r.ReadStringGBK(MAX_SOFT_VER_LEN, true);
            // The timestamp field is always 24 bytes, whatever the parameter bytes say.
            LastWriteTimeStampString = r.ReadStringGBK(LengthOfLastWriteTimeStampBytes, true);
            LastWriteTime = ParserTimeStringToDateTime(LastWriteTimeStampString);
            // Upper-cases HzRange and splits it on '-': '400MHz-470MHz' gives MinFreq 400 and
            // MaxFreq 470. The first part must contain MHZ, while the second part may omit it.
            // Text that fails to parse sets that bound to 0. A range that does not split into
            // exactly two parts leaves both bounds as they were.
            var fsplit = BasicInfo.HzRange.ToUpper().Split('-');
            if (fsplit.Length == 2 && fsplit[0].IndexOf("MHZ") >= 0)
            {
                var usubidx = fsplit[0].IndexOf("MHZ");
                var minstr = fsplit[0].Substring(0, usubidx);
                double minVal = 0;
                double.TryParse(minstr,out minVal);
                MinFreq = minVal;
                minVal = 0;
                var usubidxmax = fsplit[1].IndexOf("MHZ");
                double.TryParse(usubidxmax >= 0 ? fsplit[1].Substring(0, usubidxmax) : fsplit[1], out minVal);
                MaxFreq = minVal;
            }
        }

        public override void W(BinaryWriter w)
        {
            w.WriteStringGBKWithMaxLength(BasicInfo.Sn, MAX_SERIAL_NUM_LEN);
            w.WriteStringGBKWithMaxLength(BasicInfo.DeviceName, MAX_DEV_NAME_LEN);
            w.WriteStringGBKWithMaxLength(BasicInfo.KindCode, MAX_DEV_CODE_LEN);
            w.WriteStringGBKWithMaxLength(BasicInfo.MechineType, MAX_DEV_TYPE_LEN);
            w.WriteStringGBKWithMaxLength(BasicInfo.HzRange, MAX_FREQ_RANGE_LEN);
            w.WriteStringGBKWithMaxLength(BasicInfo.Ver, MAX_SOFT_VER_LEN);
            // Stamps the write with local time in 'yyyy.MM.dd HH:mm:ss d' form, where d is the
            // weekday from 1 to 7. DayOfWeek counts Sunday as 0, so Sunday is written as 7. The
            // result is 21 characters, which fits the 24-byte field.
            var now = DateTime.Now;
            var week = (byte)now.DayOfWeek;
            if (week == 0) week = 7;
            var data = $"{now.ToString("yyyy.MM.dd HH:mm:ss")} {week}";
            w.WriteStringGBKWithMaxLength(data, LengthOfLastWriteTimeStampBytes);
        }

        private static readonly DateTime _zTime = new DateTime(2018,1,1);
        /// <summary>
        /// Parses the 'date time weekday' text that W produces, and needs exactly three
        /// space-separated parts; the weekday part is not checked. Returns DateTime.MinValue for
        /// empty text or a malformed date. Returns the date alone at midnight when only the time
        /// part is malformed. Returns DateTime.MinValue when any number is out of range, because
        /// the DateTime constructor's exception is caught.
        /// </summary>
        private static DateTime ParserTimeStringToDateTime(string strTime)
        {
            var defTime = DateTime.MinValue;
            if (string.IsNullOrEmpty(strTime)) return defTime;
            try
            {
                var spTime = strTime.Split(' ');
                if (spTime.Length != 3) return defTime;
                string[] splDate = spTime[0].Split('.');
                if(splDate.Length!=3) return defTime;
                var yy = 0;
                var mm = 0;
                var dd = 0;
                if (!int.TryParse(splDate[0], out yy)) return defTime;
                if (!int.TryParse(splDate[1], out mm)) return defTime;
                if (!int.TryParse(splDate[2], out dd)) return defTime;
                defTime=new DateTime(yy,mm,dd);
                string[] splTime = spTime[1].Split(':');
                if (splTime.Length != 3) return defTime;
                var h = 0;
                var m = 0;
                var s = 0;
                if (!int.TryParse(splTime[0], out h)) return defTime;
                if (!int.TryParse(splTime[1], out m)) return defTime;
                if (!int.TryParse(splTime[2], out s)) return defTime;
                defTime=new DateTime(yy,mm,dd,h,m,s);
                return defTime;
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
    }
}

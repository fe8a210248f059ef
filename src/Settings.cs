/*
 * Holds program settings as static properties with built-in defaults. ReTryLoad fills them by
 * reflection: each key in the [Settings] section of an INI file names a public static property,
 * and its trimmed text is converted to that property's type. Every call overwrites only the keys
 * its file holds, so when Load and a model file are both read, whichever runs last wins. Save
 * writes back just LangDef into the existing file.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using IniParser;
using IniParser.Model;

namespace Ralmevik.Cps
{
    /// <summary>
    /// Program settings, read from the [Settings] section of Settings.cfg beside the exe
    /// (key = member name). A radio-model .ini read by ReTryLoad overrides the keys it holds.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Reading and Save share this section name; keys in any other section are never looked at.
        /// </summary>
        private const string Section = "Settings";

        /// <summary>
        /// The path is resolved against the application base directory, so the file is found no
        /// matter what the working directory is.
        /// </summary>
        public static string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.cfg"); }
        }

        #region Application
        /// <summary>
        /// An initializer is the value kept when no file sets the key. A key must match the
        /// property name exactly, including case, because the lookup does not ignore case.
        /// </summary>
        public static string Title { get; set; } = "Ralmevik CPS";
        public static string MainTitle { get; set; } = "";
        public static string LangDef { get; set; } = "en";
        public static bool DebugMode { get; set; }
        public static string Web { get; set; } = "";
        public static string DebuggingDocumentCN { get; set; } = "";
        public static string DebuggingDocumentEN { get; set; } = "";
        public static string FileExt { get; set; } = ".accps";
        public static string FileExtFilter { get; set; } = "Codeplug (*.accps)|*.accps|All files (*.*)|*.*";
        #endregion

        #region Build
        public static bool IsRCA { get; set; }
        public static bool IsIXBETIA { get; set; }
        public static bool IsHL { get; set; }
        public static string ModuleNumberRCA { get; set; } = "";
        public static string ModuleNumberIXBETIA { get; set; } = "";
        #endregion

        #region Communication
        public static CpsMode RunMode { get; set; } = CpsMode.SerialPort;
        public static bool IsOnHostSelect { get; set; }
        public static bool IsRalmevikHost { get; set; }
        public static string PortName { get; set; } = "";
        public static string RadioPassword { get; set; } = "";
        /// <summary>
        /// WPassword has no initializer and stays null unless a file sets it.
        /// </summary>
        public static string WPassword { get; set; }
        /// <summary>
        /// Converted through Convert.ChangeType, so "1" becomes 1, and text outside 0 to 255 throws
        /// an overflow error from ReTryLoad.
        /// </summary>
        public static byte PassValidType { get; set; } = 1;
        public static int CpsDataStructVersion { get; set; } = 105;
        /// <summary>
        /// These names start in lower case, so a key spelled "BaudRate" matches no property and is
        /// skipped.
        /// </summary>
        public static int baudRate { get; set; } = 115200;
        public static int baudRateHigh { get; set; } = 115200;
        /// <summary>
        /// In a file this is written as a comma list: "115200, 230400" becomes {115200, 230400}.
        /// Empty pieces are dropped, so an empty value gives an empty array.
        /// </summary>
        public static int[] HighRates { get; set; } = { 115200, 230400, 460800, 921600 };
        /// <summary>
        /// Enum settings such as this one are parsed ignoring case, so "even" sets Parity.Even.
        /// </summary>
        public static Parity parity { get; set; } = Parity.None;
        public static int dataBits { get; set; } = 8;
        public static StopBits stopBits { get; set; } = StopBits.One;
        public static int NetwaitInterval { get; set; } = 1000;
        #endregion

        #region Runtime
        /// <summary>
        /// These have no file-independent defaults beyond zero and false; any key of the same name
        /// in a loaded file still sets them.
        /// </summary>
        public static int ModuleOffsetStart { get; set; }
        public static int ModuleOffsetEnd { get; set; }
        public static bool IsNoWriteEncrpty { get; set; }
        public static bool SecretKey_EnhancedEncryption { get; set; }
        #endregion

        #region Visibility
        /// <summary>
        /// The visibility flags default to true. A file value of "false", in any case, turns a flag
        /// off; "0" or "1" is not accepted for a bool and throws a format error.
        /// </summary>
        public static bool BasicSettingModule_KeyLockVisable { get; set; } = true;
        public static bool BasicSettingModule_LoneWorkVisable { get; set; } = true;
        public static bool BasicSettingModule_KeyToneVisable { get; set; } = true;
        public static bool BasicSettingModule_BackLightTimeVisable { get; set; } = true;
        public static bool BasicSettingModule_VolumeLevelFollowVisable { get; set; } = true;
        public static bool BasicSettingModule_BrightnessVisable { get; set; } = true;
        public static bool BasicSettingModule_PowerSaveEnableVisable { get; set; } = true;
        public static bool BasicSettingModule_ChannelAccessRoleVisable { get; set; } = true;
        public static bool BasicSettingModule_VoiceAnnVisable { get; set; } = true;
        public static bool BasicSettingModule_TailToneVisable { get; set; } = true;
        public static bool BasicSettingModule_LangsVisable { get; set; } = true;
        public static bool BasicSettingModule_RemoteToneVisable { get; set; } = true;
        public static bool BasicSettingModule_CampanderEnableVisable { get; set; } = true;
        public static bool BasicSettingModule_DebugModeVisable { get; set; } = true;
        public static bool BasicSettingModule_MicOptimizeVisable { get; set; } = true;
        public static bool BasicSettingModule_SpeakerOptimizeVisable { get; set; } = true;
        public static bool BasicSettingModule_DeNoiseVisable { get; set; } = true;
        public static bool BasicSettingModule_NEqSwitchVisable { get; set; } = true;
        public static bool BasicSettingModule_VALevelVisable { get; set; } = true;
        public static bool BasicSettingModule_ToneLevelVisable { get; set; } = true;
        public static bool BasicSettingModule_EarphoneVALevelVisable { get; set; } = true;
        public static bool BasicSettingModule_EarphoneToneLevelVisable { get; set; } = true;
        public static bool BasicSettingModule_DigMicGainVisable { get; set; } = true;
        public static bool BasicSettingModule_DigMicEarGainVisable { get; set; } = true;
        public static bool BasicSettingModule_DigSpkGainVisable { get; set; } = true;
        public static bool BasicSettingModule_DigSpkEarGainVisable { get; set; } = true;
        public static bool BasicSettingModule_AnaMicGainVisable { get; set; } = true;
        public static bool BasicSettingModule_AnaMicEarGainVisable { get; set; } = true;
        public static bool BasicSettingModule_AnaSpkGainVisable { get; set; } = true;
        public static bool BasicSettingModule_AnaSpkEarGainVisable { get; set; } = true;
        public static bool BasicSettingModule_VibrateVisable { get; set; } = true;
        public static bool BasicSettingModule_VoiceRecordVisable { get; set; } = true;
        public static bool BasicSettingModule_TotVisable { get; set; } = true;
        public static bool BasicSettingModule_ChannelHoldTimeVisable { get; set; } = true;
        public static bool BasicSettingModule_SqVisable { get; set; } = true;
        public static bool BasicSettingModule_VoxFlagVisable { get; set; } = true;
        public static bool BasicSettingModule_VoxLvVisable { get; set; } = true;
        public static bool BasicSettingModule_VoxUnderDetectTimeVisable { get; set; } = true;
        public static bool ChannelModule_DiEncGrpVisable { get; set; } = true;
        public static bool ChannelModule_DiScanEnableVisable { get; set; } = true;
        public static bool ChannelModule_AnSignalingVisable { get; set; } = true;
        public static bool ChannelModule_AnaEmergencySysVisable { get; set; } = true;
        public static bool ChannelModule_DiEmergencySysVisable { get; set; } = true;
        public static bool ChannelModule_DiPttStrategyVisable { get; set; } = true;
        public static bool ChannelModule_DiRoamingVisable { get; set; } = true;
        public static bool ChannelModule_DiPrivateConfirmVisable { get; set; } = true;
        public static bool ChannelModule_DiDirectTDMAVisable { get; set; } = true;
        public static bool ChannelModule_DiSlotVisable { get; set; } = true;
        public static bool ChannelModule_DiRcvGroupIndexVisable { get; set; } = true;
        public static bool ChannelModule_DiPowerVisable { get; set; } = true;
        public static bool ChannelModule_DiPoliteVisable { get; set; } = true;
        public static bool ChannelModule_DiDefCallVisable { get; set; } = true;
        public static bool ChannelModule_DiAutoRomaningVisable { get; set; } = true;
        public static bool ChannelModule_DiAESModeVisable { get; set; } = true;
        public static bool ChannelModule_DiMicConfirmedVisable { get; set; } = true;
        public static bool ChannelModule_DiAESAuthVisable { get; set; } = true;
        public static bool ChannelModule_DiMultiKeyDecryptionVisable { get; set; } = true;
        public static bool ChannelModule_DiRandomEncryptionVisable { get; set; } = true;
        public static bool ChannelModule_DiMsgEncryptSwitchVisable { get; set; } = true;
        public static bool ChannelModule_LimitFreq { get; set; } = true;
        public static bool ChannelModule_AnPowerHigh { get; set; } = true;
        public static bool GPSModule_GPSReportVisable { get; set; } = true;
        public static bool KeyModule_WhistleAlarmVisable { get; set; } = true;
        public static bool KeyModule_WorkAloneVisable { get; set; } = true;
        public static bool DoubleToneModule_Parmater { get; set; } = true;
        #endregion

        /// <summary>
        /// Reads Settings.cfg; a missing file or key keeps the defaults.
        /// </summary>
        public static void Load()
        {
            // Load behaves exactly like ReTryLoad on the configuration path, so a missing file is
            // not an error.
            ReTryLoad(FileName);
        }

        /// <summary>
        /// Reads another settings file (a radio model .ini) over the current values.
        /// </summary>
        public static void ReTryLoad(string path)
        {
            // A missing file returns without touching any property.
            if (!File.Exists(path))
            {
                return;
            }
            IniData data = new FileIniDataParser().ReadFile(path);
            // A file with no [Settings] section is ignored as a whole.
            if (!data.Sections.ContainsSection(Section))
            {
                return;
            }
            foreach (KeyData key in data[Section])
            {
                // A key that matches no property is skipped, and so is a read-only one such as
                // FileName, which has no setter.
                PropertyInfo p = typeof(Settings).GetProperty(key.KeyName, BindingFlags.Public | BindingFlags.Static);
                if (p != null && p.CanWrite)
                {
                    // Each key is applied as soon as it is parsed. If one value fails to convert,
                    // the exception leaves ReTryLoad, and the keys before it stay applied while
                    // those after it are never read.
                    p.SetValue(null, Parse(p.PropertyType, key.Value.Trim()));
                }
            }
        }

        /// <summary>
        /// Writes the chosen language back to Settings.cfg, keeping the other keys.
        /// </summary>
        public static void Save()
        {
            FileIniDataParser parser = new FileIniDataParser();
            // The existing file is read first, so its other keys and sections are written back
            // unchanged beside LangDef.
            IniData data = File.Exists(FileName) ? parser.ReadFile(FileName) : new IniData();
            // LangDef is the only property persisted; any other setting changed at run time is
            // lost when the program ends.
            data[Section]["LangDef"] = LangDef;
            parser.WriteFile(FileName, data);
        }

        /// <summary>
        /// The checks run in a fixed order: enums first, then int arrays, then everything else
        /// through Convert.ChangeType. Strings come back as given, and bool, int and byte are
        /// parsed from the text.
        /// </summary>
        private static object Parse(Type type, string text)
        {
            if (type.IsEnum)
            {
                // The third argument makes the name match ignore case. Numeric text such as "2" is
                // also accepted, as Enum.Parse allows.
                return Enum.Parse(type, text, true);
            }
            if (type == typeof(int[]))
            {
                // Each piece is trimmed before parsing, so spaces after commas are harmless, while
                // a non-numeric piece throws a format error.
                return text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s.Trim())).ToArray();
            }
            return Convert.ChangeType(text, type);
        }
    }
}

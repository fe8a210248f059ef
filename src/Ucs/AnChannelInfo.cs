/*
 * Builds fixed option lists for channel settings, each pairing a byte or ushort value with display
 * text. Each class fills its own shared static list once, in its static constructor, the first
 * time the class is used. The ChangeLanguages methods then replace each entry's text by looking up
 * its TextToken in the given I18n object. The signaling list depends on the currently loaded file,
 * and the tail-tone list depends on Settings.IsHL, so both reflect the state at first access only.
 * ChannelPanelEventArgs carries a position, a channel type and a Dir between channel panels.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    public class FreqInfo : LangchangeAbleText<byte>
    {
        /// <summary>
        /// Value matches the list position, 0 through 13. Every entry has an empty TextToken and
        /// this class declares no ChangeLanguages, so these texts are shown exactly as written.
        /// </summary>
        public static readonly List<FreqInfo> freqInfos = new List<FreqInfo>();

        static FreqInfo()
        {
            freqInfos.Add(new FreqInfo { Value = 0, TextToken = "", Text = "01   154.600 \u00A0 25.0" });
            freqInfos.Add(new FreqInfo { Value = 1, TextToken = "", Text = "02   154.570 \u00A0 25.0" });
            freqInfos.Add(new FreqInfo { Value = 2, TextToken = "", Text = "19   151.820 \u00A0 12.5" });
            freqInfos.Add(new FreqInfo { Value = 3, TextToken = "", Text = "20   151.880 \u00A0 12.5" });
            freqInfos.Add(new FreqInfo { Value = 4, TextToken = "", Text = "21   151.940 \u00A0 12.5" });
            freqInfos.Add(new FreqInfo { Value = 5, TextToken = "", Text = "22   154.600 \u00A0 12.5" });
            freqInfos.Add(new FreqInfo { Value = 6, TextToken = "", Text = "23   154.570 \u00A0 12.5" });
            freqInfos.Add(new FreqInfo { Value = 7, TextToken = "", Text = "W1   162.400 \u00A0 25.0" });
            freqInfos.Add(new FreqInfo { Value = 8, TextToken = "", Text = "W2   162.425 \u00A0 25.0" });
            freqInfos.Add(new FreqInfo { Value = 9, TextToken = "", Text = "W3   162.450 \u00A0 25.0" });
            freqInfos.Add(new FreqInfo { Value = 10, TextToken = "", Text = "W4   162.475 \u00A0 25.0" });
            freqInfos.Add(new FreqInfo { Value = 11, TextToken = "", Text = "W5   162.500 \u00A0 25.0" });
            freqInfos.Add(new FreqInfo { Value = 12, TextToken = "", Text = "W6   162.525 \u00A0 25.0" });
            freqInfos.Add(new FreqInfo { Value = 13, TextToken = "", Text = "W7   162.550 \u00A0 25.0" });
        }
    }

    /// <summary>
    /// Event data for a channel panel: the index the panel is at, the channel type byte and a Dir.
    /// </summary>
    public class ChannelPanelEventArgs : EventArgs
    {
        public int CurrentIndex { get; set; }

        public byte ChannelType { get; set; }

        public Dir Dir { get; set; }
    }

    public class PttStrategyInfo : LangchangeAbleText<byte>
    {
        public static readonly List<PttStrategyInfo> AnaAllItem = new List<PttStrategyInfo>();

        public static readonly List<PttStrategyInfo> DiAllItem = new List<PttStrategyInfo>();

        static PttStrategyInfo()
        {
            // The analog and digital lists use the same values 0 to 2. They differ in token prefix
            // and in the text of the value 1 entry.
            AnaAllItem.Add(new PttStrategyInfo { Value = 0, TextToken = "AnChannel.PttStrategy.0", Text = "始终" });
            AnaAllItem.Add(new PttStrategyInfo { Value = 1, TextToken = "AnChannel.PttStrategy.1", Text = "亚音匹配" });
            AnaAllItem.Add(new PttStrategyInfo { Value = 2, TextToken = "AnChannel.PttStrategy.2", Text = "信道空闲" });

            DiAllItem.Add(new PttStrategyInfo { Value = 0, TextToken = "DiChannel.PttStrategy.0", Text = "始终" });
            DiAllItem.Add(new PttStrategyInfo { Value = 1, TextToken = "DiChannel.PttStrategy.1", Text = "色码不匹配" });
            DiAllItem.Add(new PttStrategyInfo { Value = 2, TextToken = "DiChannel.PttStrategy.2", Text = "信道空闲" });
        }


        /// <summary>
        /// Must be called again after each language switch. The lists keep the text from the
        /// previous lookup, or the built-in default text until the first call.
        /// </summary>
        public static void ChangeLanguages(I18n lang)
        {
            AnaAllItem.ForEach(a => a.ChangeLanguage(lang));
            DiAllItem.ForEach(a => a.ChangeLanguage(lang));
        }
    }

    public class NScamblerInfo : LangchangeAbleText<byte>
    {
        public static readonly List<NScamblerInfo> NScamblerInfoItem = new List<NScamblerInfo>();

        static NScamblerInfo()
        {
            NScamblerInfoItem.Add(new NScamblerInfo { Value = 0, TextToken = "AnChannel.NScambler.0", Text = "关" });
            NScamblerInfoItem.Add(new NScamblerInfo { Value = 1, TextToken = "AnChannel.NScambler.1", Text = "开" });
        }

        public static void ChangeLanguages(I18n lang)
        {
            NScamblerInfoItem.ForEach(a => a.ChangeLanguage(lang));
        }
    }

    public class SignalingInfo : LangchangeAbleText<byte>
    {
        public static readonly List<SignalingInfo> signnalInfos = new List<SignalingInfo>();

        static SignalingInfo()
        {
            signnalInfos.Add(new SignalingInfo { Value = 0, TextToken = "AnChannel.Signaling.0", Text = "无" });
            signnalInfos.Add(new SignalingInfo { Value = 2, TextToken = "AnChannel.Signaling.2", Text = "DTMF" });

            // The Count check keeps index 17 in range. This runs only on first use, so
            // App.Instance.CurrentFile must already be loaded then. Loading another file later
            // does not rebuild the list. With the module enabled the order is 0, 2, 1, 3, so look
            // entries up by Value, not by position.
            if (Core.App.Instance.CurrentFile.Data.Header.ModulesInfo.Count > 17 && Core.App.Instance.CurrentFile.Data.Header.ModulesInfo[17].Enable)
            {
                signnalInfos.Add(new SignalingInfo { Value = 1, TextToken = "AnChannel.Signaling.1", Text = "MDC" });
            }

            signnalInfos.Add(new SignalingInfo { Value = 3, TextToken = "AnChannel.Signaling.3", Text = "2-Tone" });
        }

        public static void ChangeLanguages(I18n lang)
        {
            signnalInfos.ForEach(a => a.ChangeLanguage(lang));
        }
    }

    public class MdcToneInfo : LangchangeAbleText<byte>
    {
        public static readonly List<MdcToneInfo> mdcToneInfos = new List<MdcToneInfo>();

        static MdcToneInfo()
        {
            mdcToneInfos.Add(new MdcToneInfo { Value = 0, TextToken = "", Text = "none", });
            mdcToneInfos.Add(new MdcToneInfo { Value = 1, TextToken = "", Text = "MDC Tone", });
        }
    }

    public class uc_TailToneInfo
    {
        /// <summary>
        /// Static field initializers run before the static constructor body, so all seven entries
        /// exist when the IsHL adjustment runs. The property has no setter, but the list itself can
        /// still be changed.
        /// </summary>
        public static List<uc_TailToneInfo> Values { get; }= new List<uc_TailToneInfo>
        {
            new uc_TailToneInfo { Lv = 0, Desc = "OFF" },
            new uc_TailToneInfo { Lv = 550, Desc = "55Hz" },
            new uc_TailToneInfo { Lv = 620, Desc = "62Hz" },
            new uc_TailToneInfo { Lv = 1344, Desc = "134.4Hz" },
            new uc_TailToneInfo { Lv = 120, Desc = "120°" },
            new uc_TailToneInfo { Lv = 180, Desc = "180°" },
            new uc_TailToneInfo { Lv = 240, Desc = "240°" },
        };

        static uc_TailToneInfo()
        {
            // For IsHL, the 550 entry is relabeled and the 620 entry removed, leaving six entries.
            // Because the removal comes after index 1, the 550 entry stays at index 1.
            if (Settings.IsHL)
            {
                Values[1].Desc = "频率尾音";
                Values.RemoveAll(t => t.Lv == 620);
            }
        }

        public ushort Lv { get; set; }

        public string Desc { get; set; }

        /// <summary>
        /// Returns Desc, so any control that renders items through ToString shows the label.
        /// </summary>
        public override string ToString()
        {
            return Desc;
        }

        /// <summary>
        /// Writes to position 1, which holds the 550 entry whether or not IsHL removed the 620
        /// entry. Any change to the list order above would make this relabel the wrong item.
        /// </summary>
        public static void Change550Lang(I18n lang)
        {
            Values[1].Desc = lang.GetString("BaseConfigsModule.EndEliminate.550");
        }
    }
}

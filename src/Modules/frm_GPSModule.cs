/*
 * Edits the GPS settings held in the module's MData through the designer's controls. The
 * constructor fills the dropdowns, assigns language tokens and, when MData exists, copies it into
 * the controls with BindUi. CollectValues copies the control state back and substitutes fixed
 * defaults for empty selections. ChangeLanguage retranslates, refills the lists and rebinds from
 * MData, so control edits not yet collected are replaced. The Load handler then hides rows
 * according to Settings.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Pages;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ralmevik.Cps.Modules
{
    public partial class frm_GPSModule : frm_PageBase, IModulePanel
    {
        private readonly GPSModule _m;
        /// <summary>
        /// Report interval choices in seconds. The items must stay ushort because BindUi and
        /// CollectValues only accept ushort items; any other element type would never match and
        /// would fall back to the defaults.
        /// </summary>
        private ushort[] ReportTimeList = { 10, 20, 30, 40, 50, 60, 120, 180, 240, 300, 360, 480, 600 };
        private ushort[] ReportDistanceList = { 10, 20, 30, 40, 50, 60, 70, 80, 90, 100, 200, 300, 400, 500, 600, 700, 800, 900, 1000 };
        /// <summary>
        /// Lone-work time choices, also ushort for the same pattern matches; 600 is the default
        /// used by BindUi and CollectValues.
        /// </summary>
        private ushort[] AloneTimeList = { 60, 120, 180, 240, 300, 360, 420, 480, 540, 600, 1200, 1800, 3600 };
        /// <summary>
        /// Time-zone dropdown item: Msg is the stored byte and Desc is the displayed offset, Desc =
        /// Msg - 12, so Msg 0 shows -12, Msg 12 shows 0 and Msg 24 shows 12.
        /// </summary>
        private class GPSMesInfo
        {
            public static List<GPSMesInfo> Values { get; } = new List<GPSMesInfo>()
        {
            new GPSMesInfo{ Msg=(byte)0,Desc="-12" },
            new GPSMesInfo{ Msg=(byte)1,Desc="-11" },
            new GPSMesInfo{ Msg=(byte)2,Desc="-10" },
            new GPSMesInfo{ Msg=(byte)3,Desc="-9" },
            new GPSMesInfo{ Msg=(byte)4,Desc="-8" },
            new GPSMesInfo{ Msg=(byte)5,Desc="-7" },
            new GPSMesInfo{ Msg=(byte)6,Desc="-6" },
            new GPSMesInfo{ Msg=(byte)7,Desc="-5" },
            new GPSMesInfo{ Msg=(byte)8,Desc="-4" },
            new GPSMesInfo{ Msg=(byte)9,Desc="-3" },
            new GPSMesInfo{ Msg=(byte)10,Desc="-2" },
            new GPSMesInfo{ Msg=(byte)11,Desc="-1" },
            new GPSMesInfo{ Msg=(byte)12,Desc="0" },
            new GPSMesInfo{ Msg=(byte)13,Desc="1" },
            new GPSMesInfo{ Msg=(byte)14,Desc="2" },
            new GPSMesInfo{ Msg=(byte)15,Desc="3" },
            new GPSMesInfo{ Msg=(byte)16,Desc="4" },
            new GPSMesInfo{ Msg=(byte)17,Desc="5" },
            new GPSMesInfo{ Msg=(byte)18,Desc="6" },
            new GPSMesInfo{ Msg=(byte)19,Desc="7" },
            new GPSMesInfo{ Msg=(byte)20,Desc="8" },
            new GPSMesInfo{ Msg=(byte)21,Desc="9" },
            new GPSMesInfo{ Msg=(byte)22,Desc="10" },
            new GPSMesInfo{ Msg=(byte)23,Desc="11" },
            new GPSMesInfo{ Msg=(byte)24,Desc="12" }
        };
            public byte Msg { get; set; }
            public string Desc { get; private set; }
            /// <summary>
            /// Returns Desc, so formatting an item as text gives the offset rather than the type
            /// name.
            /// </summary>
            public override string ToString()
            {
                return Desc;
            }
        }
        /// <summary>
        /// InitializeComponent must run first so the controls exist, and Init must fill the lists
        /// before BindUi, because selection works by matching items already in the lists. When
        /// MData is null, binding is skipped and the designer defaults remain.
        /// </summary>
        public frm_GPSModule(GPSModule m) : base(m)
        {
            _m = m;
            InitializeComponent();
            Init();
            InitToken();
            if (_m.MData != null)
            {
                BindUi();
            }
        }
        private void Init()
        {
            uc_GPSTimeZoneNo.SetItems(GPSMesInfo.Values);
            uc_GPSTouchMode.SetItems(uc_GPSTouchModeLang);
            uc_ReportTime.SetItems(ReportTimeList);
            uc_ReportDistance.SetItems(ReportDistanceList);
            uc_AloneTime.SetItems(AloneTimeList);
        }
        /// <summary>
        /// Push mode choices, where Value is the stored byte. TextToken uses a fixed GPSModule
        /// prefix rather than Module.Name. The list is static, so ChangeLanguage on any instance
        /// retranslates the shared items.
        /// </summary>
        private readonly static List<LangchangeAbleText<byte>> uc_GPSTouchModeLang = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>{ Text="关闭", Value=0, TextToken="GPSModule.GPSTouchMode.0" },
            new LangchangeAbleText<byte>{ Text="时间", Value=1, TextToken="GPSModule.GPSTouchMode.1" },
            new LangchangeAbleText<byte>{ Text="距离", Value=2, TextToken="GPSModule.GPSTouchMode.2" },
            new LangchangeAbleText<byte>{ Text="时间或距离", Value=3, TextToken="GPSModule.GPSTouchMode.3" },
            new LangchangeAbleText<byte>{ Text="时间与距离", Value=4, TextToken="GPSModule.GPSTouchMode.4" },
        };
        private void BindUi()
        {
            if (_m.MData == null)
            {
                return;
            }

            // When called off the UI thread, the method reruns itself on the form's thread and
            // returns, so the controls are only touched there.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }

            // Clears the voice, time zone and GPS switch first, so these do not carry values over
            // from a previous bind.
            ResetUi();
            var m = _m.MData;
            uc_GPSOnOff.ValueOn = m.GPSOnOff == 1;
            uc_AloneModeOnOff.ValueOn = m.AloneModeOnOff == 1;
            uc_TxID.Value = m.TxID;
            // Matches by Msg; a null or foreign item yields null, which never equals the stored
            // byte.
            uc_GPSTimeZoneNo.SetDDLValue(a => (a as GPSMesInfo)?.Msg == m.GPSTimeZoneNo);
            uc_VoiceGPS.BindValue(m.VoiceGPS);
            uc_GPSTouchMode.SetDDLValue(a => (a as LangchangeAbleText<byte>) is LangchangeAbleText<byte> z && z.Value == m.GPSTouchMode);
            // Selects 60 first, then the item equal to the stored ReportTime; 60 is also what
            // CollectValues writes when nothing usable is selected. The same two-step pattern sets
            // distance with 100 and lone-work time with 600.
            uc_ReportTime.SetDDLValue(a => { if (a is ushort s) { return s == 60; } return false; });
            uc_ReportTime.SetDDLValue(a => { if (a is ushort s) { return s == m.ReportTime; } return false; });
            uc_ReportDistance.SetDDLValue(a => { if (a is ushort s) { return s == 100; } return false; });
            uc_ReportDistance.SetDDLValue(a => { if (a is ushort s) { return s == m.ReportDistance; } return false; });

            uc_AloneTime.SetDDLValue(a => { if (a is ushort s) { return s == 600; } return false; });
            uc_AloneTime.SetDDLValue(a => { if (a is ushort s) { return s == m.AloneTime; } return false; });
        }
        /// <summary>
        /// Runs the base collection, then writes every control back into MData; nothing is written
        /// when MData is null.
        /// </summary>
        public override void CollectValues()
        {
            base.CollectValues();
            if (_m.MData == null)
            {
                return;
            }

            var m = _m.MData;
            m.GPSOnOff = (byte)(uc_GPSOnOff.ValueOn ? 1 : 0);
            m.GPSTouchMode = (uc_GPSTouchMode.Value as LangchangeAbleText<byte>)?.Value ?? 0;
            // An empty time-zone selection stores 0, which the table displays as -12, not 0.
            m.GPSTimeZoneNo = (uc_GPSTimeZoneNo.Value as GPSMesInfo)?.Msg ?? 0;
            m.VoiceGPS = uc_VoiceGPS.GetValue();
            // Truncates the decimal; the designer limits it to 1..16776415 with no decimals, so it
            // fits in an int.
            m.TxID = (int)uc_TxID.Value;
            // A null or non-ushort selection stores 60; selecting 120, for example, stores 120.
            switch (uc_ReportTime.Value)
            {
                case null: m.ReportTime = 60; break;
                case ushort a: m.ReportTime = a; break;
                default: m.ReportTime = 60; break;
            }
            switch (uc_ReportDistance.Value)
            {
                case null: m.ReportDistance = 100; break;
                case ushort a: m.ReportDistance = a; break;
                default: m.ReportDistance = 100; break;
            }
            m.AloneModeOnOff = (byte)(uc_AloneModeOnOff.ValueOn ? 1 : 0);
            switch (uc_AloneTime.Value)
            {
                case null: m.AloneTime = 600; break;
                case ushort a: m.AloneTime = a; break;
                default: m.AloneTime = 600; break;
            }
        }
        /// <summary>
        /// Only these three controls are reset; BindUi assigns the rest right after.
        /// </summary>
        private void ResetUi()
        {
            //全部复位
            uc_VoiceGPS.BindValue(0);
            uc_GPSTimeZoneNo.Value = null;
            uc_GPSOnOff.ValueOn = false;
        }
        /// <summary>
        /// Each token is Module.Name plus a fixed suffix; for a module named GPSModule the
        /// time-zone title would use GPSModule.GPSTimeZoneNo.
        /// </summary>
        private void InitToken()
        {
            uc_GPSOnOff.ValueTitleLangToken = Module.Name + ".GPSOnOff";
            uc_GPSOnOff.ValueCheckboxLangToken = Module.Name + ".GPSOnOff.CheckText";
            uc_GPSTimeZoneNo.ValueTitleLangToken = Module.Name + ".GPSTimeZoneNo";
            uc_GPSTouchMode.ValueTitleLangToken = Module.Name + ".GPSTouchMode";
            uc_TxID.ValueTitleLangToken = Module.Name + ".TxID";
            uc_ReportTime.ValueTitleLangToken = Module.Name + ".ReportTime";
            uc_ReportDistance.ValueTitleLangToken = Module.Name + ".ReportDistance";
            uc_AloneModeOnOff.ValueTitleLangToken = Module.Name + ".AloneModeOnOff";
            uc_AloneModeOnOff.ValueCheckboxLangToken = Module.Name + ".AloneModeOnOff.CheckText";
            uc_AloneTime.ValueTitleLangToken = Module.Name + ".AloneTime";
        }
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Every table control that supports language change is translated with the module
            // service's I18N, not with the lang argument.
            for (int i = 0; i < tableLayoutPanel1.Controls.Count; i++)
            {
                (tableLayoutPanel1.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(Module.ModuleService.I18N);
            }
            uc_VoiceGPS.ChangeLanguage(lang);
            uc_GPSTouchModeLang.ForEach(a =>
            {
                a.ChangeLanguage(lang);
            });

            // Init refills the dropdowns so the retranslated push mode texts appear, and BindUi
            // then reselects the stored values in the refilled lists.
            Init();
            BindUi();
        }

        private void frm_GPSModule_Load(object sender, EventArgs e)
        {
            // All four report rows follow one setting; hidden rows are still written by
            // CollectValues from what BindUi put in them.
            uc_TxID.Visible = Settings.GPSModule_GPSReportVisable;
            uc_GPSTouchMode.Visible = Settings.GPSModule_GPSReportVisable;
            uc_ReportTime.Visible = Settings.GPSModule_GPSReportVisable;
            uc_ReportDistance.Visible = Settings.GPSModule_GPSReportVisable;

            // The lone-work rows are always hidden here, yet CollectValues still stores their
            // bound values.
            uc_AloneModeOnOff.Visible = false;
            uc_AloneTime.Visible = false;
        }

        /// <summary>
        /// Explicit interface member that forwards to the form's own IsDisposed.
        /// </summary>
        bool IModulePanel.IsDisposed => IsDisposed;
    }
}

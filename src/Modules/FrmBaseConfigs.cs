/*
 * Edits the open file's basic-settings record (ModuleData.BC) through three tab pages of controls,
 * moving values in both directions. The constructor fills the dropdowns from static option lists,
 * sets language keys, widens the VOX ranges for version 105 files and then calls BindUi. BindUi
 * clears every control with ResetUi and copies the record in, turning stored codes into list
 * selections and enabling or disabling dependent fields. CollectValues is the reverse path,
 * writing control state back into the same record with the matching conversions, such as TOT into
 * multiples of 30. ChangeLanguage saves with CollectValues, relabels the controls and shared
 * lists, refills them and binds again, so edits survive a language switch. Load and the
 * CheckStateChanged handlers only adjust visibility and enabled state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Pages;

namespace Ralmevik.Cps.Modules
{
    public partial class FrmBaseConfigs : frm_PageBase
    {

        /// <summary>
        /// Module whose ModuleData.BC record BindUi reads and CollectValues writes; it also
        /// supplies CpsFile for the header flags and the I18N service used for the tab titles.
        /// </summary>
        private readonly BaseConfigsModule _m;
        /// <summary>
        /// Visibility flags of the settings placed on the second tab; Load removes that tab when
        /// none of them is true.
        /// </summary>
        readonly List<bool> secondPage;
        /// <summary>
        /// Constructor order: designer layout, handler wiring, list filling, language keys,
        /// version-specific ranges, then binding. Binding is skipped when the module has no data
        /// yet, so the controls keep their designer defaults.
        /// </summary>
        public FrmBaseConfigs(BaseConfigsModule m) : base(m)
        {
            this._m = m;
            InitializeComponent();
            flowLayoutPanel2.UseDoubleBuffer();
            flowLayoutPanel3.UseDoubleBuffer();

            // Read once here from Settings, so a flag changed after construction does not affect
            // whether Load keeps the second tab.
            secondPage = new List<bool>
            {
                Settings.BasicSettingModule_KeyLockVisable,
                Settings.BasicSettingModule_KeyToneVisable,
                Settings.BasicSettingModule_BackLightTimeVisable,
                Settings.BasicSettingModule_BrightnessVisable
            };
            // The password control only raises a button event; the dialog itself is opened by
            // Uc_PwdSet_OnButtonClicked.
            uc_PwdSet.OnButtonClicked += Uc_PwdSet_OnButtonClicked;
            // Attached before BindUi, so loading the stored remind time already runs the range
            // check. BindUi sets the response time first, so the check compares against the loaded
            // response value.
            uc_LoneWorkRemindTime.ValueChanged += LoneWorkRemind_ValueChanged;

            // The order matters. The item lists are filled (IxbetiaInit, then Init) before
            // BindUi, because SetDDLValue can only select from items that are already present.
            IxbetiaInit();
            // Init reads the shared static lists, so the tail-tone entry that IxbetiaInit may add
            // is already present when the dropdown is filled.
            Init();
            // Only sets lookup keys; no text is resolved until ChangeLanguage runs.
            InitToken();
            // For data-structure version 105 files, the VOX sensitivity maximum rises from the
            // designer's 3 to 4, and the delay slider's maximum rises from 10 to 20 with its
            // display rate changed from 0.5 to 15. This must come before BindUi, because BindUi
            // clamps the stored VoxLevel to ValueMax.
            if (App.Instance.CurrentFile.Data.Header.CpsDataStructVersion == 105)
            {
                uc_VoxLv.ValueMax = 4;
                uc_VoxUnderDetectTime.ValueDisplayRate = 15;
                uc_VoxUnderDetectTime.ValueMax = 20;
                uc_VoxUnderDetectTime.ValueStep = 1;
            }
            // When ModuleData is null, the controls stay at designer values; BindUi also copes
            // with a null BC on its own.
            if (_m.ModuleData != null)
            { BindUi(); }
        }
        /// <summary>
        /// Runs only when Settings.IsIXBETIA is set, and adds a 180Hz choice (Lv 1800) at index 3
        /// of the shared tail-tone list. The list is static and outlives this form, so the Exists
        /// check stops repeated form construction from inserting duplicates.
        /// </summary>
        void IxbetiaInit()
        {
            if (!Settings.IsIXBETIA) return;
            if (uc_TailToneInfo.Values != null)
            {
                // Lv 1800 follows the tenths-of-a-hertz pattern of the other frequency entries,
                // where 550 is shown as 55Hz.
                if (!uc_TailToneInfo.Values.Exists(t => t.Lv == 1800))
                {
                    // Trace: the default list 0,550,620,120,180,240 becomes
                    // 0,550,620,1800,120,180,240. With IsHL the 620 entry is removed first, giving
                    // 0,550,120,1800,180,240.
                    uc_TailToneInfo.Values.Insert(3, new uc_TailToneInfo
                    {
                        Lv = 1800, Desc = "180Hz"
                    });
                }
            }
        }

        /// <summary>
        /// Keeps the remind time no larger than 60 times the response time. An out-of-range value
        /// is reset to 0, not clamped. Example: a response of 2 allows up to 120, so entering 121
        /// sets the remind time to 0.
        /// </summary>
        private void LoneWorkRemind_ValueChanged(object sender, EventArgs e)
        {
            if (uc_LoneWorkRemindTime.Value > uc_LoneWorkResponseTime.Value * 60)
                uc_LoneWorkRemindTime.Value = 0;
        }

        /// <summary>
        /// Runs when the control loads, after the constructor has bound the data. For each control
        /// listed here, the designer's Visible value is replaced by the matching Settings flag.
        /// </summary>
        private void FrmBaseConfigs_Load(object sender, EventArgs e)
        {
            // The radio ID is hidden regardless of settings, but BindUi and CollectValues still
            // move its value.
            uc_RadioId.Visible = false;
            uc_PowerSaveEnable.Visible = Settings.BasicSettingModule_PowerSaveEnableVisable;
            uc_PowerSaveLevel.Visible = Settings.BasicSettingModule_PowerSaveEnableVisable;
            uc_Vibrate.Visible = Settings.BasicSettingModule_VibrateVisable;
            uc_KeyLock.Visible = Settings.BasicSettingModule_KeyLockVisable;
            uc_KeyLockTime.Visible = Settings.BasicSettingModule_KeyLockVisable;
            uc_KeyLockTypes.Visible = Settings.BasicSettingModule_KeyLockVisable;
            uc_VoiceRecord.Visible = Settings.BasicSettingModule_VoiceRecordVisable;
            uc_Brightness.Visible = Settings.BasicSettingModule_BrightnessVisable;
            uc_Tot.Visible = Settings.BasicSettingModule_TotVisable;
            uc_ChannelHoldTime.Visible = Settings.BasicSettingModule_ChannelHoldTimeVisable;
            uc_Sq.Visible = Settings.BasicSettingModule_SqVisable;
            uc_VoxFlag.Visible = Settings.BasicSettingModule_VoxFlagVisable;
            uc_VoxLv.Visible = Settings.BasicSettingModule_VoxLvVisable;
            uc_VoxUnderDetectTime.Visible = Settings.BasicSettingModule_VoxUnderDetectTimeVisable;
            uc_KeyTone.Visible = Settings.BasicSettingModule_KeyToneVisable;
            ucTone.Visible = Settings.BasicSettingModule_KeyToneVisable;
            uc_ChannelAccessRole.Visible = Settings.BasicSettingModule_ChannelAccessRoleVisable;
            uc_VoiceAnn.Visible = Settings.BasicSettingModule_VoiceAnnVisable;
            uc_TailTone.Visible = Settings.BasicSettingModule_TailToneVisable;
            uc_BackLightTime.Visible = Settings.BasicSettingModule_BackLightTimeVisable;
            uc_Langs.Visible = Settings.BasicSettingModule_LangsVisable;
            uc_RemoteTone.Visible = Settings.BasicSettingModule_RemoteToneVisable;
            uc_CampanderEnable.Visible = Settings.BasicSettingModule_CampanderEnableVisable;
            uc_DebugModeEnable.Visible = Settings.BasicSettingModule_DebugModeVisable;
            uc_MicOptimize.Visible = Settings.BasicSettingModule_MicOptimizeVisable;
            uc_SpeakerOptimize.Visible = Settings.BasicSettingModule_SpeakerOptimizeVisable;
            uc_DeNoise.Visible = Settings.BasicSettingModule_DeNoiseVisable;
            uc_NEqSwitch.Visible = Settings.BasicSettingModule_NEqSwitchVisable;
            uc_VolumeLevelFollow.Visible = Settings.BasicSettingModule_VolumeLevelFollowVisable;
            uc_VALevel.Visible = Settings.BasicSettingModule_VALevelVisable;
            uc_ToneLevel.Visible = Settings.BasicSettingModule_ToneLevelVisable;
            uc_EarphoneVALevel.Visible = Settings.BasicSettingModule_EarphoneVALevelVisable;
            uc_EarphoneToneLevel.Visible = Settings.BasicSettingModule_EarphoneToneLevelVisable;
            uc_DigMicGain.Visible = Settings.BasicSettingModule_DigMicGainVisable;
            uc_DigMicEarGain.Visible = Settings.BasicSettingModule_DigMicEarGainVisable;
            uc_DigSpkGain.Visible = Settings.BasicSettingModule_DigSpkGainVisable;
            uc_DigSpkEarGain.Visible = Settings.BasicSettingModule_DigSpkEarGainVisable;
            uc_AnaMicGain.Visible = Settings.BasicSettingModule_AnaMicGainVisable;
            uc_AnaMicEarGain.Visible = Settings.BasicSettingModule_AnaMicEarGainVisable;
            uc_AnaSpkGain.Visible = Settings.BasicSettingModule_AnaSpkGainVisable;
            uc_AnaSpkEarGain.Visible = Settings.BasicSettingModule_AnaSpkEarGainVisable;
            // The encryption switch is disabled and hidden whatever the settings say; BindUi still
            // sets its check state.
            uc_VoiceEncrpySwitch.Enabled = false;
            uc_VoiceEncrpySwitch.Visible = false;
            // Setting Parent to null removes the page from tabControl1. The tabPage2 field still
            // refers to it, so ChangeLanguage can still set its Text.
            if (!secondPage.Contains(true)) tabPage2.Parent = null;
        }


        /// <summary>
        /// Opens the password dialog modally over this control, and the using block disposes it
        /// after it closes. Nothing from the dialog is read back here.
        /// </summary>
        private void Uc_PwdSet_OnButtonClicked(object sender, EventArgs e)
        {
            using (frm_Password frm = new frm_Password())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Loads each dropdown's choices from the static lists in this class; the SetDDLValue calls
        /// in BindUi then pick from these items. ChangeLanguage calls it again after relabelling
        /// the shared lists.
        /// </summary>
        private void Init()
        {
            uc_PowerSaveLevel.SetItems(PowerSaveLevelInfo.Values);
            uc_TailTone.SetItems(uc_TailToneInfo.Values);
            uc_Brightness.SetItems(uc_BrightnessInfo.Values);
            uc_BackLightTime.SetItems(uc_BackLightTimeLang);
            uc_Sq.SetItems(uc_SqLang);
            uc_RemoteTone.SetItems(uc_RemoteToneInfo.Values);
            uc_Langs.SetItems(Lang.Langs);
        }

        /// <summary>
        /// Copies the BC record into the controls. Numeric codes become dropdown selections through
        /// SetDDLValue, which matches each item's Lv, or its Value for LangchangeAbleText items,
        /// against the stored field.
        /// </summary>
        private void BindUi()
        {
            // Moves the call onto the thread that owns the controls and returns, so the body below
            // only runs on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }
            // Clears every control first, so a null BC shows neutral defaults instead of values
            // from a record bound earlier.
            ResetUi();
            var s = _m.ModuleData?.BC;
            if (s == null) return;
            txt_RadioName.Value = s.Name;
            uc_RadioId.Value = s.RadioId;
            uc_PwdSet.Checked = s.PasswordEnable;
            uc_PwdSet.Value = s.Password;

            uc_ChannelHoldTime.Value = s.ChannelHoldTime;
            uc_Sq.Value = s.SqLevel;
            // TOT is shown in steps of 30, capped at 6. TOT 95 gives 3 by integer division, and
            // TOT 300 gives 10, which is clamped to 6. CollectValues multiplies back, so these are
            // saved as 90 and 180.
            int v = s.TOT / 30;
            if (v > 6)
            {
                v = 6;
            }
            uc_Tot.Value = v;
            uc_ChannelAccessRole.ValueOn = (s.ChannelAccessRule == 1);
            uc_KeyLock.ValueOn = (s.KeyLock == 1);
            // Applies the same enabling as uc_KeyLock_CheckStateChanged, taken directly from the
            // loaded value.
            uc_KeyLockTime.Enabled = uc_KeyLock.ValueOn;
            uc_KeyLockTypes.Enabled = uc_KeyLock.ValueOn;
            ucTone.Enabled = uc_KeyTone.ValueOn;
            // A VoxEnable of zero means off. Any nonzero value turns the switch on and enables the
            // sensitivity and delay sliders.
            if (s.VoxEnable == 0)
            {
                uc_VoxFlag.ValueOn = false;
                uc_VoxLv.Enabled = false;
                uc_VoxUnderDetectTime.Enabled = false;
            }
            else
            {
                uc_VoxFlag.ValueOn = true;
                uc_VoxLv.Enabled = true;
                uc_VoxUnderDetectTime.Enabled = true;
            }
            // Clamps to the slider maximum, which is 3 from the designer or 4 for version 105
            // files. A stored 9 shows as 3 or 4, and CollectValues saves it back that way.
            if (s.VoxLevel > uc_VoxLv.ValueMax)
            { uc_VoxLv.Value = uc_VoxLv.ValueMax; }
            else { uc_VoxLv.Value = s.VoxLevel; }
            uc_EmergenceChannel.Value = s.EmergenceChannel;

            uc_KeyTone.ValueOn = s.KeyTone;
            uc_VoiceRecord.ValueOn = s.VoiceRecordSwitch;
            uc_Vibrate.ValueOn = s.VibrateSwitch;
            uc_CampanderEnable.ValueOn = s.CampanderEnable == 1;
            uc_VoiceAnn.ValueOn = s.VA;
            uc_DebugModeEnable.ValueOn = s.DebugMode == 1;
            // A PowerSaveLevel of 0 stands for power saving off. Levels 1 to 3 select the
            // PowerSaveLevelInfo entry with the same Lv.
            if (s.PowerSaveLevel == 0)
            {
                uc_PowerSaveEnable.ValueOn = false;
                uc_PowerSaveLevel.Enabled = false;
                uc_PowerSaveLevel.Value = null;
            }
            else
            {
                uc_PowerSaveEnable.ValueOn = true;

                uc_PowerSaveLevel.SetDDLValue(d =>
                    ((d as PowerSaveLevelInfo)?.Lv) == s.PowerSaveLevel);
            }
            uc_TailTone.SetDDLValue(d =>
                ((d as uc_TailToneInfo)?.Lv) == s.TailToneSwitch);
            uc_Brightness.SetDDLValue(d =>
                ((d as uc_BrightnessInfo)?.Lv) == s.Brightness);
            // The backlight and squelch items are LangchangeAbleText entries, so they are matched
            // on Value rather than Lv.
            uc_BackLightTime.SetDDLValue(d =>
                d is LangchangeAbleText<byte> t && t.Value == s.BackLightTime);

            uc_Sq.SetDDLValue(d =>
                d is LangchangeAbleText<byte> t && t.Value == s.SqLevel);
            uc_RemoteTone.SetDDLValue(d =>
                ((d as uc_RemoteToneInfo)?.Lv) == s.RemoteTone);
            uc_Langs.SetDDLValue(d =>
                ((d as Lang)?.Value) == s.Language);
            uc_VoxUnderDetectTime.Value = s.VoxUndetectTime;
            uc_VoiceEncrpySwitch.ValueOn = s.VoiceEncrpySwitch == 1;
            uc_KeyLockTime.Value = s.KeyLockTime;
            uc_KeyLockTypes.BindValue(s.KeyLockTypes);
            uc_MicOptimize.ValueOn = (s.MicOptimize == 1);
            uc_SpeakerOptimize.ValueOn = (s.SpeakerOptimize == 1);
            // ucTone.BindValue receives the Tone value plus the Enable flag of ModulesInfo[3] from
            // the file header.
            bool sound = false;
            if (_m.CpsFile.Data.Header.ModulesInfo[3].Enable)
            {
                sound = true;
            }
            ucTone.BindValue(s.Tone, sound);
            uc_DeNoise.ValueOn = s.DeNoise;
            uc_NEqSwitch.ValueOn = s.NEqSwitch;
            // This changes BC itself, not only the display, so the forced false is what
            // CollectValues later writes back.
            if (!Settings.BasicSettingModule_VolumeLevelFollowVisable)
                s.VolumeLevelFollow = false;
            uc_VolumeLevelFollow.ValueOn = s.VolumeLevelFollow;
            uc_EarphoneVALevel.Value = s.EarphoneVALevel;
            uc_EarphoneToneLevel.Value = s.EarphoneToneLevel;
            uc_ToneLevel.Value = s.ToneLevel;
            uc_VALevel.Value = s.VALevel;

            uc_DigMicGain.Value = s.DigMicGain;
            uc_DigMicEarGain.Value = s.DigMicEarGain;
            uc_DigSpkGain.Value = s.DigSpkGain;
            uc_DigSpkEarGain.Value = s.DigSpkEarGain;
            uc_AnaMicGain.Value = s.AnaMicGain;
            uc_AnaMicEarGain.Value = s.AnaMicEarGain;
            uc_AnaSpkGain.Value = s.AnaSpkGain;
            uc_AnaSpkEarGain.Value = s.AnaSpkEarGain;

            uc_StandbyLedSwitch.ValueOn = s.StandbyLedSwitch;

            // The response time is assigned before the remind time, so the remind-time range check
            // sees the loaded response value. Both fields are then enabled from the stored switch,
            // as the lone-work handler would do.
            uc_LoneWorkSwitch.ValueOn = s.LoneWorkSwitch;
            uc_LoneWorkResponseTime.Value = s.LoneWorkResponseTime;
            uc_LoneWorkRemindTime.Value = s.LoneWorkRemindTime;
            uc_LoneWorkResponseTime.Enabled = s.LoneWorkSwitch;
            uc_LoneWorkRemindTime.Enabled = s.LoneWorkSwitch;
        }

        /// <summary>
        /// Puts the controls into neutral values before binding: checks off, dropdowns without a
        /// selection, volume levels at 1 and gains at 0.
        /// </summary>
        private void ResetUi()
        {
            txt_RadioName.Value = "";
            uc_RadioId.Value = 0;
            uc_PwdSet.Value = "";
            uc_PwdSet.Checked = false;

            uc_ChannelHoldTime.Value = 0;
            uc_Sq.Value = 0;
            uc_Tot.Value = 0;
            uc_ChannelAccessRole.ValueOn = false;
            uc_CampanderEnable.ValueOn = false;

            uc_KeyTone.ValueOn = false;
            uc_VoxFlag.ValueOn = false;
            uc_VoxLv.Value = 1;
            uc_VoxLv.Enabled = false;
            uc_EmergenceChannel.Value = 0;
            uc_KeyTone.ValueOn = false;
            uc_VoiceRecord.ValueOn = false;
            uc_Vibrate.ValueOn = false;
            uc_VoiceAnn.ValueOn = false;
            uc_Langs.Value = null;
            uc_PowerSaveEnable.ValueOn = false;
            uc_PowerSaveLevel.Value = null;
            uc_TailTone.Value = null;
            uc_Brightness.Value = null;
            uc_BackLightTime.Value = null;
            uc_RemoteTone.Value = null;
            uc_VoxUnderDetectTime.Value = 0;
            uc_KeyLockTime.Value = 0;
            uc_KeyLockTypes.BindValue(0);
            uc_DebugModeEnable.ValueOn = false;
            uc_DeNoise.ValueOn = false;
            uc_NEqSwitch.ValueOn = false;
            uc_VolumeLevelFollow.ValueOn = false;
            uc_EarphoneVALevel.Value = 1;
            uc_EarphoneToneLevel.Value = 1;
            uc_ToneLevel.Value = 1;
            uc_VALevel.Value = 1;
            uc_StandbyLedSwitch.ValueOn = false;

            uc_DigMicGain.Value = 0;
            uc_DigMicEarGain.Value = 0;
            uc_DigSpkGain.Value = 0;
            uc_DigSpkEarGain.Value = 0;
            uc_AnaMicGain.Value = 0;
            uc_AnaMicEarGain.Value = 0;
            uc_AnaSpkGain.Value = 0;
            uc_AnaSpkEarGain.Value = 0;
        }

        /// <summary>
        /// Power-saving choices. Lv is the stored code and Desc the shown ratio: 1 shows as 1:1, 2
        /// as 1:2 and 3 as 1:4. Code 0, meaning off, has no entry and is handled by the enable
        /// switch instead.
        /// </summary>
        private class PowerSaveLevelInfo
        {
            public static List<PowerSaveLevelInfo> Values { get; } =
                new List<PowerSaveLevelInfo>
                {
                    new PowerSaveLevelInfo{ Lv = 1, Desc = "1:1"},
                    new PowerSaveLevelInfo{ Lv = 2, Desc = "1:2"},
                    new PowerSaveLevelInfo{ Lv = 3, Desc = "1:4"}
                };
            public byte Lv { get; set; }
            public string Desc { get; private set; }
            /// <summary>
            /// Returning Desc means any list that renders items by ToString shows the label rather
            /// than the type name.
            /// </summary>
            public override string ToString()
            {
                return Desc;
            }
        }

        /// <summary>
        /// Tail-tone choices shared by all instances. Lv is a ushort stored in TailToneSwitch: 0 is
        /// off, 550 and 620 carry 55Hz and 62Hz in tenths of a hertz, and 120, 180 and 240 are
        /// degree labels. Desc has a public setter because it is relabelled at runtime.
        /// </summary>
        private class uc_TailToneInfo
        {
            public static List<uc_TailToneInfo> Values { get; } =
                new List<uc_TailToneInfo>
                {
                    new uc_TailToneInfo{ Lv = 0, Desc = "OFF"},
                    new uc_TailToneInfo{ Lv = 550, Desc = "55Hz" },
                    new uc_TailToneInfo{ Lv = 620, Desc = "62Hz" },
                    new uc_TailToneInfo{ Lv = 120, Desc = "120°" },
                    new uc_TailToneInfo{Lv = 180, Desc = "180°" },
                    new uc_TailToneInfo{ Lv = 240, Desc = "240°" }
                };
            /// <summary>
            /// Runs once, before the class is first used and after the Values initializer. With
            /// Settings.IsHL, the 55Hz label is replaced and the 620 entry removed, leaving
            /// 0,550,120,180,240. Index 1 is still the 550 entry, which Change550Lang relies on.
            /// </summary>
            static uc_TailToneInfo()
            {
                if (Settings.IsHL)
                {
                    Values[1].Desc = "频率尾音";
                    Values.RemoveAll(t => t.Lv == 620);
                }
            }
            public ushort Lv { get; set; }
            public string Desc { get; set; }
            public override string ToString() { return Desc; }
            /// <summary>
            /// Relabels index 1 from the language resource. In every list shape built above, index
            /// 1 is the 550 entry, including after IxbetiaInit inserts at index 3.
            /// </summary>
            public static void Change550Lang(I18n lang)
            {
                Values[1].Desc = lang.GetString($"BaseConfigsModule.EndEliminate.550");
            }
        }

        /// <summary>
        /// Brightness levels 1 to 6 with matching labels. There is no entry for 0, which
        /// CollectValues writes when nothing is selected.
        /// </summary>
        private class uc_BrightnessInfo
        {
            public static List<uc_BrightnessInfo> Values { get; } =
                new List<uc_BrightnessInfo>
                {
                    new uc_BrightnessInfo{ Lv = 1, Desc = "1"},
                    new uc_BrightnessInfo{ Lv = 2, Desc = "2" },
                    new uc_BrightnessInfo{ Lv = 3, Desc = "3" },
                    new uc_BrightnessInfo{ Lv = 4, Desc = "4" },
                    new uc_BrightnessInfo{ Lv = 5, Desc = "5" },
                    new uc_BrightnessInfo{ Lv = 6, Desc = "6" }
                };
            public byte Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString() { return Desc; }
        }

        /// <summary>
        /// Backlight choices in which Value counts 5-second steps: 1 is 5s, 6 is 30s, 12 is 1min
        /// and 60 is 5min, with 0 as the always-on entry. The list is static and ChangeLanguage
        /// replaces its texts in place, so every instance sees the new labels.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_BackLightTimeLang = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>{ Text = "常亮", TextToken = "BaseConfigModule.BackLightTime.0" , Value = 0},
                new LangchangeAbleText<byte>{ Text = "5s", TextToken = "BaseConfigModule.BackLightTime.1", Value = 1},
                new LangchangeAbleText<byte>{ Text = "10s", TextToken = "BaseConfigModule.BackLightTime.2", Value = 2},
                new LangchangeAbleText<byte>{ Text = "15s", TextToken = "BaseConfigModule.BackLightTime.3", Value = 3},
                new LangchangeAbleText<byte>{ Text = "30s", TextToken = "BaseConfigModule.BackLightTime.4", Value = 6},
                new LangchangeAbleText<byte>{ Text = "45s", TextToken = "BaseConfigModule.BackLightTime.5", Value = 9},
                new LangchangeAbleText<byte>{ Text = "1min", TextToken = "BaseConfigModule.BackLightTime.6", Value = 12},
                new LangchangeAbleText<byte>{ Text = "2min", TextToken = "BaseConfigModule.BackLightTime.7", Value = 24},
                new LangchangeAbleText<byte>{ Text = "3min", TextToken = "BaseConfigModule.BackLightTime.8", Value = 36},
                new LangchangeAbleText<byte>{ Text = "4min", TextToken = "BaseConfigModule.BackLightTime.9", Value = 48},
                new LangchangeAbleText<byte>{ Text = "5min", TextToken = "BaseConfigModule.BackLightTime.10", Value = 60}
        };

        /// <summary>
        /// Squelch choices stored in SqLevel: 255 first, then 0 and 1. The order here only sets
        /// display order, because selection is made by Value.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_SqLang = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>{ Text = "静噪常开", TextToken = "BaseConfigModule.Sq.255",Value = 255},
            new LangchangeAbleText<byte>{ Text = "静噪正常", TextToken = "BaseConfigModule.Sq.0",Value = 0},
            new LangchangeAbleText<byte>{ Text = "静噪加强", TextToken = "BaseConfigModule.Sq.1",Value = 1}
        };

        private static readonly List<LangchangeAbleText<byte>> uc_WhistleAlarmList = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>{ Text = "鸣笛声和警示灯开", TextToken = "BaseConfigModule.WhistleAlarm.0",Value = 0},
            new LangchangeAbleText<byte>{ Text = "只提示警笛声", TextToken = "BaseConfigModule.WhistleAlarm.1",Value = 1},
            new LangchangeAbleText<byte>{ Text = "只提示警示灯", TextToken = "BaseConfigModule.WhistleAlarm.2",Value = 2},
        };

        private class uc_BackLightTimeInfo
        {
            public static List<uc_BackLightTimeInfo> Values { get; } =
                new List<uc_BackLightTimeInfo>
                {
                    new uc_BackLightTimeInfo{ Lv = 0, Desc = "常亮"},
                    new uc_BackLightTimeInfo{ Lv = 5, Desc = "5" },
                    new uc_BackLightTimeInfo{ Lv = 10, Desc = "10" },
                    new uc_BackLightTimeInfo{ Lv = 15, Desc = "15" }
                };
            public byte Lv { get; set; }
            public string Desc { get; private set; }
            public override string ToString() { return Desc; }
        }

        /// <summary>
        /// Remote tone choices: code 0 is off and codes 1 to 20 name the tones. Lv is the value
        /// RemoteTone stores.
        /// </summary>
        private class uc_RemoteToneInfo
        {
            public static List<uc_RemoteToneInfo> Values { get; } =
                new List<uc_RemoteToneInfo>
                {
                    new uc_RemoteToneInfo{ Lv = 0, Desc = "off"},
                    new uc_RemoteToneInfo{ Lv = 1, Desc = "tone1" },
                    new uc_RemoteToneInfo{ Lv = 2, Desc = "tone2" },
                    new uc_RemoteToneInfo{ Lv = 3, Desc = "tone3" },
                    new uc_RemoteToneInfo{Lv = 4, Desc = "tone4" },
                    new uc_RemoteToneInfo{ Lv = 5, Desc = "tone5" },
                    new uc_RemoteToneInfo{ Lv = 6, Desc = "tone6" },
                    new uc_RemoteToneInfo{ Lv = 7, Desc = "tone7" },
                    new uc_RemoteToneInfo{ Lv = 8, Desc = "tone8" },
                    new uc_RemoteToneInfo{ Lv = 9, Desc = "tone9" },
                    new uc_RemoteToneInfo{ Lv = 10, Desc = "tone10" },
                    new uc_RemoteToneInfo{ Lv = 11, Desc = "tone11" },
                    new uc_RemoteToneInfo{ Lv = 12, Desc = "tone12" },
                    new uc_RemoteToneInfo{ Lv = 13, Desc = "tone13" },
                    new uc_RemoteToneInfo{ Lv = 14, Desc = "tone14" },
                    new uc_RemoteToneInfo{ Lv = 15, Desc = "tone15" },
                    new uc_RemoteToneInfo{ Lv = 16, Desc = "tone16" },
                    new uc_RemoteToneInfo{ Lv = 17, Desc = "tone17" },
                    new uc_RemoteToneInfo{ Lv = 18, Desc = "tone18" },
                    new uc_RemoteToneInfo{ Lv = 19, Desc = "tone19" },
                    new uc_RemoteToneInfo{ Lv = 20, Desc = "tone20" }
                };
            public byte Lv { get; set; }
            public string Desc { get; private set; }
            public override string ToString() { return Desc; }
        }

        /// <summary>
        /// Language choices for the radio, with a single entry whose Value is 1. As a
        /// LangchangeAbleText&lt;byte&gt;, it is matched by Value in BindUi and read back by Value
        /// in CollectValues.
        /// </summary>
        private class Lang : LangchangeAbleText<byte>
        {
            public static readonly List<Lang> Langs = new List<Lang>
            {
                new Lang{ Value = 1, Text = "英文",TextToken = "BaseConfigModule.Langs.1"}
            };

            /// <summary>
            /// Relabels every shared entry in place; ChangeLanguage then reloads uc_Langs so the
            /// dropdown shows the new text.
            /// </summary>
            public static void Change(I18n lang)
            {
                Langs.ForEach(a => a.ChangeLanguage(lang));
            }
        }


        /// <summary>
        /// Writes control state back into the same BC record that BindUi read, and does nothing
        /// when there is no record. Dropdowns with no selection write 0, and numeric controls are
        /// narrowed with casts to the record's field types.
        /// </summary>
        public override void CollectValues()
        {
            var s = _m.ModuleData?.BC;
            if (s == null) return;
            s.Name = txt_RadioName.Value;
            s.RadioId = (int)uc_RadioId.Value;
            // A checked password is trimmed, so surrounding spaces are not stored. An unchecked
            // one clears the stored password to null.
            if (uc_PwdSet.Checked)
            {
                s.PasswordEnable = true;
                s.Password = uc_PwdSet.Value.Trim();
            }
            else
            {
                s.PasswordEnable = false;
                s.Password = null;
            }

            s.ChannelHoldTime = (ushort)uc_ChannelHoldTime.Value;
            // Inverse of the division in BindUi: a slider value of 4 is saved as 120.
            s.TOT = (ushort)(uc_Tot.Value * 30);
            s.ChannelAccessRule = (byte)(uc_ChannelAccessRole.ValueOn ? 1 : 0);
            s.KeyLock = (byte)(uc_KeyLock.ValueOn ? 1 : 0);

            s.CampanderEnable = (byte)(uc_CampanderEnable.ValueOn ? 1 : 0);

            s.VoxEnable = (byte)(uc_VoxFlag.ValueOn ? 1 : 0);
            s.VoxLevel = (byte)uc_VoxLv.Value;
            // 0 means power saving off. It is also written when the switch is on but no level is
            // chosen.
            if (uc_PowerSaveEnable.ValueOn)
            {
                s.PowerSaveLevel = (
                    uc_PowerSaveLevel.Value == null ? (byte)0 :
                    ((uc_PowerSaveLevel.Value as PowerSaveLevelInfo)?.Lv ?? (byte)0)
                    );
            }
            else
            {
                s.PowerSaveLevel = 0;
            }
            // For the tail tone, the 0 written for an empty selection is the same as the OFF
            // entry's Lv.
            s.TailToneSwitch = ((uc_TailTone.Value as uc_TailToneInfo)?.Lv ?? (ushort)0);
            s.Brightness = ((uc_Brightness.Value as uc_BrightnessInfo)?.Lv ?? (byte)0);
            s.BackLightTime = (uc_BackLightTime.Value is LangchangeAbleText<byte> t ? t.Value : (byte)0);
            s.RemoteTone = ((uc_RemoteTone.Value as uc_RemoteToneInfo)?.Lv ?? (byte)0);
            s.SqLevel = (uc_Sq.Value is LangchangeAbleText<byte> t2 ? t2.Value : (byte)0);
            s.EmergenceChannel = (byte)uc_EmergenceChannel.Value;

            s.KeyTone = uc_KeyTone.ValueOn;
            s.VoiceRecordSwitch = uc_VoiceRecord.ValueOn;
            s.VibrateSwitch = uc_Vibrate.ValueOn;
            s.VA = uc_VoiceAnn.ValueOn;
            // Writes 0 when no language is chosen; the only listed language writes 1.
            s.Language = uc_Langs.Value != null && uc_Langs.Value is Lang la ? la.Value : (byte)0;
            s.VoxUndetectTime = (byte)uc_VoxUnderDetectTime.Value;
            s.KeyLockTime = (byte)uc_KeyLockTime.Value;
            s.KeyLockTypes = uc_KeyLockTypes.GetValue();
            s.MicOptimize = (byte)(uc_MicOptimize.ValueOn ? 1 : 0);
            s.SpeakerOptimize = (byte)(uc_SpeakerOptimize.ValueOn ? 1 : 0);
            s.Tone = ucTone.GetValue();
            s.DebugMode = (byte)(uc_DebugModeEnable.ValueOn ? 1 : 0);
            s.DeNoise = uc_DeNoise.ValueOn;
            s.NEqSwitch = uc_NEqSwitch.ValueOn;
            s.VolumeLevelFollow = uc_VolumeLevelFollow.ValueOn;
            s.EarphoneVALevel = (byte)uc_EarphoneVALevel.Value;
            s.EarphoneToneLevel = (byte)uc_EarphoneToneLevel.Value;
            s.ToneLevel = (byte)uc_ToneLevel.Value;
            s.VALevel = (byte)uc_VALevel.Value;
            s.StandbyLedSwitch = uc_StandbyLedSwitch.ValueOn;

            s.DigMicGain = (byte)uc_DigMicGain.Value;
            s.DigMicEarGain = (byte)uc_DigMicEarGain.Value;
            s.DigSpkGain = (byte)uc_DigSpkGain.Value;
            s.DigSpkEarGain = (byte)uc_DigSpkEarGain.Value;
            s.AnaMicGain = (byte)uc_AnaMicGain.Value;
            s.AnaMicEarGain = (byte)uc_AnaMicEarGain.Value;
            s.AnaSpkGain = (byte)uc_AnaSpkGain.Value;
            s.AnaSpkEarGain = (byte)uc_AnaSpkEarGain.Value;
        }

        /// <summary>
        /// Gives each control's title, and each check's checkbox text, a lookup key built from
        /// Module.Name plus a suffix. The keys are only stored here; ChangeLanguage later passes
        /// the I18N service to the controls in each panel.
        /// </summary>
        private void InitToken()
        {
            txt_RadioName.ValueTitleLangToken = Module.Name + ".RadioName";
            uc_RadioId.ValueTitleLangToken = Module.Name + ".RadioId";
            uc_Tot.ValueTitleLangToken = Module.Name + ".TxTimeout";
            uc_ChannelHoldTime.ValueTitleLangToken = Module.Name + ".ChannelHold";
            uc_Sq.ValueTitleLangToken = Module.Name + ".Sq";
            uc_VoxFlag.ValueTitleLangToken = Module.Name + ".VoxFlag";
            uc_VoxFlag.ValueCheckboxLangToken = Module.Name + ".VoxFlag.CheckText";
            uc_VoxLv.ValueTitleLangToken = Module.Name + ".Vox";
            uc_EmergenceChannel.ValueTitleLangToken = Module.Name + ".EmergenceChannel";
            uc_KeyTone.ValueTitleLangToken = Module.Name + ".KeyTone";
            uc_KeyTone.ValueCheckboxLangToken = Module.Name + ".KeyTone.CheckText";
            uc_PowerSaveEnable.ValueTitleLangToken = Module.Name + ".PowSave";
            uc_PowerSaveEnable.ValueCheckboxLangToken = Module.Name + ".PowSave.CheckText";
            uc_PowerSaveLevel.ValueTitleLangToken = Module.Name + ".PowSaveLv";
            uc_VoiceRecord.ValueTitleLangToken = Module.Name + ".VoiceRecord";
            uc_VoiceRecord.ValueCheckboxLangToken = Module.Name + ".VoiceRecord.CheckText";
            uc_Vibrate.ValueTitleLangToken = Module.Name + ".Vibrate";
            uc_Vibrate.ValueCheckboxLangToken = Module.Name + ".Vibrate.CheckText";

            uc_CampanderEnable.ValueTitleLangToken = Module.Name + ".CampanderEnable";
            uc_CampanderEnable.ValueCheckboxLangToken = Module.Name + ".CampanderEnable.CheckText";
            uc_DebugModeEnable.ValueTitleLangToken = Module.Name + ".DebugModeEnable";
            uc_DebugModeEnable.ValueCheckboxLangToken = Module.Name + ".DebugModeEnable.CheckText";
            uc_ChannelAccessRole.ValueTitleLangToken = Module.Name + ".ChannelBusy";
            uc_ChannelAccessRole.ValueCheckboxLangToken = Module.Name + ".ChannelBusy.CheckText";
            uc_TailTone.ValueTitleLangToken = Module.Name + ".TailTone";
            uc_KeyLockTime.ValueTitleLangToken = Module.Name + ".KeyLockTime";
            uc_PwdSet.ValueTitleLangToken = Module.Name + ".Password";
            uc_PwdSet.ValueCheckLangToken = Module.Name + ".Password.CheckText";
            uc_KeyLock.ValueTitleLangToken = Module.Name + ".KeyLock";
            uc_KeyLock.ValueCheckboxLangToken = Module.Name + ".KeyLock.CheckText";
            uc_Langs.ValueTitleLangToken = Module.Name + ".Langs";
            uc_VoiceAnn.ValueTitleLangToken = Module.Name + ".VoiceAnnouncement";
            uc_VoiceAnn.ValueCheckboxLangToken = Module.Name + ".VoiceAnnouncement.CheckText";
            uc_VoxUnderDetectTime.ValueTitleLangToken = Module.Name + ".VoxUnderDetectTime.s";
            uc_VoiceEncrpySwitch.ValueTitleLangToken = Module.Name + ".VoiceEncrpySwitch";
            uc_VoiceEncrpySwitch.ValueCheckboxLangToken = Module.Name + ".VoiceEncrpySwitch.CheckText";
            uc_VoiceEncrpySwitch.ValueTitleLangToken = Module.Name + ".VoiceEncrpySwitch";
            uc_Brightness.ValueTitleLangToken = Module.Name + ".Brightness";
            uc_BackLightTime.ValueTitleLangToken = Module.Name + ".BackLightTime";
            uc_RemoteTone.ValueTitleLangToken = Module.Name + ".RemoteTone";
            uc_MicOptimize.ValueTitleLangToken = Module.Name + ".MicOptimize";
            uc_MicOptimize.ValueCheckboxLangToken = Module.Name + ".MicOptimize.CheckText";
            uc_SpeakerOptimize.ValueTitleLangToken = Module.Name + ".SpeakerOptimize";
            uc_SpeakerOptimize.ValueCheckboxLangToken = Module.Name + ".SpeakerOptimize.CheckText";
            uc_DeNoise.ValueTitleLangToken = Module.Name + ".DeNoise";
            uc_DeNoise.ValueCheckboxLangToken = Module.Name + ".DeNoise.CheckText";
            uc_NEqSwitch.ValueTitleLangToken = Module.Name + ".NEqSwitch";
            uc_NEqSwitch.ValueCheckboxLangToken = Module.Name + ".NEqSwitch.CheckText";
            uc_VolumeLevelFollow.ValueTitleLangToken = Module.Name + ".VolumeLevelFollow";
            uc_VolumeLevelFollow.ValueCheckboxLangToken = Module.Name + ".VolumeLevelFollow.CheckText";
            uc_EarphoneVALevel.ValueTitleLangToken = Module.Name + ".EarphoneVALevel";
            uc_EarphoneToneLevel.ValueTitleLangToken = Module.Name + ".EarphoneToneLevel";
            uc_VALevel.ValueTitleLangToken = Module.Name + ".VALevel";
            uc_ToneLevel.ValueTitleLangToken = Module.Name + ".ToneLevel";
            uc_StandbyLedSwitch.ValueTitleLangToken = Module.Name + ".StandbyLedSwitch";
            uc_StandbyLedSwitch.ValueCheckboxLangToken = Module.Name + ".StandbyLedSwitch.CheckText";

            uc_LoneWorkSwitch.ValueTitleLangToken = Module.Name + ".LoneWorkSwitch";
            uc_LoneWorkSwitch.ValueCheckboxLangToken = Module.Name + ".LoneWorkSwitch.CheckText";
            uc_LoneWorkRemindTime.ValueTitleLangToken = Module.Name + ".LoneWorkRemindTime";
            uc_LoneWorkResponseTime.ValueTitleLangToken = Module.Name + ".LoneWorkResponseTime";
            uc_DigMicGain.ValueTitleLangToken = Module.Name + ".DigMicGain";
            uc_DigMicEarGain.ValueTitleLangToken = Module.Name + ".DigMicEarGain";
            uc_DigSpkGain.ValueTitleLangToken = Module.Name + ".DigSpkGain";
            uc_DigSpkEarGain.ValueTitleLangToken = Module.Name + ".DigSpkEarGain";
            uc_AnaMicGain.ValueTitleLangToken = Module.Name + ".AnaMicGain";
            uc_AnaMicEarGain.ValueTitleLangToken = Module.Name + ".AnaMicEarGain";
            uc_AnaSpkGain.ValueTitleLangToken = Module.Name + ".AnaSpkGain";
            uc_AnaSpkEarGain.ValueTitleLangToken = Module.Name + ".AnaSpkEarGain";
        }


        /// <summary>
        /// Switches the displayed language while keeping edits. Current values are saved by
        /// CollectValues, labels and the shared option lists are relabelled, the dropdowns are
        /// refilled by Init, and BindUi restores the saved values into them.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Must run before any dropdown below is cleared or refilled, so the current selections
            // are kept in BC and come back through BindUi.
            CollectValues();
            // Tab titles are set on each tab page, so a second tab removed by Load does not shift
            // the third. The second tab's title depends on the file's data-structure version, just
            // like the VOX ranges.
            groupBox1.Text = lang.GetString(this.Module.Name + ".Speaker");
            groupBox2.Text = lang.GetString(this.Module.Name + ".Mic");
            tabControl1.TabPages[0].Text = _m.ModuleService.I18N.GetString(Module.Name + ".TabText1");
            if (App.Instance.CurrentFile.Data.Header.CpsDataStructVersion == 105)
            {
                tabPage2.Text = _m.ModuleService.I18N.GetString(Module.Name + ".TabText2a");
            }
            else
            {
                tabPage2.Text = _m.ModuleService.I18N.GetString(Module.Name + ".TabText2");
            }
            tabPage3.Text = _m.ModuleService.I18N.GetString(Module.Name + ".TabText3b");
            // Each loop reaches only the direct children of one container that implement
            // ILanguageChangeAble. Nested panels need their own loop, which is why
            // flowLayoutPanel5 and 6 are walked as well as the group boxes.
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                if (flowLayoutPanel1.Controls[i] is ILanguageChangeAble)
                {
                    ((ILanguageChangeAble)flowLayoutPanel1.Controls[i]).ChangeLanguage(Module.ModuleService.I18N);
                }
            }
            for (int i = 0; i < flowLayoutPanel2.Controls.Count; i++)
            {
                if (flowLayoutPanel2.Controls[i] is ILanguageChangeAble)
                {
                    ((ILanguageChangeAble)flowLayoutPanel2.Controls[i]).ChangeLanguage(Module.ModuleService.I18N);
                }
            }
            for (int i = 0; i < flowLayoutPanel3.Controls.Count; i++)
            {
                if (flowLayoutPanel3.Controls[i] is ILanguageChangeAble)
                {
                    ((ILanguageChangeAble)flowLayoutPanel3.Controls[i]).ChangeLanguage(Module.ModuleService.I18N);
                }
            }
            for (int i = 0; i < flowLayoutPanel4.Controls.Count; i++)
            {
                if (flowLayoutPanel4.Controls[i] is ILanguageChangeAble)
                {
                    ((ILanguageChangeAble)flowLayoutPanel4.Controls[i]).ChangeLanguage(Module.ModuleService.I18N);
                }
            }

            for (int i = 0; i < groupBox1.Controls.Count; i++)
            {
                if (groupBox1.Controls[i] is ILanguageChangeAble)
                {
                    ((ILanguageChangeAble)groupBox1.Controls[i]).ChangeLanguage(Module.ModuleService.I18N);
                }
            }
            for (int i = 0; i < groupBox2.Controls.Count; i++)
            {
                if (groupBox2.Controls[i] is ILanguageChangeAble)
                {
                    ((ILanguageChangeAble)groupBox2.Controls[i]).ChangeLanguage(Module.ModuleService.I18N);
                }
            }
            for (int i = 0; i < flowLayoutPanel5.Controls.Count; i++)
            {
                if (flowLayoutPanel5.Controls[i] is ILanguageChangeAble)
                {
                    ((ILanguageChangeAble)flowLayoutPanel5.Controls[i]).ChangeLanguage(Module.ModuleService.I18N);
                }
            }
            for (int i = 0; i < flowLayoutPanel6.Controls.Count; i++)
            {
                if (flowLayoutPanel6.Controls[i] is ILanguageChangeAble)
                {
                    ((ILanguageChangeAble)flowLayoutPanel6.Controls[i]).ChangeLanguage(Module.ModuleService.I18N);
                }
            }

            // uc_Langs is cleared and reloaded so its items show the updated Lang texts.
            Lang.Change(lang);
            uc_Langs.ClearItemsAndText();
            uc_Langs.SetItems(Lang.Langs);

            // The backlight and squelch lists are static and changed in place, so the new texts
            // reach the dropdowns when Init refills them.
            uc_BackLightTimeLang.ForEach(a => a.ChangeLanguage(lang));
            uc_SqLang.ForEach(a => a.ChangeLanguage(lang));
            ucTone.ChangeLanguage(lang);
            // Only when Settings.IsHL is set is the 550 tail-tone entry relabelled, and its
            // dropdown cleared so that Init refills it with the new label.
            if (Settings.IsHL)
            {
                uc_TailToneInfo.Change550Lang(lang);
                uc_TailTone.ClearItemsAndText();
            }
            // Refills every dropdown, then rebinds from the values CollectValues just saved into
            // BC.
            Init();
            BindUi();
        }
        #region UI事件

        /// <summary>
        /// The sensitivity and delay sliders are editable only while VOX is on.
        /// </summary>
        private void uc_VoxFlag_CheckStateChanged(object sender, EventArgs e)
        {
            uc_VoxLv.Enabled = uc_VoxFlag.ValueOn;
            uc_VoxUnderDetectTime.Enabled = uc_VoxFlag.ValueOn;
        }

        /// <summary>
        /// The lock time and lock types are editable only while the key-lock switch is on.
        /// </summary>
        private void uc_KeyLock_CheckStateChanged(object sender, EventArgs e)
        {
            uc_KeyLockTime.Enabled = uc_KeyLock.ValueOn;
            uc_KeyLockTypes.Enabled = uc_KeyLock.ValueOn;
        }

        /// <summary>
        /// The level dropdown follows the power-save switch. CollectValues ignores its selection
        /// while the switch is off.
        /// </summary>
        private void uc_PowerSaveEnable_CheckStateChanged(object sender, EventArgs e)
        {
            uc_PowerSaveLevel.Enabled = uc_PowerSaveEnable.ValueOn;
        }

        /// <summary>
        /// The tone item list is editable only while key tones are enabled.
        /// </summary>
        private void uc_KeyTone_CheckStateChanged(object sender, EventArgs e)
        {
            ucTone.Enabled = uc_KeyTone.ValueOn;
        }

        #endregion

        /// <summary>
        /// On each paint, scrolls the first tab back to its top-left corner.
        /// </summary>
        private void FrmBaseConfigs_Paint(object sender, PaintEventArgs e)
        {
            tabPage1.VerticalScroll.Value = 0;
            tabPage1.HorizontalScroll.Value = 0;
        }

        /// <summary>
        /// This works the opposite way to the other handlers: while tones follow the current
        /// volume, the four fixed level sliders are disabled.
        /// </summary>
        private void uc_VolumeLevelFollow_CheckStateChanged(object sender, EventArgs e)
        {
            bool checkState = uc_VolumeLevelFollow.ValueOn;
            uc_EarphoneVALevel.Enabled = !checkState;
            uc_VALevel.Enabled = !checkState;
            uc_ToneLevel.Enabled = !checkState;
            uc_EarphoneToneLevel.Enabled = !checkState;
        }

        /// <summary>
        /// The response and remind times are editable only while lone work is on, matching what
        /// BindUi sets from the stored switch.
        /// </summary>
        private void uc_LoneWorkSwitch_CheckStateChanged(object sender, EventArgs e)
        {
            uc_LoneWorkResponseTime.Enabled = uc_LoneWorkSwitch.ValueOn;
            uc_LoneWorkRemindTime.Enabled = uc_LoneWorkSwitch.ValueOn;
        }
    }
}

/*
 * Lets the user edit one DMR settings record (_m.MData) through spinner, checkbox and drop-down
 * controls. Data flows in through BindUi, which clamps each stored byte into the range its control
 * accepts. It flows back out through CollectValues, which writes the control values back as bytes.
 * The constructor sets control visibility from the file header and loads the message-format list
 * before the first bind. ChangeLanguage collects pending edits before relabelling and rebinding,
 * so no edits are lost.
 */
#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;
#endregion

namespace Ralmevik.Cps.Modules
{
    public class frm_DMRSetting : frm_PageBase
    {
        /// <summary>
        /// Module that owns the record being edited. When its MData is null, BindUi and
        /// CollectValues both return without doing anything.
        /// </summary>
        private readonly DmrSettingModule _m;
        /// <summary>
        /// True only while BindUi is filling controls. The value-changed handler checks it so that
        /// programmatic assignments do not call CollectValues while half the controls still hold
        /// old values.
        /// </summary>
        private bool _isBinding;
        private System.ComponentModel.IContainer components;
        private ucCheck cb_KillEnc;
        private ucCheck cb_ActiveEnc;
        private ucCheck cb_CheckEnc;
        private ucCheck cb_KillDec;
        private ucCheck cb_ActiveDec;
        private ucCheck cb_CheckDec;
        private ucNumberPresentationInc uc_ActiveResend;
        private ucNumberPresentationInc uc_PreSendCount;
        private ucComboBoxPresentation uc_MsgTransfFormat;
        private ucNumberPresentationInc uc_VioceHeadNum;
        private ucNumberPresentationInc uc_ActiveWait;
        private ucNumberPresentationInc uc_HoldTime;
        private ucNumberPresentationInc uc_RemoteLisen;
        private ucCheck cb_CallAlertEnc;
        private ucCheck cb_CallAlertDec;
        private ucCheck cb_RemoMonitorEnc;
        private ucCheck cb_RemoMonitorDec;
        private FlowLayoutPanel flowLayoutPanel1;
        private bool _isFrist = true;

        public frm_DMRSetting(DmrSettingModule m) : base(m)
        {
            _m = m;
            InitializeComponent();
            uc_MsgTransfFormat.Visible = _m.CpsFile.Data.Header.ModulesInfo[3].Enable;
            uc_PreSendCount.Visible = _m.CpsFile.Data.Header.DMRFlag;
            uc_ActiveWait.Visible = false;
            uc_ActiveResend.Visible = false;
            // The items must be loaded before BindUi, because BindUi selects the current format
            // from this list by its Msg byte.
            uc_MsgTransfFormat.SetItems(MsgTransfFormatInfo.Values);
            BindUi();
        }

        /// <summary>
        /// Static list of three entries, each mapping a stored format byte (Msg) to display text.
        /// The list is shared by every instance, so Change relabels it everywhere at once.
        /// </summary>
        class MsgTransfFormatInfo
        {
            public static List<MsgTransfFormatInfo> Values { get; }

            static MsgTransfFormatInfo()
            {
                Values = new List<MsgTransfFormatInfo>()
                {
                    new MsgTransfFormatInfo(){ Msg = 0,Desc = "Compressed IP",TextToken = "DmrSettingModule.MsgTransfFormat.0"},
                    new MsgTransfFormatInfo(){ Msg = 1,Desc = "Defined Data",TextToken = "DmrSettingModule.MsgTransfFormat.1"},
                    new MsgTransfFormatInfo(){ Msg = 2,Desc = "IP Data",TextToken = "DmrSettingModule.MsgTransfFormat.2"},
                };
            }
            /// <summary>
            /// Replaces each entry's Desc with the translation of its TextToken. The drop-down
            /// shows Desc through ToString.
            /// </summary>
            public static void Change(I18n lang)
            {
                Values.ForEach(a => a.Desc = lang.GetString(a.TextToken));
            }

            public byte Msg { get; set; }

            public string Desc { get; private set; }

            public string TextToken { get; private set; }

            public override string ToString()
            {
                return Desc;
            }
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);

            // Saves current edits into MData first. SetItems and BindUi below reload the controls
            // from MData, and without this step unsaved edits would be overwritten.
            CollectValues();

            uc_HoldTime.ValueTitle = lang.GetString(uc_HoldTime.ValueTitleLangToken);
            uc_ActiveWait.ValueTitle = lang.GetString(uc_ActiveWait.ValueTitleLangToken);
            uc_RemoteLisen.ValueTitle = lang.GetString(uc_RemoteLisen.ValueTitleLangToken);
            uc_ActiveResend.ValueTitle = lang.GetString(uc_ActiveResend.ValueTitleLangToken);
            uc_PreSendCount.ValueTitle = lang.GetString(uc_PreSendCount.ValueTitleLangToken);
            uc_VioceHeadNum.ValueTitle = lang.GetString(uc_VioceHeadNum.ValueTitleLangToken);
            // This control's title token is null in the designer, so its title comes from a fixed
            // key instead.
            uc_MsgTransfFormat.ValueTitle = lang.GetString("DmrSettingModule.MsgTransfFormat.Title");

            cb_KillEnc.ValueTitle = lang.GetString(cb_KillEnc.ValueTitleLangToken);
            cb_ActiveEnc.ValueTitle = lang.GetString(cb_ActiveEnc.ValueTitleLangToken);
            cb_CheckEnc.ValueTitle = lang.GetString(cb_CheckEnc.ValueTitleLangToken);
            cb_KillDec.ValueTitle = lang.GetString(cb_KillDec.ValueTitleLangToken);
            cb_ActiveDec.ValueTitle = lang.GetString(cb_ActiveDec.ValueTitleLangToken);
            cb_CheckDec.ValueTitle = lang.GetString(cb_CheckDec.ValueTitleLangToken);
            cb_CallAlertEnc.ValueTitle = lang.GetString(cb_CallAlertEnc.ValueTitleLangToken);
            cb_CallAlertDec.ValueTitle = lang.GetString(cb_CallAlertDec.ValueTitleLangToken);
            cb_RemoMonitorEnc.ValueTitle = lang.GetString(cb_RemoMonitorEnc.ValueTitleLangToken);
            cb_RemoMonitorDec.ValueTitle = lang.GetString(cb_RemoMonitorDec.ValueTitleLangToken);

            cb_KillEnc.CheckBoxText = lang.GetString("DmrSettingModule.KillEnc.CheckText");
            cb_ActiveEnc.CheckBoxText = lang.GetString("DmrSettingModule.ActiveEnc.CheckText");
            cb_CheckEnc.CheckBoxText = lang.GetString("DmrSettingModule.CheckEnc.CheckText");
            cb_KillDec.CheckBoxText = lang.GetString("DmrSettingModule.KillDec.CheckText");
            cb_ActiveDec.CheckBoxText = lang.GetString("DmrSettingModule.ActiveDec.CheckText");
            cb_CheckDec.CheckBoxText = lang.GetString("DmrSettingModule.CheckDec.CheckText");
            cb_CallAlertEnc.CheckBoxText = lang.GetString("DmrSettingModule.CallAlertEnc.CheckText");
            cb_CallAlertDec.CheckBoxText = lang.GetString("DmrSettingModule.CallAlertDec.CheckText");
            cb_RemoMonitorEnc.CheckBoxText = lang.GetString("DmrSettingModule.RemoMonitorEnc.CheckText");
            cb_RemoMonitorDec.CheckBoxText = lang.GetString("DmrSettingModule.RemoMonitorDec.CheckText");
            MsgTransfFormatInfo.Change(lang);
            // Reloading the items replaces the list, so BindUi has to select the format entry
            // again.
            uc_MsgTransfFormat.SetItems(MsgTransfFormatInfo.Values);
            BindUi();
        }


        /// <summary>
        /// Pushes every control value into MData on each change, except during binding.
        /// </summary>
        private void Uc_HoldTime_OnValueChanged(object sender, EventArgs e)
        {
            if (_isBinding)
                return;
            CollectValues();
        }

        void BindUi()
        {
            if (_m.MData == null)
                return;
            // Control properties must be set on the UI thread, so calls from other threads are
            // re-run there through Invoke.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }
            _isBinding = true;
            var d = _m.MData;
            var bv1 = d.HoldTime;
            // Clamps HoldTime into 1..90. A stored 0 shows as 1, even though the control itself
            // allows a minimum of 0.
            if (bv1 == 0) bv1 = 1; else if (bv1 > 90) bv1 = 90;
            uc_HoldTime.Value = bv1;
            bv1 = d.ActiveResend;
            if (bv1 < 1) bv1 = 1; else if (bv1 > 10) bv1 = 10;
            uc_ActiveResend.Value = bv1;
            // ActiveWait is stored in steps of 5. The clamped range 24..120 is shown as 120..600,
            // matching the control's min, max and increment of 5. For example, a stored 30 shows
            // as 150 and CollectValues writes back 150/5 = 30. This control is hidden but is still
            // bound and collected, so an out-of-range stored value such as 10 comes back as 24.
            bv1 = d.ActiveWait;
            if (bv1 < 24) bv1 = 24; else if (bv1 > 120) bv1 = 120;
            uc_ActiveWait.Value = bv1 * 5;
            // Clamps PreSendCount into 4..15, the range the control accepts.
            bv1 = d.PreSendCount;
            if (bv1 > 15) bv1 = 15;
            if (bv1 < 4) bv1 = 4;
            uc_PreSendCount.Value = bv1;
            // VioceHeadNum only needs an upper cap, because 0 is a valid value for the control.
            bv1 = d.VioceHeadNum;
            if (bv1 > 20) bv1 = 20;
            uc_VioceHeadNum.Value = bv1;
            // Clamps RemoteDuration into 10..120, the range of the listen-duration control.
            bv1 = d.RemoteDuration;
            if (bv1 < 10) bv1 = 10; else if (bv1 > 120) bv1 = 120;
            uc_RemoteLisen.Value = bv1;
            // These flags are bytes, and only exactly 1 counts as on. Any other value, for example
            // 2, shows unchecked and is written back as 0 by CollectValues.
            cb_ActiveEnc.ValueOn = d.RadioActiveEnc == 1;
            cb_ActiveDec.ValueOn = d.RadioActiveDec == 1;
            cb_CheckEnc.ValueOn = d.RadioCheckEnc == 1;
            cb_CheckDec.ValueOn = d.RadioCheckDec == 1;
            cb_KillEnc.ValueOn = d.RadioKillEnc == 1;
            cb_KillDec.ValueOn = d.RadioKillDec == 1;
            cb_CallAlertEnc.ValueOn = d.EncDec.CallAlertEnc;
            cb_CallAlertDec.ValueOn = d.EncDec.CallAlertDec;
            cb_RemoMonitorEnc.ValueOn = d.EncDec.RemoMonitorEnc;
            cb_RemoMonitorDec.ValueOn = d.EncDec.RemoMonitorDec;

            // Selects the list entry whose Msg equals the stored byte. The null-conditional
            // operator makes a non-matching item compare as false instead of throwing.
            uc_MsgTransfFormat.SetDDLValue(a => (a as MsgTransfFormatInfo)?.Msg == d.MsgTransfFormat);

            // Reset only after every control is set, so the change events raised above were all
            // ignored.
            _isBinding = false;
        }

        /// <summary>
        /// Writes each control value back into MData, narrowing decimals to bytes. The control
        /// ranges keep every value within 0..255.
        /// </summary>
        public override void CollectValues()
        {
            if (_m.MData == null)
                return;
            ModuleDataDMRSetting d = _m.MData;
            d.HoldTime = (byte)uc_HoldTime.Value;
            d.ActiveResend = (byte)uc_ActiveResend.Value;
            // Reverses the ×5 scaling applied in BindUi, so the maximum of 600 is stored as 120.
            d.ActiveWait = (byte)(uc_ActiveWait.Value / 5);
            d.PreSendCount = (byte)uc_PreSendCount.Value;
            d.VioceHeadNum = (byte)uc_VioceHeadNum.Value;
            // Caps the listen duration at 120 again before storing it.
            var rd = (byte)uc_RemoteLisen.Value;
            if (rd > 120)
                rd = 120;
            d.RemoteDuration = rd;
            d.RadioActiveEnc = (byte)(cb_ActiveEnc.ValueOn ? 1 : 0);
            d.RadioActiveDec = (byte)(cb_ActiveDec.ValueOn ? 1 : 0);
            d.RadioCheckEnc = (byte)(cb_CheckEnc.ValueOn ? 1 : 0);
            d.RadioCheckDec = (byte)(cb_CheckDec.ValueOn ? 1 : 0);
            d.RadioKillEnc = (byte)(cb_KillEnc.ValueOn ? 1 : 0);
            d.RadioKillDec = (byte)(cb_KillDec.ValueOn ? 1 : 0);
            d.EncDec.CallAlertEnc = cb_CallAlertEnc.ValueOn;
            d.EncDec.CallAlertDec = cb_CallAlertDec.ValueOn;
            d.EncDec.RemoMonitorEnc = cb_RemoMonitorEnc.ValueOn;
            d.EncDec.RemoMonitorDec = cb_RemoMonitorDec.ValueOn;
            // Expects the drop-down's current value to be a MsgTransfFormatInfo item. BindUi
            // selects one, and its Msg byte is what gets stored.
            var format = uc_MsgTransfFormat.Value as MsgTransfFormatInfo;
            d.MsgTransfFormat = format.Msg;
        }

        private void uc_MsgTransfFormat_SelectIndexChanged(object sender, EventArgs e)
        {
        }

        private void frm_DMRSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            _isFrist = true;
        }

        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base class
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and adds them to a flow panel in display order. The Chinese titles
        /// set here are defaults. ChangeLanguage replaces them using each control's
        /// ValueTitleLangToken.
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_KillEnc = new Ralmevik.Cps.Ucs.ucCheck();
            this.cb_ActiveEnc = new Ralmevik.Cps.Ucs.ucCheck();
            this.cb_CheckEnc = new Ralmevik.Cps.Ucs.ucCheck();
            this.cb_KillDec = new Ralmevik.Cps.Ucs.ucCheck();
            this.cb_ActiveDec = new Ralmevik.Cps.Ucs.ucCheck();
            this.cb_CheckDec = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_ActiveResend = new Ralmevik.Cps.Ucs.ucNumberPresentationInc();
            this.uc_PreSendCount = new Ralmevik.Cps.Ucs.ucNumberPresentationInc();
            this.uc_MsgTransfFormat = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_VioceHeadNum = new Ralmevik.Cps.Ucs.ucNumberPresentationInc();
            this.uc_ActiveWait = new Ralmevik.Cps.Ucs.ucNumberPresentationInc();
            this.uc_HoldTime = new Ralmevik.Cps.Ucs.ucNumberPresentationInc();
            this.uc_RemoteLisen = new Ralmevik.Cps.Ucs.ucNumberPresentationInc();
            this.cb_CallAlertEnc = new Ralmevik.Cps.Ucs.ucCheck();
            this.cb_CallAlertDec = new Ralmevik.Cps.Ucs.ucCheck();
            this.cb_RemoMonitorEnc = new Ralmevik.Cps.Ucs.ucCheck();
            this.cb_RemoMonitorDec = new Ralmevik.Cps.Ucs.ucCheck();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_KillEnc
            // 
            this.cb_KillEnc.CheckBoxText = "启用";
            this.cb_KillEnc.Location = new System.Drawing.Point(3, 267);
            this.cb_KillEnc.Name = "cb_KillEnc";
            this.cb_KillEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_KillEnc.TabIndex = 5;
            this.cb_KillEnc.ValueCheckboxLangToken = null;
            this.cb_KillEnc.ValueEnabled = true;
            this.cb_KillEnc.ValueHelpeText = "";
            this.cb_KillEnc.ValueOn = false;
            this.cb_KillEnc.ValueTextLangToken = null;
            this.cb_KillEnc.ValueTitle = "对讲机遥毙编码";
            this.cb_KillEnc.ValueTitleLangToken = "DmrSettingModule.KillEnc";
            // 
            // cb_ActiveEnc
            // 
            this.cb_ActiveEnc.CheckBoxText = "启用";
            this.cb_ActiveEnc.Location = new System.Drawing.Point(3, 303);
            this.cb_ActiveEnc.Name = "cb_ActiveEnc";
            this.cb_ActiveEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_ActiveEnc.TabIndex = 6;
            this.cb_ActiveEnc.ValueCheckboxLangToken = null;
            this.cb_ActiveEnc.ValueEnabled = true;
            this.cb_ActiveEnc.ValueHelpeText = "";
            this.cb_ActiveEnc.ValueOn = false;
            this.cb_ActiveEnc.ValueTextLangToken = null;
            this.cb_ActiveEnc.ValueTitle = "对讲机激活编码";
            this.cb_ActiveEnc.ValueTitleLangToken = "DmrSettingModule.ActiveEnc";
            // 
            // cb_CheckEnc
            // 
            this.cb_CheckEnc.CheckBoxText = "启用";
            this.cb_CheckEnc.Location = new System.Drawing.Point(3, 339);
            this.cb_CheckEnc.Name = "cb_CheckEnc";
            this.cb_CheckEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_CheckEnc.TabIndex = 7;
            this.cb_CheckEnc.ValueCheckboxLangToken = null;
            this.cb_CheckEnc.ValueEnabled = true;
            this.cb_CheckEnc.ValueHelpeText = "";
            this.cb_CheckEnc.ValueOn = false;
            this.cb_CheckEnc.ValueTextLangToken = null;
            this.cb_CheckEnc.ValueTitle = "对讲机检测编码";
            this.cb_CheckEnc.ValueTitleLangToken = "DmrSettingModule.CheckEnc";
            // 
            // cb_KillDec
            // 
            this.cb_KillDec.CheckBoxText = "启用";
            this.cb_KillDec.Location = new System.Drawing.Point(314, 267);
            this.cb_KillDec.Name = "cb_KillDec";
            this.cb_KillDec.Size = new System.Drawing.Size(305, 30);
            this.cb_KillDec.TabIndex = 8;
            this.cb_KillDec.ValueCheckboxLangToken = null;
            this.cb_KillDec.ValueEnabled = true;
            this.cb_KillDec.ValueHelpeText = "";
            this.cb_KillDec.ValueOn = false;
            this.cb_KillDec.ValueTextLangToken = null;
            this.cb_KillDec.ValueTitle = "对讲机遥毙解码";
            this.cb_KillDec.ValueTitleLangToken = "DmrSettingModule.KillDec";
            // 
            // cb_ActiveDec
            // 
            this.cb_ActiveDec.CheckBoxText = "启用";
            this.cb_ActiveDec.Location = new System.Drawing.Point(314, 303);
            this.cb_ActiveDec.Name = "cb_ActiveDec";
            this.cb_ActiveDec.Size = new System.Drawing.Size(305, 30);
            this.cb_ActiveDec.TabIndex = 9;
            this.cb_ActiveDec.ValueCheckboxLangToken = null;
            this.cb_ActiveDec.ValueEnabled = true;
            this.cb_ActiveDec.ValueHelpeText = "";
            this.cb_ActiveDec.ValueOn = false;
            this.cb_ActiveDec.ValueTextLangToken = null;
            this.cb_ActiveDec.ValueTitle = "对讲机激活解码";
            this.cb_ActiveDec.ValueTitleLangToken = "DmrSettingModule.ActiveDec";
            // 
            // cb_CheckDec
            // 
            this.cb_CheckDec.CheckBoxText = "启用";
            this.cb_CheckDec.Location = new System.Drawing.Point(314, 339);
            this.cb_CheckDec.Name = "cb_CheckDec";
            this.cb_CheckDec.Size = new System.Drawing.Size(305, 30);
            this.cb_CheckDec.TabIndex = 10;
            this.cb_CheckDec.ValueCheckboxLangToken = null;
            this.cb_CheckDec.ValueEnabled = true;
            this.cb_CheckDec.ValueHelpeText = "";
            this.cb_CheckDec.ValueOn = false;
            this.cb_CheckDec.ValueTextLangToken = null;
            this.cb_CheckDec.ValueTitle = "对讲机检测解码";
            this.cb_CheckDec.ValueTitleLangToken = "DmrSettingModule.CheckDec";
            // 
            // uc_ActiveResend
            // 
            this.uc_ActiveResend.DecimalPlaces = 0;
            this.uc_ActiveResend.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ActiveResend.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ActiveResend.Location = new System.Drawing.Point(3, 118);
            this.uc_ActiveResend.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ActiveResend.Name = "uc_ActiveResend";
            this.uc_ActiveResend.Size = new System.Drawing.Size(450, 30);
            this.uc_ActiveResend.TabIndex = 3;
            this.uc_ActiveResend.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ActiveResend.ValueMax = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_ActiveResend.ValueMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ActiveResend.ValueReadOnly = false;
            this.uc_ActiveResend.ValueText = "";
            this.uc_ActiveResend.ValueTextLangToken = null;
            this.uc_ActiveResend.ValueTitle = "激活重传次数";
            this.uc_ActiveResend.ValueTitleLangToken = "DmrSettingModule.ActiveResend";
            // 
            // uc_PreSendCount
            // 
            this.uc_PreSendCount.DecimalPlaces = 0;
            this.uc_PreSendCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PreSendCount.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_PreSendCount.Location = new System.Drawing.Point(3, 156);
            this.uc_PreSendCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PreSendCount.Name = "uc_PreSendCount";
            this.uc_PreSendCount.Size = new System.Drawing.Size(450, 30);
            this.uc_PreSendCount.TabIndex = 4;
            this.uc_PreSendCount.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.uc_PreSendCount.ValueMax = new decimal(new int[] { 15, 0, 0, 0 });
            this.uc_PreSendCount.ValueMin = new decimal(new int[] { 4, 0, 0, 0 });
            this.uc_PreSendCount.ValueReadOnly = false;
            this.uc_PreSendCount.ValueText = "";
            this.uc_PreSendCount.ValueTextLangToken = null;
            this.uc_PreSendCount.ValueTitle = "前导码发送个数";
            this.uc_PreSendCount.ValueTitleLangToken = "DmrSettingModule.PreSendCount";
            // 
            // uc_MsgTransfFormat
            // 
            this.uc_MsgTransfFormat.CanEdit = false;
            this.uc_MsgTransfFormat.DisplayMember = "";
            this.uc_MsgTransfFormat.DropDownHeight = 106;
            this.uc_MsgTransfFormat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_MsgTransfFormat.Location = new System.Drawing.Point(3, 232);
            this.uc_MsgTransfFormat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_MsgTransfFormat.Name = "uc_MsgTransfFormat";
            this.uc_MsgTransfFormat.Size = new System.Drawing.Size(450, 28);
            this.uc_MsgTransfFormat.TabIndex = 11;
            this.uc_MsgTransfFormat.Value = null;
            this.uc_MsgTransfFormat.ValueEnable = true;
            this.uc_MsgTransfFormat.ValueMember = "";
            this.uc_MsgTransfFormat.ValueText = "";
            this.uc_MsgTransfFormat.ValueTextLangToken = null;
            this.uc_MsgTransfFormat.ValueTitle = "短信传输格式";
            this.uc_MsgTransfFormat.ValueTitleLangToken = null;
            // 
            // uc_VioceHeadNum
            // 
            this.uc_VioceHeadNum.DecimalPlaces = 0;
            this.uc_VioceHeadNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VioceHeadNum.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_VioceHeadNum.Location = new System.Drawing.Point(3, 194);
            this.uc_VioceHeadNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VioceHeadNum.Name = "uc_VioceHeadNum";
            this.uc_VioceHeadNum.Size = new System.Drawing.Size(450, 30);
            this.uc_VioceHeadNum.TabIndex = 12;
            this.uc_VioceHeadNum.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_VioceHeadNum.ValueMax = new decimal(new int[] { 20, 0, 0, 0 });
            this.uc_VioceHeadNum.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_VioceHeadNum.ValueReadOnly = false;
            this.uc_VioceHeadNum.ValueText = "";
            this.uc_VioceHeadNum.ValueTextLangToken = null;
            this.uc_VioceHeadNum.ValueTitle = "语音头帧数";
            this.uc_VioceHeadNum.ValueTitleLangToken = "DmrSettingModule.VioceHeadNum";
            // 
            // uc_ActiveWait
            // 
            this.uc_ActiveWait.DecimalPlaces = 0;
            this.uc_ActiveWait.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ActiveWait.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.uc_ActiveWait.Location = new System.Drawing.Point(3, 42);
            this.uc_ActiveWait.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ActiveWait.Name = "uc_ActiveWait";
            this.uc_ActiveWait.Size = new System.Drawing.Size(450, 30);
            this.uc_ActiveWait.TabIndex = 13;
            this.uc_ActiveWait.Value = new decimal(new int[] { 120, 0, 0, 0 });
            this.uc_ActiveWait.ValueMax = new decimal(new int[] { 600, 0, 0, 0 });
            this.uc_ActiveWait.ValueMin = new decimal(new int[] { 120, 0, 0, 0 });
            this.uc_ActiveWait.ValueReadOnly = false;
            this.uc_ActiveWait.ValueText = "";
            this.uc_ActiveWait.ValueTextLangToken = null;
            this.uc_ActiveWait.ValueTitle = "激活等待时间(ms)";
            this.uc_ActiveWait.ValueTitleLangToken = "DmrSettingModule.ActiveWait";
            // 
            // uc_HoldTime
            // 
            this.uc_HoldTime.DecimalPlaces = 0;
            this.uc_HoldTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_HoldTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_HoldTime.Location = new System.Drawing.Point(3, 4);
            this.uc_HoldTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_HoldTime.Name = "uc_HoldTime";
            this.uc_HoldTime.Size = new System.Drawing.Size(450, 30);
            this.uc_HoldTime.TabIndex = 14;
            this.uc_HoldTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_HoldTime.ValueMax = new decimal(new int[] { 90, 0, 0, 0 });
            this.uc_HoldTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_HoldTime.ValueReadOnly = false;
            this.uc_HoldTime.ValueText = "";
            this.uc_HoldTime.ValueTextLangToken = null;
            this.uc_HoldTime.ValueTitle = "呼叫保持时间(S)";
            this.uc_HoldTime.ValueTitleLangToken = "DmrSettingModule.HoldTime";
            // 
            // uc_RemoteLisen
            // 
            this.uc_RemoteLisen.DecimalPlaces = 0;
            this.uc_RemoteLisen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RemoteLisen.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_RemoteLisen.Location = new System.Drawing.Point(3, 80);
            this.uc_RemoteLisen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RemoteLisen.Name = "uc_RemoteLisen";
            this.uc_RemoteLisen.Size = new System.Drawing.Size(450, 30);
            this.uc_RemoteLisen.TabIndex = 15;
            this.uc_RemoteLisen.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_RemoteLisen.ValueMax = new decimal(new int[] { 120, 0, 0, 0 });
            this.uc_RemoteLisen.ValueMin = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_RemoteLisen.ValueReadOnly = false;
            this.uc_RemoteLisen.ValueText = "";
            this.uc_RemoteLisen.ValueTextLangToken = null;
            this.uc_RemoteLisen.ValueTitle = "远程监听持续时长(s)";
            this.uc_RemoteLisen.ValueTitleLangToken = "DmrSettingModule.RemoteLisen";
            // 
            // cb_CallAlertEnc
            // 
            this.cb_CallAlertEnc.CheckBoxText = "启用";
            this.cb_CallAlertEnc.Location = new System.Drawing.Point(3, 375);
            this.cb_CallAlertEnc.Name = "cb_CallAlertEnc";
            this.cb_CallAlertEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_CallAlertEnc.TabIndex = 11;
            this.cb_CallAlertEnc.ValueCheckboxLangToken = null;
            this.cb_CallAlertEnc.ValueEnabled = true;
            this.cb_CallAlertEnc.ValueHelpeText = "";
            this.cb_CallAlertEnc.ValueOn = false;
            this.cb_CallAlertEnc.ValueTextLangToken = null;
            this.cb_CallAlertEnc.ValueTitle = "对讲机呼叫提示编码";
            this.cb_CallAlertEnc.ValueTitleLangToken = "DmrSettingModule.CallAlertEnc";
            // 
            // cb_CallAlertDec
            // 
            this.cb_CallAlertDec.CheckBoxText = "启用";
            this.cb_CallAlertDec.Location = new System.Drawing.Point(314, 375);
            this.cb_CallAlertDec.Name = "cb_CallAlertDec";
            this.cb_CallAlertDec.Size = new System.Drawing.Size(305, 30);
            this.cb_CallAlertDec.TabIndex = 14;
            this.cb_CallAlertDec.ValueCheckboxLangToken = null;
            this.cb_CallAlertDec.ValueEnabled = true;
            this.cb_CallAlertDec.ValueHelpeText = "";
            this.cb_CallAlertDec.ValueOn = false;
            this.cb_CallAlertDec.ValueTextLangToken = null;
            this.cb_CallAlertDec.ValueTitle = "对讲机呼叫提示解码";
            this.cb_CallAlertDec.ValueTitleLangToken = "DmrSettingModule.CallAlertDec";
            // 
            // cb_RemoMonitorEnc
            // 
            this.cb_RemoMonitorEnc.CheckBoxText = "启用";
            this.cb_RemoMonitorEnc.Location = new System.Drawing.Point(3, 411);
            this.cb_RemoMonitorEnc.Name = "cb_RemoMonitorEnc";
            this.cb_RemoMonitorEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_RemoMonitorEnc.TabIndex = 13;
            this.cb_RemoMonitorEnc.ValueCheckboxLangToken = null;
            this.cb_RemoMonitorEnc.ValueEnabled = true;
            this.cb_RemoMonitorEnc.ValueHelpeText = "";
            this.cb_RemoMonitorEnc.ValueOn = false;
            this.cb_RemoMonitorEnc.ValueTextLangToken = null;
            this.cb_RemoMonitorEnc.ValueTitle = "对讲机远程监听编码";
            this.cb_RemoMonitorEnc.ValueTitleLangToken = "DmrSettingModule.RemoMonitorEnc";
            // 
            // cb_RemoMonitorDec
            // 
            this.cb_RemoMonitorDec.CheckBoxText = "启用";
            this.cb_RemoMonitorDec.Location = new System.Drawing.Point(314, 411);
            this.cb_RemoMonitorDec.Name = "cb_RemoMonitorDec";
            this.cb_RemoMonitorDec.Size = new System.Drawing.Size(305, 30);
            this.cb_RemoMonitorDec.TabIndex = 16;
            this.cb_RemoMonitorDec.ValueCheckboxLangToken = null;
            this.cb_RemoMonitorDec.ValueEnabled = true;
            this.cb_RemoMonitorDec.ValueHelpeText = "";
            this.cb_RemoMonitorDec.ValueOn = false;
            this.cb_RemoMonitorDec.ValueTextLangToken = null;
            this.cb_RemoMonitorDec.ValueTitle = "对讲机远程监听解码";
            this.cb_RemoMonitorDec.ValueTitleLangToken = "DmrSettingModule.RemoMonitorDec";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.uc_HoldTime);
            this.flowLayoutPanel1.Controls.Add(this.uc_ActiveWait);
            this.flowLayoutPanel1.Controls.Add(this.uc_RemoteLisen);
            this.flowLayoutPanel1.Controls.Add(this.uc_ActiveResend);
            this.flowLayoutPanel1.Controls.Add(this.uc_PreSendCount);
            this.flowLayoutPanel1.Controls.Add(this.uc_VioceHeadNum);
            this.flowLayoutPanel1.Controls.Add(this.uc_MsgTransfFormat);
            this.flowLayoutPanel1.Controls.Add(this.cb_KillEnc);
            this.flowLayoutPanel1.Controls.Add(this.cb_KillDec);
            this.flowLayoutPanel1.Controls.Add(this.cb_ActiveEnc);
            this.flowLayoutPanel1.Controls.Add(this.cb_ActiveDec);
            this.flowLayoutPanel1.Controls.Add(this.cb_CheckEnc);
            this.flowLayoutPanel1.Controls.Add(this.cb_CheckDec);
            this.flowLayoutPanel1.Controls.Add(this.cb_CallAlertEnc);
            this.flowLayoutPanel1.Controls.Add(this.cb_CallAlertDec);
            this.flowLayoutPanel1.Controls.Add(this.cb_RemoMonitorEnc);
            this.flowLayoutPanel1.Controls.Add(this.cb_RemoMonitorDec);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(636, 442);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // frm_DMRSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "frm_DMRSetting";
            this.Size = new System.Drawing.Size(650, 453);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

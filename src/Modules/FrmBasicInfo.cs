/*
 * Shows a device's basic information (serial number, model name, model code, model type, frequency
 * range, data version and last write time) in read-only rows, and copies the first four back into
 * the module's data. The module constructor sets language tokens and length limits, then fills the
 * rows at once if data is already loaded. Otherwise the module's data-changed notification
 * triggers BindUi, which moves itself onto the UI thread. Pressing Ctrl+A in the serial or
 * model-code box opens BaseInfoEdit, and an OK result unlocks both boxes for editing.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.DTO;
using System;
using System.Windows.Forms;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public partial class FrmBasicInfo : Pages.frm_PageBase, IModulePanel
    {
        /// <summary>
        /// Source of the displayed values and target of CollectValues; assigned only by the
        /// constructor that takes a module.
        /// </summary>
        private readonly BasicInfoModule _m;

        public FrmBasicInfo(BasicInfoModule m) : base(m)
        {
            InitializeComponent();
            TableLayoutControlEx.UseDoubleBuffer(this.tableLayoutPanel1);
            InitToken();
            // Limits both boxes to 24 characters, replacing the designer's 32767.
            this.txt_ModelNum.ValueMaxLen = 24;
            this.txt_Sn.ValueMaxLen = 24;
            // The designer leaves this box read-only, so on a fresh control this branch runs and
            // turns on shortcuts for both locked boxes.
            if (this.txt_ModelNum.ValueReadOnly == true)
            {
                this.txt_ModelNum.ShortcutsEnabled = true;
                this.txt_Sn.ShortcutsEnabled = true;
            }

            _m = m;
            // With no data yet, the rows stay empty until Module_DataObjectChanged calls BindUi.
            if (_m.Data != null) { this.BindUi(); }
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            this.BindUi();
        }

        public FrmBasicInfo()
        {
            this.InitializeComponent();
            InitToken();
        }

        /// <summary>
        /// Title keys take the form "&lt;Module.Name&gt;.&lt;Field&gt;" and help keys
        /// "Help.&lt;Module.Name&gt;.&lt;Field&gt;"; the write-time row uses the field name
        /// "TimeStamp".
        /// </summary>
        private void InitToken()
        {
            this.txt_Sn.ValueTitleLangToken = this.Module.Name + ".Sn";
            this.txt_Sn.ValueTextLangToken = "Help." + this.Module.Name + ".Sn";

            this.txt_ModelName.ValueTitleLangToken = this.Module.Name + ".ModelName";
            this.txt_ModelName.ValueTextLangToken = "Help." + this.Module.Name + ".ModelName";

            this.txt_ModelNum.ValueTitleLangToken = this.Module.Name + ".ModelNum";
            this.txt_ModelNum.ValueTextLangToken = "Help." + this.Module.Name + ".ModelNum";

            this.txt_ModelType.ValueTitleLangToken = this.Module.Name + ".ModelType";
            this.txt_ModelType.ValueTextLangToken = "Help." + this.Module.Name + ".ModelType";

            this.txt_FrequencyRange.ValueTitleLangToken = this.Module.Name + ".FrequencyRange";
            this.txt_FrequencyRange.ValueTextLangToken = "Help." + this.Module.Name + ".FrequencyRange";

            this.txt_DataVersion.ValueTitleLangToken = this.Module.Name + ".DataVersion";
            this.txt_DataVersion.ValueTextLangToken = "Help." + this.Module.Name + ".DataVersion";
            this.uc_WriteTime.ValueTitleLangToken = this.Module.Name + ".TimeStamp";
            this.uc_WriteTime.ValueTextLangToken = "Help." + this.Module.Name + ".TimeStamp";
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Passes the module service's I18N to each row that implements ILanguageChangeAble,
            // after the base class has updated itself.
            for (int i = 0; i < this.tableLayoutPanel1.Controls.Count; i++)
            {
                (this.tableLayoutPanel1.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(this.Module.ModuleService.I18N);
            }
        }

        private void BindUi()
        {
            // Calls from another thread are marshalled here because this method sets control
            // values.
            if (this.InvokeRequired) { this.Invoke(new MethodInvoker(this.BindUi)); return; }
            if (_m.Data == null) { return; }
            this.txt_Sn.Value = this._m.Data.BasicInfo.Sn;
            this.txt_ModelName.Value = this._m.Data.BasicInfo.DeviceName;
            this.txt_ModelNum.Value = this._m.Data.BasicInfo.KindCode;
            this.txt_ModelType.Value = this._m.Data.BasicInfo.MechineType;
            this.txt_FrequencyRange.Value = this._m.Data.BasicInfo.HzRange;
            this.txt_DataVersion.Value = DeviceVerNamingCovention.Create(this._m.Data.BasicInfo.Ver);
            // Keeps the text after the first 'V' in the second-to-last '_' segment; for
            // "A_B_V1.2_C" that segment is "V1.2", so "1.2" is shown. A segment without 'V' is
            // kept whole, because IndexOf returns -1 and the substring starts at 0.
            string[] strArr = this.txt_DataVersion.Value.Split('_');
            this.txt_DataVersion.Value = strArr[strArr.Length - 2].Substring(strArr[strArr.Length - 2].IndexOf('V') + 1);
            // A write time such as 5 March 2021, 14:07:09 is shown as "2021.03.05 14:07:09".
            this.uc_WriteTime.Value = this._m.Data.LastWriteTime.ToString("yyyy.MM.dd HH:mm:ss");
        }

        /// <summary>
        /// Writes back only serial, name, code and type; frequency range, version and time are
        /// display-only. Does nothing when there is no data.
        /// </summary>
        public override void CollectValues()
        {
            UeDeviceBasicInfo basic = this._m.Data?.BasicInfo;
            if (basic == null) { return; }
            basic.Sn = this.txt_Sn.Value;
            basic.DeviceName = this.txt_ModelName.Value;
            basic.KindCode = this.txt_ModelNum.Value;
            basic.MechineType = this.txt_ModelType.Value;
        }

        private void txt_Sn_TextBoxInputKeyEown_1(object sender, KeyEventArgs e)
        {
            // Both handlers check the model-code box, so once it is unlocked Ctrl+A no longer
            // opens the dialog.
            if (this.txt_ModelNum.ValueReadOnly == true)
            {
                if (e.Control && e.KeyCode == Keys.A)
                {
                    e.Handled = true;
                    var ttt = new BaseInfoEdit();
                    if (ttt.ShowDialog() == DialogResult.OK)
                    {
                        this.txt_ModelNum.ShortcutsEnabled = false;
                        // Disables shortcuts again and lifts read-only on both boxes together, so
                        // serial and model code unlock as a pair.
                        this.txt_Sn.ShortcutsEnabled = false;
                        this.txt_Sn.ValueReadOnly = false;
                        this.txt_ModelNum.ValueReadOnly = false;
                        ttt.Hide();
                    }
                    else
                    {
                        MessageBox.Show("error", "", MessageBoxButtons.OK);
                        ttt.Hide();
                    }

                }
            }
        }

        /// <summary>
        /// Same behaviour as the serial handler, so Ctrl+A in either box starts the same unlock.
        /// </summary>
        private void txt_ModelNum_TextBoxInputKeyEown(object sender, KeyEventArgs e)
        {
            if (this.txt_ModelNum.ValueReadOnly == true)
            {
                if (e.Control && e.KeyCode == Keys.A)
                {
                    e.Handled = true;
                    var ttt = new BaseInfoEdit();
                    if (ttt.ShowDialog() == DialogResult.OK)
                    {
                        this.txt_ModelNum.ShortcutsEnabled = false;
                        this.txt_Sn.ShortcutsEnabled = false;
                        this.txt_Sn.ValueReadOnly = false;
                        this.txt_ModelNum.ValueReadOnly = false;
                        ttt.Hide();
                    }
                    else
                    {
                        MessageBox.Show("error", "", MessageBoxButtons.OK);
                        ttt.Hide();
                    }

                }
            }
        }

        /// <summary>
        /// Attached in the designer; key presses pass through unchanged.
        /// </summary>
        private void txt_Sn_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txt_ModelNum_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
    }
}

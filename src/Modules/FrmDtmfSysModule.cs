/*
 * Edits the DTMF settings of the loaded data, one system at a time through the side-tone and
 * timing fields, and the code and PTT-ID lists through two grids bound to the data's lists. BindUi
 * fills the system picker from DtmfSysList, shows the first system and reattaches both grids. The
 * shown system is held in _sys. CollectSys writes the fields back into it before another system is
 * shown, and whenever CollectValues runs. _isBinding keeps the side-tone handler idle while
 * BindSys is filling the fields.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Pages;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// The four DTMF systems, the sixteen DTMF codes and the thirty-two PTT-ID entries of the DTMF
    /// block. The system fields are stored on a system change and in CollectValues; the two grids
    /// edit their lists in place.
    /// </summary>
    public partial class FrmDtmfSysModule : frm_PageBase
    {
        /// <summary>
        /// The module whose Data supplies all three lists; it is read again on every rebind.
        /// </summary>
        private readonly DtmfSysModule _m;
        /// <summary>
        /// The system the fields currently show and the one CollectSys writes into. It is null
        /// before the first bind or when the system list is empty.
        /// </summary>
        private DtmfInfo _sys;
        /// <summary>
        /// True only while BindSys is writing the fields, so the side-tone change events this
        /// causes are ignored.
        /// </summary>
        private bool _isBinding;

        public FrmDtmfSysModule(DtmfSysModule m)
            : base(m)
        {
            InitializeComponent();
            // The columns come from the designer. Without this, the grid would also add a column
            // for each public property of the bound items.
            dgv_Enc.AutoGenerateColumns = false;
            dgv_Ptt.AutoGenerateColumns = false;
            TableLayoutControlEx.UseDoubleBuffer(tableLayoutPanel1);
            TableLayoutControlEx.UseDoubleBuffer(dgv_Enc);
            TableLayoutControlEx.UseDoubleBuffer(dgv_Ptt);
            _m = m;
            InitToken();
            BindUi();
        }

        private void InitToken()
        {
            // Each token is the module name plus a field key; for a module named X, the pre-time
            // title token is "X.PreTime".
            uc_Sys.ValueTitleLangToken = $"{this.Module.Name}.Sys";
            uc_SideTone.ValueTitleLangToken = $"{this.Module.Name}.SideTone";
            uc_SideTone.ValueCheckboxLangToken = $"{this.Module.Name}.SideTone.CheckText";
            nTxt_SideToneVol.ValueTitleLangToken = $"{this.Module.Name}.SideToneVol";
            nTxt_PreTime.ValueTitleLangToken = $"{this.Module.Name}.PreTime";
            nTxt_DuraTime.ValueTitleLangToken = $"{this.Module.Name}.DuraTime";
            nTxt_IntervalTime.ValueTitleLangToken = $"{this.Module.Name}.IntervalTime";
            nTxt_ResetTime.ValueTitleLangToken = $"{this.Module.Name}.ResetTime";
            nTxt_TxDev.ValueTitleLangToken = $"{this.Module.Name}.TxDev";
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindUi();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Only controls placed directly in tableLayoutPanel1 that implement
            // ILanguageChangeAble are translated here. Tab and column texts are set below.
            for (int i = 0; i < this.tableLayoutPanel1.Controls.Count; i++)
            {
                (this.tableLayoutPanel1.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(lang);
            }
            tabPage1.Text = lang.GetString($"{this.Module.Name}.SysTab");
            tabPage2.Text = lang.GetString($"{this.Module.Name}.EncTab");
            tabPage3.Text = lang.GetString($"{this.Module.Name}.PttTab");
            colEncIndex.HeaderText = lang.GetString($"{this.Module.Name}.ColIndex");
            colEncCode.HeaderText = lang.GetString($"{this.Module.Name}.ColCode");
            colPttIndex.HeaderText = lang.GetString($"{this.Module.Name}.ColIndex");
            colPttSysIdx.HeaderText = lang.GetString($"{this.Module.Name}.ColSysIdx");
            colPttSendMode.HeaderText = lang.GetString($"{this.Module.Name}.ColSendMode");
            colPttMode.HeaderText = lang.GetString($"{this.Module.Name}.ColMode");
            colPttUpLine.HeaderText = lang.GetString($"{this.Module.Name}.ColUpLine");
            colPttDnLine.HeaderText = lang.GetString($"{this.Module.Name}.ColDnLine");
        }

        private void BindUi()
        {
            // Marshals the call onto the UI thread, and Invoke waits until the rebind has
            // finished.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)this.BindUi);
                return;
            }
            // With no data, the controls keep whatever they showed before.
            if (_m.Data == null) { return; }

            // Clearing _sys first matters if SetItems or SetDDLIndex raise SelectIndexChanged.
            // With _sys null, the handler's CollectSys stores nothing, so field values left from
            // the previous data are not written into a new system.
            _sys = null;
            uc_Sys.SetItems(_m.Data.DtmfSysList);
            uc_Sys.SetDDLIndex(0);
            // An empty list leaves _sys null, so later collects store nothing.
            BindSys(_m.Data.DtmfSysList.Count > 0 ? _m.Data.DtmfSysList[0] : null);

            // Setting null first makes the grid rebind even when the same list instance is
            // assigned again.
            dgv_Enc.DataSource = null;
            dgv_Enc.DataSource = _m.Data.DtmfEncList;
            dgv_Ptt.DataSource = null;
            dgv_Ptt.DataSource = _m.Data.DtmfPttList;
        }

        private void BindSys(DtmfInfo sys)
        {
            _sys = sys;
            // With no system, the fields keep their previous values.
            if (sys == null) { return; }
            _isBinding = true;
            // Only a stored 1 counts as on. Volume and deviation are kept inside their ranges, as
            // on the double-tone page.
            uc_SideTone.ValueOn = sys.SideTone == 0x01;
            nTxt_SideToneVol.Enabled = uc_SideTone.ValueOn;
            // Clamped to 1..7: a stored 0 shows as 1, a 9 shows as 7 and a 4 stays 4. This also
            // applies while side tone is off and the field is disabled.
            nTxt_SideToneVol.Value = Math.Min(Math.Max(sys.SideToneVol, (byte)1), (byte)7);
            // The times are only capped at each field's ValueMax; they are never raised.
            nTxt_PreTime.Value = Math.Min(sys.PreTime, nTxt_PreTime.ValueMax);
            nTxt_DuraTime.Value = Math.Min(sys.DuraTime, nTxt_DuraTime.ValueMax);
            nTxt_IntervalTime.Value = Math.Min(sys.IntervalTime, nTxt_IntervalTime.ValueMax);
            nTxt_ResetTime.Value = Math.Min(sys.RetsetTime, nTxt_ResetTime.ValueMax);
            // Clamped to 1..10: a stored 0 shows as 1 and a 12 shows as 10.
            nTxt_TxDev.Value = Math.Min(Math.Max(sys.DtmfTxDev, (ushort)1), (ushort)10);
            _isBinding = false;
        }

        /// <summary>
        /// Writes the shown values into _sys. Values clamped by BindSys are stored clamped, so
        /// showing and then collecting a system whose volume was 0 stores 1.
        /// </summary>
        private void CollectSys()
        {
            if (_sys == null) { return; }
            _sys.SideTone = (byte)(uc_SideTone.ValueOn ? 0x01 : 0x00);
            _sys.SideToneVol = (byte)nTxt_SideToneVol.Value;
            _sys.PreTime = (ushort)nTxt_PreTime.Value;
            _sys.DuraTime = (ushort)nTxt_DuraTime.Value;
            _sys.IntervalTime = (ushort)nTxt_IntervalTime.Value;
            _sys.RetsetTime = (ushort)nTxt_ResetTime.Value;
            _sys.DtmfTxDev = (ushort)nTxt_TxDev.Value;
        }

        /// <summary>
        /// The system is stored first. EndEdit then commits any cell still in edit mode into the
        /// bound lists, so a pending grid edit is not lost.
        /// </summary>
        public override void CollectValues()
        {
            CollectSys();
            dgv_Enc.EndEdit();
            dgv_Ptt.EndEdit();
        }

        private void uc_Sys_SelectIndexChanged(object sender, EventArgs e)
        {
            var sys = uc_Sys.Value as DtmfInfo;
            // Re-selecting the shown system, or a value that is not a DtmfInfo, changes nothing.
            if (sys == null || sys == _sys) { return; }
            // The shown system is stored before the chosen one is loaded.
            CollectSys();
            BindSys(sys);
        }

        private void uc_SideTone_CheckStateChanged(object sender, EventArgs e)
        {
            // BindSys already sets Enabled itself, so events raised while it runs are skipped.
            if (_isBinding) { return; }
            nTxt_SideToneVol.Enabled = uc_SideTone.ValueOn;
        }

        private void dgv_Enc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the code column is checked here; other cells depend on the grid's own type
            // conversion.
            if (e.ColumnIndex != colEncCode.Index) { return; }
            // A code holds up to 16 digits 0-9, A-D, * and #; the block stores one digit per byte.
            var text = Convert.ToString(e.FormattedValue);
            // "12A*#" and lowercase "abcd" pass, as does an empty string. "E1" or a 17-digit code
            // cancels, which keeps the cell in edit mode.
            if (!Regex.IsMatch(text, "^[0-9A-Da-d*#]{0,16}$"))
            {
                e.Cancel = true;
            }
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value that does not fit the byte field is refused and the cell keeps editing.
            e.ThrowException = false;
            // ThrowException false stops the grid from raising the conversion exception.
            e.Cancel = true;
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// Private, group and all-call contacts. The list shows the module's contacts in chain order;
    /// the editor on the right stores into the selected contact on its OK and then hides.
    /// </summary>
    public partial class FrmPCallModule : frm_PageBase
    {
        private readonly PCallModule _m;

        public FrmPCallModule(PCallModule m)
            : base(m)
        {
            InitializeComponent();
            TableLayoutControlEx.UseDoubleBuffer(lv_main);
            _m = m;
            BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            btn_Create.Text = lang.GetString("PCallModule.Create");
            mm_Del.Text = lang.GetString("PCallModule.Del");
            btn_DelAll.Text = lang.GetString("PCallModule.Clear");
            colName.Text = lang.GetString("PCallModule.Edior.Name");
            colType.Text = lang.GetString("PCallModule.Edior.Type");
            colCode.Text = lang.GetString("PCallModule.Edior.Code");
            uc_Editor.ChangeLanguage(lang);
            // The type column holds translated text, so the rows are refilled.
            RefreshItems();
        }

        private void BindData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BindData));
                return;
            }

            lv_main.Items.Clear();
            pnl_Editor.Visible = false;
            if (_m.Data == null || _m.Data.L == null) { return; }

            lv_main.BeginUpdate();
            foreach (var c in _m.Data.L)
            {
                lv_main.Items.Add(new ListViewItem(new string[] { "", "", "" }) { Tag = c });
            }
            lv_main.EndUpdate();
            RefreshItems();
        }

        /// <summary>
        /// Rewrites the row texts from the contacts, keeping rows and selection.
        /// </summary>
        private void RefreshItems()
        {
            var lang = _m.ModuleService.I18N;
            foreach (ListViewItem lvi in lv_main.Items)
            {
                var c = lvi.Tag as PCallInfo;
                if (c == null) { continue; }
                lvi.SubItems[0].Text = c.Name;
                // Keys follow the type's numeric value: 64 private, 128 group, 32 all call.
                lvi.SubItems[1].Text = lang.GetString("PCallModule.CallType." + (int)c.Type);
                lvi.SubItems[2].Text = c.Code.ToString();
            }
            if (_m.Data != null && _m.Data.L != null)
            {
                lbl_Cnt.Text = string.Format("{0} / {1}", _m.Data.L.Count, _m.Data.MAX_CONTACTS_CN);
            }
        }

        private void lv_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            var c = lv_main.GetSelectedTag<PCallInfo>();
            if (c == null)
            {
                pnl_Editor.Visible = false;
                return;
            }
            // Only one all-call contact is allowed, so the all-call choice is offered only when no
            // other contact holds it.
            var allCallEnable = !_m.Data.L.Any(a => a != c && a.Type == PCallInfoType.AllCall);
            uc_Editor.Bind(c, allCallEnable);
            pnl_Editor.Visible = true;
        }

        private void lv_main_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on the row already selected raises no selection change, so the editor is
            // reopened here after its OK has hidden it.
            if (!pnl_Editor.Visible)
            {
                lv_main_SelectedIndexChanged(sender, e);
            }
        }

        private void pnl_Editor_VisibleChanged(object sender, EventArgs e)
        {
            // The editor hides this panel after storing its values, so the rows are refreshed then.
            if (!pnl_Editor.Visible)
            {
                RefreshItems();
            }
        }

        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) { return; }
            if (_m.Data.L.Count >= _m.Data.MAX_CONTACTS_CN)
            {
                MessageBoxEx.Info("G.Info", "PCallModule.MAX_CONTACTS_CN_Info", _m.Data.MAX_CONTACTS_CN.ToString());
                return;
            }
            using (var f = new frm_CallAdd())
            {
                if (f.ShowDialog(this) != DialogResult.OK) { return; }
                // A new contact is a private call; its type is changed in the editor.
                uint code;
                if (!uint.TryParse(f.CallNumber.Trim(), out code) || code < 1 || code > ucContact.MaxNumber)
                {
                    MessageBoxEx.Warn("G.Warn", "PCallModule.CodeError", string.Format("1 - {0}", ucContact.MaxNumber));
                    return;
                }
                var c = _m.Data.CreateNew(PCallInfoType.IndividualCall, _m.Data.MAX_CONTACTS_CN);
                if (c == null) { return; }
                var name = f.CallName.Trim();
                if (!string.IsNullOrEmpty(name))
                {
                    c.Name = name;
                }
                c.Code = code;
            }
            BindData();
            lv_main.Items[lv_main.Items.Count - 1].Selected = true;
        }

        private void mm_Del_Click(object sender, EventArgs e)
        {
            var c = lv_main.GetSelectedTag<PCallInfo>();
            if (c == null) { return; }
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "PCallModule.DelSelectedConfirm") != DialogResult.Yes) { return; }
            _m.Data.Delete(c.Idx);
            BindData();
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            if (_m.Data == null || _m.Data.L.Count == 0) { return; }
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "PCallModule.DelAllConfirm") != DialogResult.Yes) { return; }
            _m.Data.Clear();
            BindData();
        }
    }
}

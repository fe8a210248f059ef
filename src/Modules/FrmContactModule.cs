using System;
using System.Windows.Forms;
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// Double-tone contacts. The editor on the right is built for each new or selected contact;
    /// it writes into the contact list on its OK and then hides this page's editor panel.
    /// </summary>
    public partial class FrmContactModule : frm_PageBase
    {
        private readonly ContactListModule _m;

        public FrmContactModule(ContactListModule m)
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
            btn_Create.Text = lang.GetString("DoubleToneContactModule.Create");
            mm_Del.Text = lang.GetString("DoubleToneContactModule.Del");
            colName.Text = lang.GetString("DoubleToneContactModule.Create.Name");
            colType.Text = lang.GetString("DoubleToneContactModule.Create.Type");
            colAFreq.Text = lang.GetString("DoubleToneContactModule.Create.OneFreqTitle");
            colBFreq.Text = lang.GetString("DoubleToneContactModule.Create.TwoFreqTitle");
            foreach (Control c in pnl_Editor.Controls)
            {
                (c as ucContactDoubleTone)?.ChangeLanguage(lang);
            }
            BindData();
        }

        private ContactInfo Contact
        {
            get { return _m.Data?.DoubleToneInfo?.Contact; }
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
            if (Contact == null || Contact.ContactList == null) { return; }

            var lang = _m.ModuleService.I18N;
            lv_main.BeginUpdate();
            foreach (var t in Contact.ContactList)
            {
                // Frequencies are stored in tenths, as the editor shows them.
                lv_main.Items.Add(new ListViewItem(new string[]
                {
                    t.AsiiName,
                    lang.GetString("DoubleToneContactModule.Create.CallType." + t.CallType),
                    (t.AToneFreq / 10m).ToString(),
                    (t.BToneFreq / 10m).ToString()
                }) { Tag = t });
            }
            lv_main.EndUpdate();
            lbl_Cnt.Text = string.Format("{0} / {1}", Contact.ContactList.Count, _m.Data.MAX_DIG_CONTACTS_CNT);
        }

        private void ShowEditor(ucContactDoubleTone editor)
        {
            foreach (Control c in pnl_Editor.Controls)
            {
                c.Dispose();
            }
            pnl_Editor.Controls.Clear();
            editor.Location = new System.Drawing.Point(10, 0);
            editor.ChangeLanguage(_m.ModuleService.I18N);
            pnl_Editor.Controls.Add(editor);
            pnl_Editor.Visible = true;
        }

        private void lv_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            var t = lv_main.GetSelectedTag<ContactTone>();
            if (t == null) { return; }
            ShowEditor(new ucContactDoubleTone(t, _m));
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
            if (pnl_Editor.Visible || Contact == null) { return; }
            // An edited contact is put back at the end of the list by the editor, so the list is
            // returned to index order before the rows are rebuilt.
            Contact.ContactList.Sort((a, b) => a.ToneIdex.CompareTo(b.ToneIdex));
            BindData();
        }

        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (Contact == null) { return; }
            if (Contact.ContactList.Count >= _m.Data.MAX_DIG_CONTACTS_CNT)
            {
                MessageBoxEx.Info("G.Info", "DoubleToneContactModule.MAX_DIG_CONTACTS_CNT_Info", _m.Data.MAX_DIG_CONTACTS_CNT.ToString());
                return;
            }
            lv_main.SelectedItems.Clear();
            ShowEditor(new ucContactDoubleTone(_m));
        }

        private void mm_Del_Click(object sender, EventArgs e)
        {
            var t = lv_main.GetSelectedTag<ContactTone>();
            if (t == null) { return; }
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "DoubleToneContactModule.DelSelectedConfirm") != DialogResult.Yes) { return; }
            Contact.ContactList.Remove(t);
            Contact.VaildCnt = (ushort)Contact.ContactList.Count;
            // The editor numbers a new contact Count + 1 and finds an edited one by its number, so
            // the numbers are kept at 1..Count.
            for (int i = 0; i < Contact.ContactList.Count; i++)
            {
                Contact.ContactList[i].ToneIdex = (byte)(i + 1);
            }
            BindData();
        }
    }
}

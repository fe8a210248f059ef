using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// Channel list. A channel is edited in the analog or the digital editor by its type; each
    /// editor sits in its own popup form, because its close button hides its parent. The editors
    /// store into the channel on OK, Prev and Next.
    /// </summary>
    public partial class frm_ChannelModule : frm_PageBase
    {
        private readonly ChannelModule _m;
        private Form _anPopup;
        private Form _diPopup;
        private UcChannelAn _anEditor;
        private UcChannelDi _diEditor;
        /// <summary>
        /// Set when an editor changes the channel's type to the other kind, so the channel is
        /// reopened in the matching editor.
        /// </summary>
        private ChannelData _switchTo;

        public frm_ChannelModule(ChannelModule m)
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
            btn_Create.Text = lang.GetString("ChannelModule.Create");
            btn_MutiCreate.Text = lang.GetString("ChannelModule.MutiAdd.WinTitle");
            mm_Edit.Text = lang.GetString("ChannelModule.Edit");
            mm_Del.Text = lang.GetString("ChannelModule.Del");
            btn_DelAll.Text = lang.GetString("ChannelModule.Clear");
            colIndex.Text = lang.GetString("ChannelModule.ColIndex");
            colName.Text = lang.GetString("ChannelModule.ColName");
            colType.Text = lang.GetString("ChannelModule.CreateMutiChannels.ChannelType");
            colRx.Text = lang.GetString("ChannelModule.ColRxFreq");
            colTx.Text = lang.GetString("ChannelModule.ColTxFreq");
            // The editors are rebuilt in the new language when next opened: their ChangeLanguage
            // refills the type list, which would write that list's type into the bound channel.
            if (_anEditor != null)
            {
                components.Remove(_anPopup);
                components.Remove(_diPopup);
                _anPopup.Dispose();
                _diPopup.Dispose();
                _anEditor = null;
                _diEditor = null;
            }
            BindData();
        }

        /// <summary>
        /// The used channels in index order.
        /// </summary>
        private List<ChannelData> AvailableChannels()
        {
            return _m.MData.ChannelList.FindAll(a => a.Available).OrderBy(a => a.Index).ToList();
        }

        private void BindData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BindData));
                return;
            }

            int idx = lv_main.GetSelecteIndex();
            lv_main.Items.Clear();
            if (_m.MData == null) { return; }

            var lang = _m.ModuleService.I18N;
            var list = AvailableChannels();
            lv_main.BeginUpdate();
            foreach (var ch in list)
            {
                // Channels store Hz; the list shows MHz, e.g. 154600000 as 154.60000.
                lv_main.Items.Add(new ListViewItem(new string[]
                {
                    (ch.Index + 1).ToString(),
                    ch.Name,
                    lang.GetString("ChannelModule.CreateMutiChannels.ChannelType." + ch.Type),
                    (ch.RxFreq / 1000000m).ToString("0.00000"),
                    (ch.TxFreq / 1000000m).ToString("0.00000")
                }) { Tag = ch });
            }
            lv_main.EndUpdate();
            if (idx >= 0 && idx < lv_main.Items.Count)
            {
                lv_main.Items[idx].Selected = true;
            }
            lbl_Cnt.Text = string.Format("{0} / {1}", list.Count, _m.MData.MAX_CHANNEL_NUM);
        }

        private Form CreatePopup(UserControl editor)
        {
            var f = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterParent,
                ShowInTaskbar = false,
                ClientSize = editor.Size,
                Text = this.Module.Caption
            };
            editor.Dock = DockStyle.Fill;
            f.Controls.Add(editor);
            // The editors close by hiding the form; Mono then ends ShowDialog but leaves the owner
            // disabled, which a DialogResult avoids.
            f.VisibleChanged += (s, e) => { if (!f.Visible && f.Modal) { f.DialogResult = DialogResult.Cancel; } };
            components.Add(f);
            return f;
        }

        private void EnsureEditors()
        {
            if (_anEditor != null) { return; }
            var lang = _m.ModuleService.I18N;

            _anEditor = new UcChannelAn();
            _anEditor.ChangeLanguage(lang);
            _anPopup = CreatePopup(_anEditor);
            _anEditor.OnOk += (s, e) => BindData();
            _anEditor.OnRefresh += (s, e) => BindData();
            _anEditor.ChannelTypeChange += (s, ch) => SwitchEditor(ch, true);

            _diEditor = new UcChannelDi();
            _diEditor.ChangeLanguage(lang);
            _diPopup = CreatePopup(_diEditor);
            _diEditor.OnOk += (s, e) => BindData();
            _diEditor.OnRefresh += (s, e) => BindData();
            _diEditor.ChannelTypeChange += (s, ch) => SwitchEditor(ch, false);
        }

        /// <summary>
        /// Closes the open editor when the channel's new type belongs to the other editor; the
        /// channel is then reopened there.
        /// </summary>
        private void SwitchEditor(ChannelData ch, bool inAnalog)
        {
            if ((ch.Type == 1) == inAnalog) { return; }
            _switchTo = ch;
            (inAnalog ? _anPopup : _diPopup).Hide();
        }

        private void ShowEditor(ChannelData ch)
        {
            EnsureEditors();
            while (ch != null)
            {
                _switchTo = null;
                var all = AvailableChannels();
                // Prev and Next step through the channels of the same kind, so each editor only
                // ever shows channels of its own type.
                var analog = ch.Type == 1;
                var list = all.FindAll(a => (a.Type == 1) == analog);
                var index = list.IndexOf(ch);
                if (analog)
                {
                    _anEditor.BindChannels(list, index, all);
                    _anPopup.ShowDialog(this.FindForm());
                }
                else
                {
                    _diEditor.BindChannels(list, index, all);
                    _diPopup.ShowDialog(this.FindForm());
                }
                ch = _switchTo;
            }
            BindData();
        }

        private void mm_Edit_Click(object sender, EventArgs e)
        {
            var ch = lv_main.GetSelectedTag<ChannelData>();
            if (ch == null) { return; }
            ShowEditor(ch);
        }

        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.MData == null) { return; }
            // New channels are analog; CreateNew returns null when every index is taken.
            var ch = _m.MData.CreateNew();
            if (ch == null)
            {
                MessageBoxEx.Info("G.Info", "ChannelModule.MAX_CHANNEL_NUM_Info", _m.MData.MAX_CHANNEL_NUM.ToString());
                return;
            }
            BindData();
            lv_main.SelectedItems.Clear();
            var item = lv_main.Items.Cast<ListViewItem>().FirstOrDefault(a => a.Tag == ch);
            if (item != null)
            {
                item.Selected = true;
                item.EnsureVisible();
            }
        }

        private void btn_MutiCreate_Click(object sender, EventArgs e)
        {
            if (_m.MData == null) { return; }
            // The selected channel, else the first one, is the template for the new channels.
            var ch = lv_main.GetSelectedTag<ChannelData>() ?? AvailableChannels().FirstOrDefault();
            if (ch == null) { return; }
            using (var f = new frm_ChannelMutiCreate(ch))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    BindData();
                }
            }
        }

        private void mm_Del_Click(object sender, EventArgs e)
        {
            if (lv_main.SelectedItems.Count == 0) { return; }
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "ChannelModule.DelSelectedConfirm") != DialogResult.Yes) { return; }
            foreach (ListViewItem lvi in lv_main.SelectedItems)
            {
                var ch = lvi.Tag as ChannelData;
                // Channel 0 is kept, as Clear keeps it: the block must hold at least one channel
                // and CreateNew never makes index 0 again.
                if (ch == null || ch.Index == 0) { continue; }
                var pos = _m.MData.ChannelList.IndexOf(ch);
                _m.MData.ChannelList[pos] = new ChannelData { Index = 0xFFFF };
            }
            BindData();
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            if (_m.MData == null) { return; }
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "ChannelModule.DelAllConfirm") != DialogResult.Yes) { return; }
            _m.MData.Clear();
            BindData();
        }
    }
}

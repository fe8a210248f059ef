/*
 * Edits the scan lists in the module's data through a WinForms page. The left list view shows each
 * scan list by index and name. Selecting one fills the name box, a checkbox list of the available
 * channels from the CPS file's channel data, and the settings control. Ticking or unticking a
 * channel edits that list's channel indexes directly, capped at MAX_SCAN_CHANNEL. Create,
 * delete-selected and clear-all call the module data and then rebuild the view through BindData,
 * which re-selects the earlier row so the selection handler refills the channel pane.
 */
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

// ReSharper disable once CheckNamespace
namespace Ralmevik.Cps.Modules
{
    /// <seealso cref="Ralmevik.Cps.Pages.frm_PageBase" />
    public class FrmScanListModule : frm_PageBase
    {
        /// <summary>
        /// Chooses what DoActionToList does to every channel row's check box.
        /// </summary>
        enum ActionType { SelAll, SelReverse, SelClear }
        /// <summary>
        /// Shown in both count labels while no scan list data is bound.
        /// </summary>
        private const String NoneText = "- / -";

        /// <summary>
        /// Module whose Data holds the scan lists and their limits; assigned once in the
        /// constructor.
        /// </summary>
        private readonly ScanListModule _m;
        /// <summary>
        /// ChannelData objects ticked for the selected scan list, handed to the settings control;
        /// the fill loop and the ItemChecked handler keep it in step with that list's Channels.
        /// </summary>
        private readonly List<ChannelData> _scanListChannels = new List<ChannelData>();

        /// <summary>
        /// Used to measure and cut scan list names by byte count against MAX_SCAN_LISTNAME_LEN.
        /// </summary>
        private readonly Encoding _gbk = Encoding.GetEncoding("GBK");
        /// <summary>
        /// While false, the ItemChecked handler skips sorting and rebinding the settings control;
        /// it is cleared before the channel pane is refilled and set only after the settings
        /// control is bound.
        /// </summary>
        private bool _isNeedRefeshSettings = false;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_Create;
        private ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// 初始化<see cref="FrmScanListModule"/>类的新实例。
        /// </summary>
        /// <param name="module">The module.</param>
        public FrmScanListModule(ScanListModule module) : base(module)
        {
            InitializeComponent();

            lv_Scanlists.UseDoubleBuffer();
            lv_Channels.UseDoubleBuffer();

            this._m = module;

            // Data can still be null here; the list is then bound later through
            // Module_DataObjectChanged.
            if (_m.Data != null) BindData();
        }

        private ListView lv_Scanlists;
        private ToolStripButton mm_Del;
        private ToolStripSeparator toolStripSeparator2;
        private ListView lv_Channels;
        private ColumnHeader colName;
        private ColumnHeader colTx;
        private ColumnHeader colRx;
        private ColumnHeader colScanListID;
        private Button btn_SelAll;
        private Button btn_SelClear;
        private Button btn_SelInver;
        private Button btn_Apply;
        private ToolStripButton btn_DelAll;
        private ColumnHeader colScanListName;
        private TextBox txt_Name;
        private Label lbl_Name;
        private Label lbl_Cnt;
        private Label lbl_ListInfo;
        private FlowLayoutPanel flowLayoutPanel1;
        private uc_ScanListSettings uc_ScanListSettings1;

        /// <summary>
        /// 处理页面初始化时的初次加载事件。
        /// </summary>
        /// <param name="e">
        /// 一个包含事件数据的 <see cref="T:System.EventArgs"/>。
        /// </param>
        protected override void OnLoad(EventArgs e)
        {
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="lang">多语言接口</param>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);

            lbl_Name.Text = lang.GetString("ScanListModule.NameLabel");
            colName.Text = lang.GetString("ScanListModule.colName.Text");
            colTx.Text = lang.GetString("ScanListModule.colTx.Text");
            colRx.Text = lang.GetString("ScanListModule.colRx.Text");
            btn_Create.Text = lang.GetString("ScanListModule.Create");
            mm_Del.Text = lang.GetString("ScanListModule.Del");
            btn_DelAll.Text = lang.GetString("ScanListModule.Clear");
            // The settings control translates its own labels.
            uc_ScanListSettings1.ChangeLanguage(lang);
            colScanListID.Text = lang.GetString("ScanListModule.colScanListID.Text");
            colScanListName.Text = lang.GetString("ScanListModule.colScanListName.Text");
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            // BindData moves itself onto the UI thread, so this handler may be raised from any
            // thread.
            BindData();
        }

        #region [ ListView ]

        /// <summary>
        /// Rebuilds the scan list view from _m.Data.List, empties the channel pane and labels, and
        /// re-selects the earlier row when that row still exists.
        /// </summary>
        void BindData()
        {
            if (InvokeRequired)
            {
                // Re-enters on the UI thread, because the controls may only be touched there.
                Invoke(new MethodInvoker(BindData));
                return;
            }

            // Taken before the items are cleared so the same row can be selected after the
            // rebuild.
            var selIndex = lv_Scanlists.GetSelecteIndex();

            lv_Scanlists.Items.Clear();
            // The channel pane belongs to the old selection; it refills when the re-selection
            // raises SelectedIndexChanged.
            lv_Channels.Items.Clear();
            lbl_Cnt.Text = NoneText;
            lbl_ListInfo.Text = NoneText;

            // With no list, both labels keep NoneText.
            if (_m.Data?.List == null) return;
            var list = _m.Data.List;

            lv_Scanlists.BeginUpdate();

            if (list.Count > 0)
                list.ForEach(d => {
                    // The Tag holds the ScanListInfo itself, so later handlers edit the data
                    // object through the selected row.
                    var item = new ListViewItem(new string[] {
                    d.Index.ToString(),
                    d.Name
                })
                    { Tag = d};
                    lv_Scanlists.Items.Add(item);
                });

            lv_Scanlists.EndUpdate();

            //- 选择之前的通道
            if (selIndex > 0 && lv_Scanlists.Items.Count > selIndex)
            {
                // Only an index above 0 that is still inside the new item count is restored; for
                // example, index 2 with 5 rows re-selects the third row.
                lv_Scanlists.Items[selIndex].Selected = true;
            }

            // Shows the count against the limit, e.g. 3 lists with a limit of 16 reads "3 / 16".
            lbl_ListInfo.Text = $"{list.Count} / {_m.Data.MAX_SCAN_LIST_LEN}";
        }

        #endregion

        #region [ lv_scanlists ]

        /// <summary>
        /// Fills the name box, the channel pane and the settings control for the newly selected
        /// scan list.
        /// </summary>
        private void lv_Scanlists_SelectedIndexChanged(object sender, EventArgs e)
        {
            var si = lv_Scanlists.GetSelectedTag<ScanListInfo>();
            // With nothing selected, the previous pane is left as it was.
            if (si == null) return;

            //+ 扫描列表名称
            txt_Name.Text = si.Name;

            //+ 频道列表
            lv_Channels.BeginUpdate();//- 使用SuspendLayout和ResumeLayout会把滚动条置0， 或改用BeginUpdate
            lv_Channels.Items.Clear();
            _scanListChannels.Clear();
            _isNeedRefeshSettings = false;

            // If the CPS file has no channel module data, the pane stays empty and the refresh
            // flag stays false.
            var chData = _m.CpsFile.Data.Get<ModuleDataChannel>(7);
            if (chData == null)
            {
                // EndUpdate must pair with the BeginUpdate above before leaving early.
                lv_Channels.EndUpdate();
                return;
            }

            // Only available channels get a row, so row positions differ from channel indexes;
            // each row is identified through its Tag and c.Index.
            chData.ChannelList.FindAll(a => a.Available)
                .ForEach(c => {
                    // Frequencies are scaled by 1e-6 to six decimals, e.g. 438500000 becomes
                    // "438.500000".
                    var item = new ListViewItem(new string[] {
                        c.Name,
                        (c.TxFreq*1e-6).ToString("0.000000"),
                        (c.RxFreq*1e-6).ToString("0.000000"),
                    })
                    { Tag = c, Checked = si.Channels.Exists(a => a == c.Index) };

                    // Ticked channels are collected in channel-list order, matching si.Channels at
                    // this point.
                    if (item.Checked) _scanListChannels.Add(c);
                    lv_Channels.Items.Add(item);
                });

            lv_Channels.EndUpdate();

            UpdateCntInfoText(si);

            // Bound before the flag is set, so later tick changes rebind with the current channel
            // set.
            this.uc_ScanListSettings1.BindScanList(si, this._scanListChannels);
            this._isNeedRefeshSettings = true;
        }

        /// <summary>
        /// Formats the localized template with the list's channel count, MAX_SCAN_CHANNEL and the
        /// number of listed channels as arguments 0, 1 and 2.
        /// </summary>
        private void UpdateCntInfoText(ScanListInfo si)
        {
            var info = _m.ModuleService.I18N.GetString("ScanListModule.SelectedText");

            lbl_Cnt.Text = string.Format(info,
                si.Channels.Count,
                _m.Data.MAX_SCAN_CHANNEL,
                lv_Channels.Items.Count);
        }

        #endregion

        #region [ buttons ]

        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;

            // Create returns null when no list was added, and the view is then left unchanged.
            var rtn = _m.Data.Create();
            if (rtn == null) return; //- 可能列表已满

            BindData();
        }

        #endregion

        #region [ channel list ]

        /// <summary>
        /// Keeps the selected scan list's channel indexes and _scanListChannels in step with one
        /// check-box change.
        /// </summary>
        private void lv_Channels_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            //- 子项事件
            if (!(e.Item.Tag is ChannelData chn)) return;

            // With no scan list selected, the tick is shown but recorded nowhere.
            var si = lv_Scanlists.GetSelectedTag<ScanListInfo>();
            if (si == null) return;

            // Tells a new tick apart from a tick on a channel already in the list.
            var existed = si.Channels.Exists(a => a == chn.Index);

            if (e.Item.Checked)
            {
                // Ticking adds a channel not already in the list while the list holds fewer than
                // MAX_SCAN_CHANNEL entries. A tick for a channel already in the list is kept. A
                // tick on a full list is undone, so the box state stays in step with si.Channels.
                if (existed == false && si.Channels.Count < this._m.Data.MAX_SCAN_CHANNEL)
                {
                    si.Channels.Add(chn.Index);
                    _scanListChannels.Add(chn);
                }
                else if (existed == false)
                {//- 列表已满时
                    // Unticking re-raises this handler in the remove branch, which finds no
                    // matching index and removes nothing.
                    e.Item.Checked = false;//- 避免自动选项
                }
            }
            else
            {
                // Removes only the first matching index, then stops.
                for (var i = 0; i < si.Channels.Count; i++)
                {
                    if (si.Channels[i] != chn.Index) continue;
                    si.Channels.RemoveAt(i);
                    _scanListChannels.Remove(chn);
                    break;
                }
            }

            UpdateCntInfoText(si);

            if (_isNeedRefeshSettings)
            {
                // Sorted by channel index so the settings control sees the same order however the
                // ticks were made.
                this._scanListChannels.Sort((a, b) => 
                {
                    return a.Index.CompareTo(b.Index);
                });
                this.uc_ScanListSettings1.BindScanList(si, this._scanListChannels);
            }
        }

        #endregion

        private void btn_SelAll_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelAll);
        }

        private void btn_SelInver_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelReverse);
        }

        private void btn_SelClear_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelClear);
        }

        /// <summary>
        /// Rebuilds the selected list's channels from every checked row tagged ChannelInfo, storing
        /// ChanIndex as ushort; the button is hidden in the designer.
        /// </summary>
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            var si = lv_Scanlists.GetSelectedTag<ScanListInfo>();
            if (si == null) return;

            si.Channels.Clear();

            foreach (ListViewItem li in lv_Channels.Items)
            {
                if (li.Checked == false) continue;
                var chi = li.Tag as ChannelInfo;
                if (chi == null) continue;
                si.Channels.Add((ushort)chi.ChanIndex);
            }
        }

        /// <summary>
        /// Each Checked change raises ItemChecked, so bulk changes pass through the same cap;
        /// SelAll on a full list leaves the extra rows unticked.
        /// </summary>
        private void DoActionToList(ActionType type)
        {
            foreach (ListViewItem li in lv_Channels.Items)
            {
                switch (type)
                {
                    case ActionType.SelAll:
                        li.Checked = true;
                        break;
                    case ActionType.SelReverse:
                        li.Checked = !li.Checked;
                        break;
                    case ActionType.SelClear:
                        li.Checked = false;
                        break;
                }
            }
        }

        private void mm_Del_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected scan list.
            if (lv_Scanlists.SelectedIndices.Count <= 0) return;

            var rtn = MessageBoxEx.Confirm("G.ConfirmTitle", "ScanListModule.DelSelectedConfirm");
            if (rtn != DialogResult.Yes) return;

            // The view allows one selection, so at most one list is removed; rows without a
            // ScanListInfo tag are skipped.
            for (var i = 0; i < lv_Scanlists.SelectedIndices.Count; i++)
            {
                var idx = lv_Scanlists.SelectedIndices[i];
                var scanListInfo = lv_Scanlists.Items[idx].Tag as ScanListInfo;
                if (scanListInfo != null) _m.Data.Remove(scanListInfo);
            }

            // The rebuild drops the removed list from the view; the pane and name box are then
            // emptied.
            BindData();
            lv_Channels.Items.Clear();
            txt_Name.Text = "";
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;
            // An empty or missing list needs no confirmation and is left alone.
            if (_m.Data.List == null || _m.Data.List.Count <= 0) return;

            var rtn = MessageBoxEx.Confirm("G.ConfirmTitle", "ScanListModule.DelAllConfirm");
            if (rtn != DialogResult.Yes) return;

            // Removes every scan list from the module data before the view is rebuilt.
            _m.Data.Clear();

            BindData();
            lv_Channels.Items.Clear();
            txt_Name.Text = "";
        }

        /// <summary>
        /// Trims the name and cuts it to MAX_SCAN_LISTNAME_LEN GBK bytes with CutGBK. Writing the
        /// cut text back raises this handler again, and that pass fits the limit.
        /// </summary>
        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            var name = txt_Name.Text.Trim();

            var nameByte = _gbk.GetBytes(name);
            if (nameByte.Length > _m.Data.MAX_SCAN_LISTNAME_LEN)
            {
                var newName = BinaryStreamEx.CutGBK(nameByte, _m.Data.MAX_SCAN_LISTNAME_LEN);
                name = _gbk.GetString(newName);
                txt_Name.Text = name;
                // Keeps the caret at the end after the box text is replaced.
                txt_Name.SelectionStart = txt_Name.Text.Length;
            }

            if (lv_Scanlists.SelectedIndices.Count == 0) return;
            var idx = lv_Scanlists.SelectedIndices[0];
            var item = lv_Scanlists.Items[idx];
            var ch = item.Tag as ScanListInfo;
            if (ch != null)
            {
                // An empty name falls back to "Scan List" plus the index, e.g. index 3 gives "Scan
                // List3"; the row's name column is updated to match.
                ch.Name = string.IsNullOrEmpty(name) ? "Scan List" + ch.Index : name;
                item.SubItems[1].Text = ch.Name;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base page dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region [ Start Auto-Generate UI ]
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_ScanListSettings1 = new Ralmevik.Cps.Ucs.uc_ScanListSettings();
            this.lbl_ListInfo = new System.Windows.Forms.Label();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.btn_SelClear = new System.Windows.Forms.Button();
            this.btn_SelInver = new System.Windows.Forms.Button();
            this.btn_SelAll = new System.Windows.Forms.Button();
            this.lv_Channels = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colTx = new System.Windows.Forms.ColumnHeader();
            this.colRx = new System.Windows.Forms.ColumnHeader();
            this.lv_Scanlists = new System.Windows.Forms.ListView();
            this.colScanListID = new System.Windows.Forms.ColumnHeader();
            this.colScanListName = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_Create = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Del = new System.Windows.Forms.ToolStripButton();
            this.btn_DelAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.flowLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanListSettings1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(214, 65);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(725, 166);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // uc_ScanListSettings1
            // 
            this.uc_ScanListSettings1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_ScanListSettings1.AutoScroll = true;
            this.uc_ScanListSettings1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ScanListSettings1.Location = new System.Drawing.Point(3, 4);
            this.uc_ScanListSettings1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ScanListSettings1.Name = "uc_ScanListSettings1";
            this.uc_ScanListSettings1.Size = new System.Drawing.Size(996, 141);
            this.uc_ScanListSettings1.TabIndex = 13;
            // 
            // lbl_ListInfo
            // 
            this.lbl_ListInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_ListInfo.AutoSize = true;
            this.lbl_ListInfo.Location = new System.Drawing.Point(7, 565);
            this.lbl_ListInfo.Name = "lbl_ListInfo";
            this.lbl_ListInfo.Size = new System.Drawing.Size(31, 17);
            this.lbl_ListInfo.TabIndex = 13;
            this.lbl_ListInfo.Text = "- / -";
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Cnt.AutoSize = true;
            this.lbl_Cnt.Location = new System.Drawing.Point(211, 530);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(31, 17);
            this.lbl_Cnt.TabIndex = 11;
            this.lbl_Cnt.Text = "- / -";
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Location = new System.Drawing.Point(211, 37);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(92, 17);
            this.lbl_Name.TabIndex = 10;
            this.lbl_Name.Text = "扫描列表名称：";
            // 
            // txt_Name
            // 
            this.txt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.Location = new System.Drawing.Point(340, 32);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(590, 27);
            this.txt_Name.TabIndex = 9;
            this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // btn_Apply
            // 
            this.btn_Apply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Apply.Location = new System.Drawing.Point(410, 547);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(529, 35);
            this.btn_Apply.TabIndex = 7;
            this.btn_Apply.Text = "应用";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Visible = false;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // btn_SelClear
            // 
            this.btn_SelClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelClear.Location = new System.Drawing.Point(329, 547);
            this.btn_SelClear.Name = "btn_SelClear";
            this.btn_SelClear.Size = new System.Drawing.Size(75, 35);
            this.btn_SelClear.TabIndex = 7;
            this.btn_SelClear.Text = "清除选择";
            this.btn_SelClear.UseVisualStyleBackColor = true;
            this.btn_SelClear.Visible = false;
            this.btn_SelClear.Click += new System.EventHandler(this.btn_SelClear_Click);
            // 
            // btn_SelInver
            // 
            this.btn_SelInver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelInver.Location = new System.Drawing.Point(270, 547);
            this.btn_SelInver.Name = "btn_SelInver";
            this.btn_SelInver.Size = new System.Drawing.Size(53, 35);
            this.btn_SelInver.TabIndex = 7;
            this.btn_SelInver.Text = "反选";
            this.btn_SelInver.UseVisualStyleBackColor = true;
            this.btn_SelInver.Visible = false;
            this.btn_SelInver.Click += new System.EventHandler(this.btn_SelInver_Click);
            // 
            // btn_SelAll
            // 
            this.btn_SelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelAll.Location = new System.Drawing.Point(211, 547);
            this.btn_SelAll.Name = "btn_SelAll";
            this.btn_SelAll.Size = new System.Drawing.Size(53, 35);
            this.btn_SelAll.TabIndex = 7;
            this.btn_SelAll.Text = "全选";
            this.btn_SelAll.UseVisualStyleBackColor = true;
            this.btn_SelAll.Visible = false;
            this.btn_SelAll.Click += new System.EventHandler(this.btn_SelAll_Click);
            // 
            // lv_Channels
            // 
            this.lv_Channels.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_Channels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_Channels.CheckBoxes = true;
            this.lv_Channels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colTx,
            this.colRx});
            this.lv_Channels.FullRowSelect = true;
            this.lv_Channels.GridLines = true;
            this.lv_Channels.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Channels.HideSelection = false;
            this.lv_Channels.Location = new System.Drawing.Point(211, 237);
            this.lv_Channels.Name = "lv_Channels";
            this.lv_Channels.Size = new System.Drawing.Size(728, 290);
            this.lv_Channels.TabIndex = 6;
            this.lv_Channels.UseCompatibleStateImageBehavior = false;
            this.lv_Channels.View = System.Windows.Forms.View.Details;
            this.lv_Channels.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lv_Channels_ItemChecked);
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 150;
            // 
            // colTx
            // 
            this.colTx.Text = "TxFreq";
            this.colTx.Width = 120;
            // 
            // colRx
            // 
            this.colRx.Text = "RxFreq";
            this.colRx.Width = 120;
            // 
            // lv_Scanlists
            // 
            this.lv_Scanlists.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_Scanlists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lv_Scanlists.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colScanListID,
            this.colScanListName});
            this.lv_Scanlists.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv_Scanlists.FullRowSelect = true;
            this.lv_Scanlists.GridLines = true;
            this.lv_Scanlists.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Scanlists.HideSelection = false;
            this.lv_Scanlists.LabelEdit = true;
            this.lv_Scanlists.Location = new System.Drawing.Point(7, 32);
            this.lv_Scanlists.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lv_Scanlists.MultiSelect = false;
            this.lv_Scanlists.Name = "lv_Scanlists";
            this.lv_Scanlists.ShowGroups = false;
            this.lv_Scanlists.ShowItemToolTips = true;
            this.lv_Scanlists.Size = new System.Drawing.Size(198, 529);
            this.lv_Scanlists.TabIndex = 1;
            this.lv_Scanlists.UseCompatibleStateImageBehavior = false;
            this.lv_Scanlists.View = System.Windows.Forms.View.Details;
            this.lv_Scanlists.SelectedIndexChanged += new System.EventHandler(this.lv_Scanlists_SelectedIndexChanged);
            // 
            // colScanListID
            // 
            this.colScanListID.Text = "Id";
            // 
            // colScanListName
            // 
            this.colScanListName.Text = "Name";
            this.colScanListName.Width = 120;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Create,
            this.toolStripSeparator1,
            this.mm_Del,
            this.btn_DelAll,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(5, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(937, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_Create
            // 
            this.btn_Create.Image = global::Ralmevik.Cps.Properties.Resources.Plus32;
            this.btn_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new System.Drawing.Size(76, 22);
            this.btn_Create.Text = "创建扫描";
            this.btn_Create.Click += new System.EventHandler(this.btn_Create_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mm_Del
            // 
            this.mm_Del.Image = global::Ralmevik.Cps.Properties.Resources.del16;
            this.mm_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Del.Name = "mm_Del";
            this.mm_Del.Size = new System.Drawing.Size(88, 22);
            this.mm_Del.Text = "删除选中项";
            this.mm_Del.Click += new System.EventHandler(this.mm_Del_Click);
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.Image = global::Ralmevik.Cps.Properties.Resources.del16;
            this.btn_DelAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.Size = new System.Drawing.Size(52, 22);
            this.btn_DelAll.Text = "清空";
            this.btn_DelAll.Click += new System.EventHandler(this.btn_DelAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // FrmScanListModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lbl_ListInfo);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_SelClear);
            this.Controls.Add(this.btn_SelInver);
            this.Controls.Add(this.btn_SelAll);
            this.Controls.Add(this.lv_Channels);
            this.Controls.Add(this.lv_Scanlists);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmScanListModule";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.Size = new System.Drawing.Size(947, 587);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

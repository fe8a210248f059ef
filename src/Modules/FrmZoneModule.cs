/*
 * Edits radio zones. The left list shows every zone in _m.Data.ZoneInfoList. For the selected
 * zone, two grids show the available channels from the CPS file that the zone lacks (dgv_Channel1)
 * and the zone's channels in order (dgv_Channel2). Each edit changes the in-memory lists dgv1_chs
 * and dgv2_chs, copies the Index values of dgv2_chs into the zone's ChannelList and ChannelNum,
 * and then calls BindDgvData to rebuild both grids. Checkbox clicks collect channels in
 * dgv1_addchs and dgv2_removechs for the batch buttons. A click on a data cell sets a flag, and
 * the MouseClick that follows reads it to pop up that grid's context menu.
 */
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Modules
{
    public partial class FrmZoneModule : frm_PageBase
    {
        /// <summary>
        /// The zone name limit ZONE_NAME_LEN is counted in GBK bytes, so the name is encoded with
        /// this to measure and cut it.
        /// </summary>
        private Encoding _gbk = Encoding.GetEncoding("GBK");
        private readonly ZoneModule _m;
        /// <summary>
        /// Placeholder text that the designer puts in lbl_Zones and lbl_Cnt until real counts are
        /// bound.
        /// </summary>
        private const string NoneText = "- / -";
        /// <summary>
        /// True while BindDgvData loads the selected zone's name into txt_Name, so
        /// txt_Name_TextChanged does not write that name back to the zone.
        /// </summary>
        private bool _isBinding = false;
        /// <summary>
        /// Backing list of the left grid: available channels not in the selected zone, in CPS file
        /// order.
        /// </summary>
        private List<ChannelData> dgv1_chs = new List<ChannelData>();
        /// <summary>
        /// Backing list of the right grid. Its order is the zone's channel order, and every edit
        /// copies it into ZoneInfo.ChannelList.
        /// </summary>
        private List<ChannelData> dgv2_chs = new List<ChannelData>();
        /// <summary>
        /// Channels ticked in the left grid's check column, in click order. They wait here for
        /// btn_AddItems.
        /// </summary>
        private List<ChannelData> dgv1_addchs = new List<ChannelData>();
        /// <summary>
        /// Channels ticked in the right grid's check column. They wait here for btn_RemoveItems.
        /// </summary>
        private List<ChannelData> dgv2_removechs = new List<ChannelData>();
        /// <summary>
        /// Last row clicked in each grid, with a header click (RowIndex -1) stored as 0. The
        /// context-menu handlers act on this row.
        /// </summary>
        int dgv1_rowindex = 0;
        int dgv2_rowindex = 0;
        /// <summary>
        /// Set by a click on a non-check cell and cleared by the next left MouseClick, which then
        /// shows that grid's menu.
        /// </summary>
        bool cell_effective1 = false;
        bool cell_effective2 = false;

        public FrmZoneModule(ZoneModule m)
            : base(m)
        {
            InitializeComponent();

            // Double buffering on the list and both grids cuts flicker, since these handlers clear
            // and refill them on every edit.
            TableLayoutControlEx.UseDoubleBuffer(lv_main);
            // With auto-generation off, only the designer's columns appear. They bind through
            // DataPropertyName to Name, TxFreq and RxFreq.
            dgv_Channel1.AutoGenerateColumns = false;
            dgv_Channel2.AutoGenerateColumns = false;

            TableLayoutControlEx.UseDoubleBuffer(dgv_Channel1);
            TableLayoutControlEx.UseDoubleBuffer(dgv_Channel2);
            // _m must be set before BindData, because BindData reads _m.Data.
            _m = m;
            BindData();
        }

        /// <summary>
        /// Rebuilds the zone list whenever the module's data object is replaced.
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// The body is empty and does not call the base, so nothing extra runs at load. Binding
        /// happens in the constructor and on data changes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
        }

        public override void ChangeLanguage(I18n lang)
        {
            // The base runs first, then each caption here is replaced. Both grids share the same
            // column header keys, and both check columns use the dgv1_check key.
            base.ChangeLanguage(lang);

            lblName.Text = lang.GetString("ZoneModule.NameLabel");

            btn_Create.Text = lang.GetString("ZoneModule.Create");
            mm_Del.Text = lang.GetString("ZoneModule.Del");
            btn_DelAll.Text = lang.GetString("ZoneModule.Clear");
            mm_SetCurrent.Text = lang.GetString("ZoneModule.SetCurrent");

            colName.Text = lang.GetString("ZoneModule.colName.Text");

            dgv1_name.HeaderText = lang.GetString("ZoneModule.colChnName.Text");
            dgv1_RxFreq.HeaderText = lang.GetString("ZoneModule.colChnRx.Text");
            dgv1_TxFreq.HeaderText = lang.GetString("ZoneModule.colChnTx.Text");
            dgv2_name.HeaderText = lang.GetString("ZoneModule.colChnName.Text");
            dgv2_RxFreq.HeaderText = lang.GetString("ZoneModule.colChnRx.Text");
            dgv2_TxFreq.HeaderText = lang.GetString("ZoneModule.colChnTx.Text");

            dgv1_check.HeaderText = lang.GetString("ZoneModule.dgv1_check.Text");
            dgv2_check.HeaderText = lang.GetString("ZoneModule.dgv1_check.Text");
            groupBox1.Text = lang.GetString("ZoneModule.groupBox1.Text");
            groupBox2.Text = lang.GetString("ZoneModule.groupBox2.Text");

            添加项ToolStripMenuItem.Text = lang.GetString("ZoneModule.Add.Text");
            添加所有项ToolStripMenuItem.Text = lang.GetString("ZoneModule.AddALL.Text");
            上移ToolStripMenuItem.Text = lang.GetString("ZoneModule.Up.Text");
            下移ToolStripMenuItem.Text = lang.GetString("ZoneModule.Down.Text");
            移除项ToolStripMenuItem.Text = lang.GetString("ZoneModule.Delete.Text");
            移除所有项ToolStripMenuItem.Text = lang.GetString("ZoneModule.DeleteAll.Text");
            移到最前项ToolStripMenuItem.Text = lang.GetString("ZoneModule.MoveBegin.Text");
            移到最后项ToolStripMenuItem.Text = lang.GetString("ZoneModule.MoveEnd.Text");
            btn_AddItems.Text = lang.GetString("ZoneModule.btn_AddItems.Text");
            btn_RemoveItems.Text = lang.GetString("ZoneModule.btn_RemoveItems.Text");
            lb_Tip.Text = lang.GetString("ZoneModule.lb_Tip.Text");
        }

        /// <summary>
        /// Rebuilds lv_main from ZoneInfoList and marks the current zone in red. It also empties
        /// both grids and both pending lists, so nothing from the earlier zone stays on screen.
        /// </summary>
        private void BindData()
        {
            // The data-changed event may arrive off the UI thread, so the call is marshalled onto
            // it before any control is touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BindData));
                return;
            }

            // The selection is read before Items.Clear erases it, so it can be restored at the
            // end.
            int idx = lv_main.GetSelecteIndex();
            ZoneInfo sel = lv_main.GetSelectedTag<ZoneInfo>();
            lv_main.Items.Clear();
            // With no data or no zone list, the list stays empty and the labels and grids keep
            // their earlier contents.
            if (_m.Data == null) { return; }
            if (_m.Data.ZoneInfoList == null) { return; }

            List<ZoneInfo> list = _m.Data.ZoneInfoList;
            lv_main.BeginUpdate();
            if (list.Count > 0)
            {
                list.ForEach(d =>
                {
                    ListViewItem lvi = new ListViewItem(new string[] { d.Name })
                    {
                        Tag = d
                    };
                    lv_main.Items.Add(lvi);
                });
            }
            // Items were added in ZoneInfoList order, so the list position found by matching Index
            // against CurrentZoneIndex is also the ListView item position.
            int index = _m.Data.ZoneInfoList.FindIndex(a => a.Index == _m.Data.CurrentZoneIndex);
            if (index >= 0)
            {
                lv_main.Items[index].ForeColor = Color.Red;
            }

            lv_main.EndUpdate();
            // Shows the zone count against the limit, for example "5 / 64" when five zones exist
            // and MAX_ZONE_NUM is 64.
            lbl_Zones.Text = string.Format("{0} / {1}", list.Count, _m.Data.MAX_ZONE_NUM);
            // DataSource is cleared before the backing lists are emptied, so the grids never show
            // lists that are changing under them.
            dgv_Channel1.DataSource = null;
            dgv_Channel2.DataSource = null;
            dgv1_chs.Clear();
            dgv2_chs.Clear();
            dgv1_addchs.Clear();
            dgv2_removechs.Clear();
            // The old selection comes back only when it was past the first item and still exists.
            // Reselecting raises SelectedIndexChanged, which fills the grids again. With idx 0 or
            // -1, nothing is selected and the grids stay empty.
            if (idx > 0 && lv_main.Items.Count > idx)
            {
                lv_main.Items[idx].Selected = true;
            }
        }

        /// <summary>
        /// Rebuilds both grids for the selected zone from the CPS file's channels and the zone's
        /// ChannelList. Then it restores the ticks for pending channels and updates the count
        /// label. Every edit handler ends by calling this.
        /// </summary>
        private void BindDgvData()
        {
            ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null) return;
            // Unbinding first makes the later assignment of the same list instances cause a full
            // reload of the rows.
            dgv_Channel1.DataSource = null;
            dgv_Channel2.DataSource = null;
            dgv1_chs.Clear();
            dgv2_chs.Clear();
            _isBinding = true;
            txt_Name.Text = "";
            if (z == null) { return; }
            txt_Name.Text = z.Name;
            _isBinding = false;

            // Only channels marked Available are offered. A ChannelList entry that points at an
            // unavailable channel is left out of both grids.
            List<ChannelData> btzfList = _m.CpsFile.Data.Ch.ChannelList.FindAll(a => a.Available == true);
            if (btzfList == null) { return; }
            for (int i = 0; i < btzfList.Count; i++)
            {
                // ChannelList holds channel Index values, so membership is tested by Index and not
                // by object.
                if (!z.ChannelList.Contains(btzfList[i].Index))
                {
                    dgv1_chs.Add(btzfList[i]);
                }
            }

            // Walks ChannelList in order, so the right grid follows the zone's stored channel
            // order. Indexes with no available channel are skipped.
            for (int i = 0; i < z.ChannelList.Count; i++)
            {
                ChannelData chTemp = btzfList.Find(a => a.Index == z.ChannelList[i]);
                if (chTemp != null)
                {
                    dgv2_chs.Add(chTemp);
                }
            }
            // An empty list is not bound, so that grid keeps a null DataSource and shows no rows.
            if (dgv1_chs != null && dgv1_chs.Count > 0)
            {
                dgv_Channel1.DataSource = dgv1_chs;
            }
            if (dgv2_chs != null && dgv2_chs.Count > 0)
            {
                dgv_Channel2.DataSource = dgv2_chs;
            }

            // The check column has no DataPropertyName, so the binding does not keep its values.
            // Ticks are set again here for pending channels that are still in each rebuilt list.
            for (int i = 0; i < dgv1_addchs.Count; i++)
            {
                // A pending entry is matched with == against the objects just taken from the CPS
                // channel list. A channel that moved to the other grid matches nothing here.
                int index = dgv1_chs.FindIndex(a => a == dgv1_addchs[i]);
                if (index >= 0)
                {
                    dgv_Channel1.Rows[index].Cells[0].Value = true;
                }
            }

            for (int i = 0; i < dgv2_removechs.Count; i++)
            {
                int index = dgv2_chs.FindIndex(a => a == dgv2_removechs[i]);
                if (index >= 0)
                {
                    dgv_Channel2.Rows[index].Cells[0].Value = true;
                }
            }
            BindCntInfo(z);
        }

        private void lv_Scanlists_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting another zone drops the pending ticks of the previous one before the grids
            // are rebuilt.
            if (_m.CpsFile.Data == null) { return; }
            dgv1_addchs.Clear();
            dgv2_removechs.Clear();
            BindDgvData();

        }

        private void BindCntInfo(ZoneInfo z)
        {
            // The localized format takes three arguments in this order: left-grid rows, channels
            // in the zone, and MAX_ZONE_CHANNEL. With 40 left rows, 8 in the zone and a limit of
            // 16, it gets (40, 8, 16).
            string text = _m.ModuleService.I18N.GetString("ZoneModule.SelectedText");
            if (z == null)
            {
                lbl_Cnt.Text = String.Format(text, dgv_Channel1.Rows.Count, 0, _m.Data.MAX_ZONE_CHANNEL);
                return;
            }
            lbl_Cnt.Text = string.Format(text, dgv_Channel1.Rows.Count, z.ChannelList.Count, _m.Data.MAX_ZONE_CHANNEL);

        }

        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) { return; }
            // A null result from Create stops here without rebinding the list.
            if (_m.Data.Create() == null) { return; }
            BindData();
        }

        private void mm_Del_Click(object sender, EventArgs e)
        {
            // Deletion is refused when nothing is selected or only one zone is left, so the list
            // always keeps at least one zone.
            if (lv_main.SelectedIndices.Count <= 0) return;
            if (lv_main.Items.Count == 1) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "ZoneModule.DelSelectedConfirm") != DialogResult.Yes) return;
            // MultiSelect is off in the designer, so this loop sees at most one selected index.
            for (int i = 0; i < lv_main.SelectedIndices.Count; i++)
            {
                int idx = lv_main.SelectedIndices[i];
                ZoneInfo z = lv_main.Items[idx].Tag as ZoneInfo;
                if (z != null)
                {
                    _m.Data.ZoneInfoList.Remove(z);
                    lv_main.Items.RemoveAt(idx);
                    // If the deleted zone was the current one, the current index resets to 0.
                    // Otherwise it becomes the position of the current zone in the shortened list,
                    // which matches its Index after the renumbering below.
                    if (_m.Data.CurrentZoneIndex == z.Index)
                    {
                        _m.Data.CurrentZoneIndex = 0;
                    }
                    else
                    {
                        _m.Data.CurrentZoneIndex = (ushort)_m.Data.ZoneInfoList.IndexOf(_m.Data.ZoneInfoList.Find(t => t.Index == _m.Data.CurrentZoneIndex));
                    }
                    // Renumbers Index to equal list position. Worked example: zones 0,1,2,3 with 3
                    // current, delete 1. The current index becomes position 2, and renumbering
                    // gives that same zone Index 2.
                    for (int j = 0; j < _m.Data.ZoneInfoList.Count; j++)
                    {
                        _m.Data.ZoneInfoList[j].Index = (ushort)j;
                    }
                }
            }
            lv_main.SelectedItems.Clear();
            txt_Name.Text = "";
            // BindData rebuilds the list from the changed data and restores the selection where it
            // can.
            BindData();

        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) { return; }
            if (_m.Data.ZoneInfoList == null || _m.Data.ZoneInfoList.Count <= 0) { return; }
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "ZoneModule.DelAllConfirm") != DialogResult.Yes) return;
            // The clearing rules live in the data object. This form only rebinds afterwards and
            // then empties the name box.
            _m.Data.Clear();
            BindData();
            txt_Name.Text = "";
        }

        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            // Text set by BindDgvData is not a user edit, so it is ignored here.
            if (_isBinding) { return; }
            string text = txt_Name.Text.Trim();

            byte[] bt = _gbk.GetBytes(text);
            if (bt.Length > _m.Data.ZONE_NAME_LEN)
            {
                // The name is cut to ZONE_NAME_LEN bytes, or one less where a two-byte character
                // would be cut through, and written back. Writing it back raises TextChanged again,
                // but that second pass is already within the limit, so it goes no further.
                byte[] bTemp = BinaryStreamEx.CutGBK(bt, _m.Data.ZONE_NAME_LEN);
                text = _gbk.GetString(bTemp);
                txt_Name.Text = text;
                txt_Name.SelectionStart = txt_Name.Text.Length;
            }

            // Trimming and cutting the name happen even with no zone selected, but the name is
            // only stored on a selected zone.
            if (lv_main.SelectedIndices.Count == 0) { return; }
            int idx = lv_main.SelectedIndices[0];
            ListViewItem lvi = lv_main.Items[idx];
            ZoneInfo z = lvi.Tag as ZoneInfo;
            if (z != null)
            {
                bool isequal = false;
                // If any zone, the selected one included, already has exactly this name, the zone
                // is left unchanged. Retyping the current name therefore does nothing.
                for (int i = 0; i < lv_main.Items.Count; i++)
                {
                    ZoneInfo zone = lv_main.Items[i].Tag as ZoneInfo;
                    if (zone != null)
                    {
                        if (zone.Name == text)
                        {
                            isequal = true;
                        }
                    }
                }
                if (!isequal)
                {
                    // An empty name is replaced with "Zone" plus the zone's Index. A zone with
                    // Index 4 whose name is cleared becomes "Zone4".
                    z.Name = string.IsNullOrEmpty(text) ? ("Zone" + z.Index.ToString()) : text;
                    lvi.SubItems[0].Text = z.Name;
                }
            }
        }

        private void mm_SetCurrent_Click(object sender, EventArgs e)
        {
            try
            {
                // The red marker moves by list position. Both positions come from ZoneInfoList
                // through Index, since the ListView items were added in that order.
                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) return;
                int index = _m.Data.ZoneInfoList.FindIndex(a => a.Index == _m.Data.CurrentZoneIndex);
                lv_main.Items[index].ForeColor = Color.Black;
                _m.Data.CurrentZoneIndex = z.Index;
                index = _m.Data.ZoneInfoList.FindIndex(a => a.Index == _m.Data.CurrentZoneIndex);
                lv_main.Items[index].ForeColor = Color.Red;
            }
            catch (Exception ex)
            {
                // Any exception is shown in the shared exception dialog and not raised further.
                MessageBoxEx.Exception("G.Exception", "The application crashed.", ex);
            }
        }

        private void dgv_Channel1_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header counts as row 0.
            dgv1_rowindex = (e.RowIndex == -1) ? 0 : e.RowIndex;
            int cellIndex = e.ColumnIndex;

            // A click on a data column arms the menu flag. A click on the check column toggles the
            // tick and the pending entry.
            if ((dgv1_rowindex >= 0 && dgv1_rowindex < dgv_Channel1.Rows.Count) && cellIndex >= 1)
            {
                cell_effective1 = true;
            }
            else if ((dgv1_rowindex >= 0 && dgv1_rowindex < dgv_Channel1.Rows.Count) && cellIndex == 0)
            {
                // Convert.ToBoolean of a null cell value gives false, so a cell that was never set
                // counts as unticked.
                if (!Convert.ToBoolean(dgv_Channel1.Rows[dgv1_rowindex].Cells[0].Value))
                {
                    // The check column is read-only, so its value is changed in code here,
                    // together with dgv1_addchs.
                    dgv_Channel1.Rows[dgv1_rowindex].Cells[0].Value = true;
                    ChannelData ch = dgv1_chs[dgv1_rowindex];
                    dgv1_addchs.Add(ch);
                }
                else
                {
                    dgv_Channel1.Rows[dgv1_rowindex].Cells[0].Value = false;
                    ChannelData ch = dgv1_chs[dgv1_rowindex];
                    dgv1_addchs.Remove(ch);
                }
            }
            else
            { return; }
        }

        private void dgv_Channel1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && cell_effective1)
            {
                cell_effective1 = false;
                // Opens the add menu 10 pixels down and right of the pointer. The designer also
                // gives the grid this menu for right clicks.
                cM1.Show(dgv_Channel1, e.X + 10, e.Y + 10);
            }
        }

        private void 添加项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is added once the zone holds MAX_ZONE_CHANNEL channels.
            if (dgv_Channel2.Rows.Count >= _m.Data.MAX_ZONE_CHANNEL) { return; }
            if (dgv1_rowindex >= dgv1_chs.Count || dgv1_rowindex < 0) { return; }
            ChannelData ch = dgv1_chs[dgv1_rowindex];
            // Moves the clicked channel from the left list to the end of the zone's list and drops
            // it from pending. The stored row then resets to the top.
            dgv1_chs.RemoveAt(dgv1_rowindex);
            dgv2_chs.Add(ch);
            dgv1_addchs.Remove(ch);
            dgv1_rowindex = 0;
            ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null) { return; }
            // The zone's ChannelList is replaced with the Index values of dgv2_chs in order, and
            // ChannelNum is kept equal to that count. All the add, move and remove handlers below
            // share this write-back.
            z.ChannelList.Clear();
            z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
            z.ChannelNum = (ushort)z.ChannelList.Count;
            BindDgvData();
        }

        private void 添加所有项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Channel2.Rows.Count >= _m.Data.MAX_ZONE_CHANNEL) { return; }

            // Moves as many left rows as there are free slots, taken from the top. With a limit of
            // 16, 10 in the zone and 20 left rows, cnt is 6. The first 6 move and 14 stay. All
            // pending ticks are dropped.
            int cnt = _m.Data.MAX_ZONE_CHANNEL - dgv_Channel2.Rows.Count;
            if (dgv_Channel1.Rows.Count > cnt)
            {
                List<ChannelData> dgv1_chstemp = dgv1_chs.GetRange(0, cnt);
                List<ChannelData> dgv3_chstemp = dgv1_chs.GetRange(cnt, dgv1_chs.Count - cnt);
                dgv2_chs.AddRange(dgv1_chstemp);
                dgv1_chs.Clear();
                dgv1_chs.AddRange(dgv3_chstemp);
                dgv1_addchs.Clear();

            }
            else
            {
                dgv2_chs.AddRange(dgv1_chs);
                dgv1_chs.Clear();
                dgv1_addchs.Clear();
            }

            ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null) { return; }
            z.ChannelList.Clear();
            z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
            z.ChannelNum = (ushort)z.ChannelList.Count;
            BindDgvData();
        }

        private void dgv_Channel1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError keeps the grid's default error dialog from appearing. The row and
            // message are read but not used.
            DataGridViewRow dgvr = dgv_Channel1.Rows[e.RowIndex];
            String msg = e.Exception.Message;
        }

        private void dgv_Channel2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same click logic as the left grid, but the check column feeds dgv2_removechs.
            dgv2_rowindex = (e.RowIndex == -1) ? 0 : e.RowIndex;
            int cellIndex = e.ColumnIndex;

            if ((dgv2_rowindex >= 0 && dgv2_rowindex < dgv_Channel2.Rows.Count) && cellIndex >= 1)
            {
                cell_effective2 = true;
            }
            else if ((dgv2_rowindex >= 0 && dgv2_rowindex < dgv_Channel2.Rows.Count) && cellIndex == 0)
            {
                if (!Convert.ToBoolean(dgv_Channel2.Rows[dgv2_rowindex].Cells[0].Value))
                {
                    dgv_Channel2.Rows[dgv2_rowindex].Cells[0].Value = true;
                    ChannelData ch = dgv2_chs[dgv2_rowindex];
                    dgv2_removechs.Add(ch);
                }
                else
                {
                    dgv_Channel2.Rows[dgv2_rowindex].Cells[0].Value = false;
                    ChannelData ch = dgv2_chs[dgv2_rowindex];
                    dgv2_removechs.Remove(ch);
                }
            }
            else
            { return; }
        }

        private void dgv_Channel2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && cell_effective2)
            {
                cell_effective2 = false;
                // Opens the reorder and remove menu next to the pointer when a data cell was
                // clicked.
                cM2.Show(dgv_Channel2, e.X + 10, e.Y + 10);
            }
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The top row cannot move up. Removing and inserting one place earlier swaps the row
            // with the row above it. Row 3 of A,B,C,D,E gives A,B,D,C,E.
            if (dgv2_rowindex > 0 && dgv2_rowindex <= dgv_Channel2.Rows.Count - 1)
            {
                ChannelData ch = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(ch);
                dgv2_chs.Insert(dgv2_rowindex - 1, ch);

                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) { return; }
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;
                BindDgvData();
            }
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The last row cannot move down. With A,B,C and row 0, A is removed and inserted at 1,
            // giving B,A,C.
            if ((dgv2_rowindex < (dgv_Channel2.Rows.Count - 1)) && dgv2_rowindex >= 0)
            {
                ChannelData ch = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(ch);
                dgv2_chs.Insert(dgv2_rowindex + 1, ch);

                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) { return; }
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;
                BindDgvData();
            }
        }

        private void 移到最前项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Row 0 is already first, so only later rows move to the front.
            if (dgv2_rowindex > 0 && dgv2_rowindex < dgv_Channel2.Rows.Count)
            {
                ChannelData ch = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(ch);
                dgv2_chs.Insert(0, ch);
                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) { return; }
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;
                BindDgvData();
            }
        }

        private void 移到最后项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The last row is already at the end, so only earlier rows move there.
            if ((dgv2_rowindex >= 0 && dgv2_rowindex < dgv_Channel2.Rows.Count) && dgv2_rowindex < (dgv_Channel2.Rows.Count - 1))
            {
                ChannelData ch = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(ch);
                dgv2_chs.Add(ch);
                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) { return; }
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;
                BindDgvData();
            }
        }

        private void 移除项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A zone keeps at least one channel, so removal needs two or more rows.
            if ((dgv2_rowindex >= 0 && dgv2_rowindex < dgv_Channel2.Rows.Count) &&
               dgv_Channel2.Rows.Count > 1)
            {
                ChannelData ch = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(ch);
                dgv2_removechs.Remove(ch);
                // The channel goes back to the left list. BindDgvData then rebuilds that list in
                // CPS file order anyway.
                dgv1_chs.Add(ch);
                // The grid still shows the old row count here. When the removed row was the last
                // one, the stored row resets to 0.
                if (dgv2_rowindex >= dgv_Channel2.Rows.Count - 1)
                {
                    dgv2_rowindex = 0;
                }
                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null) { return; }
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
                z.ChannelNum = (ushort)z.ChannelList.Count;
                BindDgvData();
            }
        }

        private void 移除所有项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps only the first channel, because a zone always holds at least one. A,B,C
            // becomes A.
            if (dgv2_chs.Count == 0) { return; }
            ChannelData ch = dgv2_chs[0];
            dgv2_chs.Clear();
            dgv2_chs.Add(ch);
            dgv2_removechs.Clear();
            dgv2_rowindex = 0;
            ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null) { return; }

            z.ChannelList.Clear();
            z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
            z.ChannelNum = (ushort)z.ChannelList.Count;
            BindDgvData();
        }

        private void btn_AddItems_Click(object sender, EventArgs e)
        {
            // Pending channels are added in click order, up to the free slots. With a limit of 16,
            // 14 in the zone and 5 ticked, 2 are added and 3 stay pending. They stay ticked after
            // the rebind.
            if (dgv_Channel2.Rows.Count < _m.Data.MAX_ZONE_CHANNEL)
            {
                int cnt = _m.Data.MAX_ZONE_CHANNEL - dgv_Channel2.Rows.Count;
                if (dgv1_addchs.Count > cnt)
                {
                    List<ChannelData> dgv1_chstemp = dgv1_addchs.GetRange(0, cnt);
                    List<ChannelData> dgv3_chstemp = dgv1_addchs.GetRange(cnt, dgv1_addchs.Count - cnt);
                    dgv2_chs.AddRange(dgv1_chstemp);
                    dgv1_addchs.Clear();
                    dgv1_addchs.AddRange(dgv3_chstemp);
                }
                else
                {
                    dgv2_chs.AddRange(dgv1_addchs);
                    dgv1_addchs.Clear();
                }
            }

            // The write-back and rebind also run when the zone is already full and nothing was
            // added.
            ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null) { return; }
            z.ChannelList.Clear();
            z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
            z.ChannelNum = (ushort)z.ChannelList.Count;
            BindDgvData();
        }

        private void btn_RemoveItems_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv2_removechs.Count; i++)
            {
                // Ticked channels are removed in click order until one channel is left. With A,B,C
                // all ticked, A and B go and C stays. The pending list is then cleared completely.
                if (dgv2_chs.Count > 1)
                {
                    ChannelData ch = dgv2_removechs[i];
                    dgv2_chs.Remove(ch);
                }
            }
            dgv2_removechs.Clear();
            ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null) { return; }
            z.ChannelList.Clear();
            z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();
            z.ChannelNum = (ushort)z.ChannelList.Count;
            BindDgvData();
        }

        private void dgv_Channel2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number centred in the row header. Only the right grid shows
            // row headers, 40 pixels wide, so the zone's channel positions are visible.
            DataGridView dgv = sender as DataGridView;
            StringFormat strFormat = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            string strRowNumber = (e.RowIndex + 1).ToString();
            Rectangle rect = new
              Rectangle(e.RowBounds.Left, e.RowBounds.Top,
              dgv.RowHeadersWidth, e.RowBounds.Height);
            // The number is drawn with the control's own Font, not the grid's.
            e.Graphics.DrawString(strRowNumber, Font, SystemBrushes.ControlText, rect, strFormat);
        }
        private void dgv_Channel1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgv_Channel1.Columns.Count <= e.ColumnIndex) return;
                DataGridViewColumn dgvc = dgv_Channel1.Columns[e.ColumnIndex];
                if (dgv_Channel1.Rows.Count <= e.RowIndex && dgv_Channel1.Rows.Count == 0) return;

                ChannelData ch = dgv_Channel1.Rows[e.RowIndex].DataBoundItem as ChannelData;
                if (dgvc.Name.Equals("dgv1_TxFreq"))
                {
                    // Frequencies are divided by one million as decimals and shown as MHz with six
                    // decimals. 438500000 becomes "438.500000MHz".
                    decimal dec = ch.TxFreq * 1m / 1000000;
                    e.Value = dec.ToString("0.000000MHz");
                }
                else if (dgvc.Name.Equals("dgv1_RxFreq"))
                {
                    decimal dec = ch.RxFreq * 1m / 1000000;
                    e.Value = dec.ToString("0.000000MHz");
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void dgv_Channel2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgv_Channel2.Columns.Count <= e.ColumnIndex) return;
                DataGridViewColumn dgvc = dgv_Channel2.Columns[e.ColumnIndex];
                if (dgv_Channel2.Rows.Count < dgv2_removechs.Count) return;

                ChannelData ch = dgv_Channel2.Rows[e.RowIndex].DataBoundItem as ChannelData;
                if (dgvc.Name.Equals("dgv2_TxFreq"))
                {
                    decimal dec = ch.TxFreq * 1m / 1000000;
                    // Same conversion as the left grid but without the unit, so 438500000 shows as
                    // "438.500000".
                    e.Value = dec.ToString("0.000000");
                }
                else if (dgvc.Name.Equals("dgv2_RxFreq"))
                {
                    decimal dec = ch.RxFreq * 1m / 1000000;
                    e.Value = dec.ToString("0.000000");
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void FrmZoneModule_Load(object sender, EventArgs e)
        {

        }

        private void dgv_Channel2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event keeps the grid's default error dialog from appearing, and the try
            // block catches anything thrown while the row is read.
            try
            {
                DataGridViewRow dgvr = dgv_Channel1.Rows[e.RowIndex];
                String msg = e.Exception.Message;
            }
            catch (System.Exception ex)
            {
            }
        }
    }
}

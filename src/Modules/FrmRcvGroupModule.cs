/*
 * Edits the receive group lists held in the module's data. The left list shows one row per group,
 * and the right list shows the group-call contacts from the code-plug's contact table, each with a
 * check box. Selecting a group rebuilds the right list and checks each contact whose Idx is in
 * that group's IndexOfPhoneList. Checking or unchecking a contact edits that list directly, up to
 * MAX_RX_GRP_LIST_MEMBER entries. Create, delete and clear change Data and then call BindData to
 * redraw. In RCA mode, double-clicking a group opens a text box over its row to rename it; the new
 * name is saved on Enter or when another group is selected.
 */
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Pages;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ralmevik.Cps.Modules
{
    public partial class FrmRcvGroupModule : frm_PageBase
    {
        #region Constructor

        /// <summary>
        /// Win32 GetScrollPos. ItemPoint passes nBar 0, the horizontal bar, so the mouse X can be
        /// shifted by how far the list has scrolled sideways.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetScrollPos")]
        public static extern int GetScrollPos(int hwnd, int nBar);

        public FrmRcvGroupModule(RcvGroupModule m) : base(m)
        {
            InitializeComponent();

            // Renaming by double-click is wired only in RCA mode, where rows show group names
            // instead of indexes.
            if (Settings.IsRCA)
            {
                this.lv_lists.MouseDoubleClick += this.listView1_MouseDoubleClick;
            }

            lv_lists.UseDoubleBuffer();
            lv_Channels.UseDoubleBuffer();

            // _m must be set before BindData runs, because BindData reads _m.Data. When Data is
            // still null, binding waits for Module_DataObjectChanged.
            this._m = m;
            if (_m.Data != null)
            {
                this.BindData();
            }
        }

        #endregion

        #region Field

        private readonly RcvGroupModule _m;
        private I18n Lang;

        #endregion

        /// <summary>
        /// The open rename box, if any; ItemPoint creates it, and the KeyPress and selection
        /// handlers commit and dispose it.
        /// </summary>
        private TextBox txtInput = null;
        /// <summary>
        /// Index of the group being renamed, used to find its RgInfo in Data.List when the rename
        /// is committed.
        /// </summary>
        int? CurrentRGIndex = null;

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Lang is kept because lv_lists_SelectedIndexChanged uses it to translate contact type
            // names.
            Lang = lang;

            this.btn_Create.Text = lang.GetString("RcvGroupModule.Create");
            this.mm_Del.Text = lang.GetString("RcvGroupModule.Del");
            this.btn_DelAll.Text = lang.GetString("RcvGroupModule.Clear");
            this.btn_SelAll.Text = lang.GetString("RcvGroupModule.SelAll");
            this.btn_SelInver.Text = lang.GetString("RcvGroupModule.SelReserv");
            this.btn_SelClear.Text = lang.GetString("RcvGroupModule.SelClear");

            this.colCtName.Text = lang.GetString("RcvGroupModule.colCtName.Text");
            this.colCtType.Text = lang.GetString("RcvGroupModule.colCtType.Text");
            this.columnHeader1.Text = lang.GetString("RcvGroupModule.columnHeader1.Text");
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Nothing is bound here; the constructor and Module_DataObjectChanged call BindData.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the group list from Data.List. If called off the UI thread, it re-runs itself
        /// there through Invoke. Both lists and both labels are reset first, so the contact list
        /// stays empty until a group is selected again.
        /// </summary>
        private void BindData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.BindData));
                return;
            }
            this.lv_lists.Items.Clear();
            this.lv_Channels.Items.Clear();
            this.lbl_Info.Text = NoneText;
            this.lbl_Cnt.Text = NoneText;

            if (this._m.Data?.List == null)
            {
                return;
            }

            bool IsRca = Settings.IsRCA;
            var li = this._m.Data.List;
            this.lv_lists.BeginUpdate();
            this.lv_lists.Items.Clear();
            if (li.Count > 0)
            {
                li.ForEach(d =>
                {
                    // The row text is the group Name in RCA mode and its Index otherwise. Tag
                    // keeps the RgInfo so later handlers can get the group back from the row.
                    string index = d.Name;
                    if (!IsRca)
                    {
                        index = d.Index.ToString();
                    }
                    var li2 = new ListViewItem(index)
                    {
                        Tag = d,
                        ImageIndex = 0
                    };
                    this.lv_lists.Items.Add(li2);
                });
            }
            this.lv_lists.EndUpdate();
            // Shows the group count against the limit, e.g. 3 groups with a limit of 16 gives "3 /
            // 16".
            this.lbl_Info.Text = string.Format("{0} / {1}", li.Count, this._m.Data.MAX_RX_GRP_LIST_CNT);
        }

        private void lv_lists_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no group selected, for example during the deselect step of a selection change,
            // the contact list is left as it was.
            var rg = this.lv_lists.GetSelectedTag<RgInfo>();
            if (rg == null)
            {
                return;
            }
            this.lv_Channels.BeginUpdate();
            this.lv_Channels.Items.Clear();
            var ct = this._m.CpsFile.Data.Ct;
            if (ct == null)
            {
                this.lv_Channels.EndUpdate();
                return;
            }
            // Only GroupCall contacts are offered. The first column is left blank, and the checked
            // state comes from the group's current member indexes.
            var inps = ct.L.Where(a => a.Type == PCallInfoType.GroupCall).ToList();
            inps.ForEach(c=> {
                var li2 = new ListViewItem(new string[] { null, c.Name, Lang.GetString(c.Type.ToString()) })
                {
                    Tag = c,
                    Checked = rg.IndexOfPhoneList.Exists(a => a == c.Idx),
                };
                this.lv_Channels.Items.Add(li2);
            });
            this.lv_Channels.EndUpdate();
            this.UpdateCntInfo(rg);

            // A rename box still open from another row is committed here: its Tag holds the
            // subitem to update, and the group whose Index matches CurrentRGIndex gets the new
            // Name. Empty text keeps the old name.
            try
            {
                if (txtInput != null)
                {
                    if (txtInput.Text.Length > 0)
                    {
                        ((ListViewItem.ListViewSubItem)txtInput.Tag).Text = txtInput.Text;
                        if (CurrentRGIndex != null)
                        {
                            this._m.Data.List.Find(t => t.Index == CurrentRGIndex).Name = txtInput.Text;
                        }
                    }
                    txtInput.Dispose();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 更新列表的状态信息
        /// </summary>
        private void UpdateCntInfo(RgInfo rg)
        {
            string format = this._m.ModuleService.I18N.GetString("RcvGroupModule.SelectedText");
            // Fills the format with members in the group, the member limit and the number of
            // contacts listed, e.g. 5, 64 and 20.
            this.lbl_Cnt.Text = string.Format(format, rg.IndexOfPhoneList.Count, this._m.Data.MAX_RX_GRP_LIST_MEMBER, this.lv_Channels.Items.Count);
        }

        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (this._m.Data == null)
            {
                return;
            }
            // A null result from Create leaves the view unchanged. Otherwise the whole list is
            // rebuilt, which drops the current selection.
            var rg = this._m.Data.Create();
            if (rg == null)
            {
                return;
            }
            this.BindData();
        }

        /// <summary>
        /// Keeps the selected group's IndexOfPhoneList in step with the check boxes.
        /// </summary>
        private void lv_Channels_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            var item = (e.Item.Tag as PCallInfo);
            if (item == null)
            {
                return;
            }
            var rg = this.lv_lists.GetSelectedTag<RgInfo>();
            if (rg == null)
            {
                return;
            }
            var exist = rg.IndexOfPhoneList.Exists(a => a == item.Idx);
            if (e.Item.Checked)
            {
                // An Idx already in the list is not added again. With a limit of 2 and members [4,
                // 7], checking Idx 9 fails the count test, so the box is unchecked again.
                if (!exist && rg.IndexOfPhoneList.Count < this._m.Data.MAX_RX_GRP_LIST_MEMBER)
                {
                    rg.IndexOfPhoneList.Add(item.Idx);
                }
                else if (!exist)
                {
                    // Unchecking raises this handler again with Checked false. The removal loop
                    // then finds no 9 and leaves the list unchanged.
                    e.Item.Checked = false;
                }
            }
            else
            {
                // Only the first matching entry is removed; the add branch never creates
                // duplicates.
                for (int i = 0; i < rg.IndexOfPhoneList.Count; i++)
                {
                    if (rg.IndexOfPhoneList[i] == item.Idx)
                    {
                        rg.IndexOfPhoneList.RemoveAt(i);
                        break;
                    }
                }
            }
            this.UpdateCntInfo(rg);
        }

        private void btn_SelAll_Click(object sender, EventArgs e)
        {
            this.DoActionToList(ActionType.SelAll);
        }

        private void btn_SelInver_Click(object sender, EventArgs e)
        {
            this.DoActionToList(ActionType.SelReverse);
        }

        private void btn_SelClear_Click(object sender, EventArgs e)
        {
            this.DoActionToList(ActionType.SelClear);
        }

        /// <summary>
        /// Each Checked change raises lv_Channels_ItemChecked, so the member limit still applies.
        /// For example, SelAll checks rows in order, and rows beyond the limit are unchecked again.
        /// </summary>
        private void DoActionToList(ActionType type)
        {
            foreach (ListViewItem item in this.lv_Channels.Items)
            {
                switch (type)
                {
                    case ActionType.SelAll:
                        {
                            item.Checked = true;
                            break;
                        }

                    case ActionType.SelReverse:
                        {
                            item.Checked = !item.Checked;
                            break;
                        }

                    case ActionType.SelClear:
                        {
                            item.Checked = false;
                            break;
                        }

                    default:
                        {
                            throw new ArgumentOutOfRangeException(nameof(type), type, null);
                        }
                }
            }
        }

        private enum ActionType : byte
        {
            SelAll,
            SelReverse,
            SelClear
        }

        private void mm_Del_Click(object sender, EventArgs e)
        {
            // lv_lists has MultiSelect off, so at most one group is removed here.
            if (this.lv_lists.SelectedIndices.Count <= 0)
            {
                return;
            }
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RcvGroupModule.DelSelectedConfirm") != DialogResult.Yes)
            {
                return;
            }
            for (int i = 0; i < lv_lists.SelectedIndices.Count; i++)
            {
                var id = lv_lists.SelectedIndices[i];
                var rg = lv_lists.Items[id].Tag as RgInfo;
                if (rg != null)
                {
                    // The group is removed by reference from Data.List, and the group list is
                    // rebuilt afterwards.
                    _m.Data.List.Remove(rg);
                }
            }
            this.BindData();
            if (txtInput != null)
            {
                // A rename box left open for a deleted row is closed, and CurrentRGIndex is
                // cleared so no later commit looks up that group.
                txtInput.Dispose();
                CurrentRGIndex = null;
            }
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            // Returns before asking the user when there is nothing to delete.
            if (this._m.Data?.List == null)
            {
                return;
            }
            if (this._m.Data.List.Count <= 0)
            {
                return;
            }
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RcvGroupModule.DelAllConfirm") != DialogResult.Yes)
            {
                return;
            }
            this._m.Data.Clear();
            this.BindData();
        }

        private void lv_lists_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
        }

        /// <summary>
        /// Hooked up only in RCA mode by the constructor.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                Point p = new Point(e.X, e.Y);
                this.ItemPoint(p);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 在控件ListView 中响应双击事件运行编辑。
        /// </summary>
        /// <param name="e">在哪里创建编辑的位置，此位置坐标相对于控件坐标。</param>    
        public void ItemPoint(Point e)
        {
            try
            {
                // Walks the columns from the row's left edge, adding each width until the
                // scroll-adjusted mouse X falls inside a column. IDex ends as that column's index.
                // For example, with one 197-wide column, no scroll and X = 50, the test 50 >= 197
                // is false and IDex stays 0.
                ListViewItem item = this.lv_lists.GetItemAt(e.X, e.Y);
                var itemRect = item.GetBounds(ItemBoundsPortion.Entire);
                int iLeft = itemRect.Left; //列起始位置
                int IDex = 0; //单击处列索引
                int i = GetScrollPos(this.lv_lists.Handle.ToInt32(), 0); //滚动条距离
                foreach (ColumnHeader col in this.lv_lists.Columns)
                {
                    if (e.X + i >= iLeft + col.Width)//判断鼠标位置X坐标
                    {
                        iLeft += col.Width;
                        IDex++;
                    }
                }
                // Only the last column can be edited. lv_lists has one column, so every click on a
                // row passes this test.
                if (IDex < this.lv_lists.Columns.Count - 1)
                {
                    return;
                }
                //----------------创建编辑框------------
                txtInput = new TextBox();
                txtInput.Parent = this.lv_lists;
                if (item != null)
                {
                    // The box is placed over the clicked cell and holds that subitem in Tag.
                    // MaxLength limits new names to 16 characters.
                    itemRect.X = iLeft;
                    itemRect.Width = this.lv_lists.Columns[IDex].Width;
                    txtInput.Bounds = itemRect;
                    txtInput.Multiline = true;
                    txtInput.Text = item.SubItems[IDex].Text;
                    txtInput.Tag = item.SubItems[IDex];
                    CurrentRGIndex = (item.Tag as RgInfo).Index;
                    txtInput.KeyPress += new KeyPressEventHandler(this.txtInput_KeyPress);
                    txtInput.MaxLength = 16;
                    txtInput.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter (character 13) commits the text to both the subitem and the matching
                // group's Name. Unlike the selection-change commit, this also writes empty text.
                if (e.KeyChar == 13)
                {
                    if (txtInput != null)
                    {
                        ((ListViewItem.ListViewSubItem)txtInput.Tag).Text = txtInput.Text;
                        if (CurrentRGIndex != null)
                        {
                            this._m.Data.List.Find(t => t.Index == CurrentRGIndex).Name = txtInput.Text;
                        }
                    }
                    txtInput.Dispose();
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}

/*
 * Lets the user edit the roaming lists held in the module's data. The left list shows each roaming
 * list by one-based index and name. Selecting one fills the right list with the available type-3
 * channels, checked where the roaming list already holds that channel's index. Checking and
 * unchecking channels edits the selected list's channel indices directly, capped at 8, and the
 * wait-time box writes a value of up to three characters and no more than 100 into the matching
 * list entry. BindData rebuilds the left list from _m.MData after data changes, create, delete,
 * clear and language changes. When Settings.IsRCA is set, double-clicking a name opens a text box
 * over that cell, whose text is committed on Enter or when the selection changes.
 */
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Pages;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ralmevik.Cps.Modules
{
    public partial class frm_RoamingModule : frm_PageBase
    {
        /// <summary>
        /// Placeholder shown in both count labels until real counts are known.
        /// </summary>
        private const string NoneText = "- / -";
        private readonly RoamingModule _m;
        /// <summary>
        /// Mirrors the channels currently checked for the selected roaming list. It is refilled on
        /// each selection and kept in step by the check handler.
        /// </summary>
        private readonly List<ChannelData> _RoamingListChannels = new List<ChannelData>();
        /// <summary>
        /// Stays false while the channel list is being rebuilt, so the check handler skips sorting
        /// _RoamingListChannels during that rebuild.
        /// </summary>
        private bool _isNeedRefeshSettings;
        /// <summary>
        /// Set by the wait-time KeyPress handler when it rejects a key, and read by the TextChanged
        /// handler to skip processing for that edit.
        /// </summary>
        private bool valid;
        /// <summary>
        /// In-place name editor created on double-click. The field keeps its reference after the
        /// editor is disposed.
        /// </summary>
        private TextBox txtInput;
        /// <summary>
        /// Index of the roaming list whose name the in-place editor is editing, used to find the
        /// model entry when the edit is committed.
        /// </summary>
        private int? CurrentRGIndex;

        public frm_RoamingModule(RoamingModule module) : base(module)
        {
            this.InitializeComponent();
            // The double-click rename editor is only wired up for this setting, so other builds
            // cannot rename lists from here.
            if (Settings.IsRCA)
            {
                this.lv_Scanlists.MouseDoubleClick += new MouseEventHandler(listView1_MouseDoubleClick);
            }

            _m = module;
            // Without data the lists stay empty until Module_DataObjectChanged triggers BindData.
            if (_m.MData != null)
            {
                this.BindData();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            // BindData marshals itself onto the UI thread, so this handler can be raised from any
            // thread.
            this.BindData();
        }

        private void BindData()
        {
            if (this.InvokeRequired)
            {
                // Re-enters BindData on the UI thread and returns, so control access below always
                // runs on the thread that owns the controls.
                this.Invoke(new MethodInvoker(BindData));
                return;
            }
            // Captured before Clear, because clearing the items drops the selection.
            var lastSelIndex = this.lv_Scanlists.GetSelecteIndex();

            this.lv_Scanlists.Items.Clear();
            this.lv_Channels.Items.Clear();

            this.lbl_Cnt.Text = NoneText;
            this.lbl_ListInfo.Text = NoneText;

            if (_m.MData?.List == null)
            {
                return;
            }

            var rgs = _m.MData.List;

            this.lv_Scanlists.BeginUpdate();
            if (rgs.Count > 0)
            {
                rgs.ForEach(d =>
                {
                    // Shows Index plus one, so Index 0 appears as "1". The Tag keeps the model
                    // object for the selection and delete handlers.
                    var item = new ListViewItem(new string[] { (d.Index + 1).ToString(), d.Name }) { Tag = d };
                    this.lv_Scanlists.Items.Add(item);
                });
            }

            this.lv_Scanlists.EndUpdate();

            if (lastSelIndex > 0 && this.lv_Scanlists.Items.Count > lastSelIndex)
            {
                this.lv_Scanlists.Items[lastSelIndex].Selected = true;

                // Reads MData.List by position, which matches the list view position because items
                // were added in list order.
                txt_WaitTime.Text = this._m.MData.List[lastSelIndex].WaitTime.ToString();
            }

            // Shows the list count against the cap of 8, for example "3 / 8".
            this.lbl_ListInfo.Text = string.Format("{0} / 8", rgs.Count);

        }

        private void UpdateCntInfoText(RoamingListInfo si)
        {
            var lngstr = this._m.ModuleService.I18N.GetString("RoamingModule.SelectedText");
            // The localized format receives the checked count, the cap of 8 and the number of
            // channels shown. For example, 3 checked of 20 shown gives the arguments 3, 8 and 20.
            this.lbl_Cnt.Text = string.Format(lngstr, si.Channels.Count, 8, this.lv_Channels.Items.Count);
        }

        private void lv_Scanlists_SelectedIndexChanged(object sender, EventArgs e)
        {
            var si = this.lv_Scanlists.GetSelectedTag<RoamingListInfo>();
            if (si == null)
            {
                return;
            }

            this.lv_Channels.BeginUpdate();
            this.lv_Channels.Items.Clear();
            // The flag is cleared before items are added, because adding checked items raises
            // ItemChecked. The channel index is already present then, so the handler changes
            // nothing apart from the sort this flag suppresses.
            _RoamingListChannels.Clear(); _isNeedRefeshSettings = false;

            var chData = _m.CpsFile.Data.Get<ModuleDataChannel>(7);
            if (chData == null)
            {
                return;
            }
            // Only channels that are available and of type 3 can be put in a roaming list.
            var chs = chData.ChannelList.FindAll(a => a.Available && a.Type == 3);
            for (int i = 0; i < chs.Count; i++)
            {
                // Frequencies are scaled by one millionth with six decimals, so 438500000 is shown
                // as "438.500000".
                var item = new ListViewItem(new string[]
                {
                    chs[i].Name,
                    (chs[i].TxFreq * 0.000001).ToString("0.000000"),
                    (chs[i].RxFreq * 0.000001).ToString("0.000000")
                })
                { Tag = chs[i], Checked = si.Channels.Exists(a => a == chs[i].Index) };

                if (item.Checked)
                {
                    _RoamingListChannels.Add(chs[i]);
                }
                this.lv_Channels.Items.Add(item);
            }

            this.lv_Channels.EndUpdate();
            this.UpdateCntInfoText(si);

            var RG = _m.MData.List.Find(a => a.Index == si.Index);
            // Shows "0" if no entry matches. Setting Text raises TextChanged, which writes the
            // same value back to the entry.
            txt_WaitTime.Text = RG != null ? RG.WaitTime.ToString() : "0";
            _isNeedRefeshSettings = true;
            // Commits a rename still open in the in-place editor before selection moves on. An
            // empty editor text leaves the name unchanged, and any exception here is discarded.
            try
            {
                if (txtInput != null)
                {
                    if (txtInput.Text.Length > 0)
                    {
                        ((ListViewItem.ListViewSubItem)txtInput.Tag).Text = txtInput.Text;
                        if (this.CurrentRGIndex != null) this._m.MData.List.Find(t => t.Index == CurrentRGIndex).Name = this.txtInput.Text;
                    }
                    txtInput.Dispose();
                }
            }
            catch (Exception) { }
        }

        private void lv_Channels_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            var chn = e.Item.Tag as ChannelData;
            if (chn == null)
            {
                return;
            }

            var si = this.lv_Scanlists.GetSelectedTag<RoamingListInfo>();
            if (si == null)
            {
                return;
            }

            var find = si.Channels.Exists(a => a == chn.Index);
            if (e.Item.Checked)
            {
                // Adds only a channel that is not already present, and only while the list holds
                // fewer than 8.
                if (!find && si.Channels.Count < 8)
                {
                    si.Channels.Add((short)chn.Index);
                    _RoamingListChannels.Add(chn);
                }
                else if (!find)
                {
                    // At the cap the box is unchecked again. This re-enters the handler as an
                    // uncheck, finds no matching index and only refreshes the count.
                    e.Item.Checked = false;

                }
            }
            else
            {
                // Removes only the first matching index, then stops.
                for (int i = 0; i < si.Channels.Count; i++)
                {
                    if (si.Channels[i] == chn.Index)
                    {
                        si.Channels.RemoveAt(i);
                        _RoamingListChannels.Remove(chn);
                        break;
                    }
                }
            }

            this.UpdateCntInfoText(si);

            if (_isNeedRefeshSettings)
            {
                // Keeps the mirror list in ascending channel Index order after each user change.
                _RoamingListChannels.Sort((a, b) => a.Index.CompareTo(b.Index));
            }
        }

        private void txt_WaitTime_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the whole check when the last key was rejected and the box still has text.
                if (valid && (!string.IsNullOrEmpty(txt_WaitTime.Text)))
                {
                    return;
                }

                string value = this.txt_WaitTime.Text.Trim();
                // Accepts text matching the numeric pattern, at most three characters long, and
                // either empty or parsing to at most 100. Parse failures on text the pattern
                // allows, such as "1.5", go to the catch below.
                if (System.Text.RegularExpressions.Regex.IsMatch(value, @"^[+-]?\d*[.]?\d*$") && value.Length <= 3 && (value == "" || int.Parse(value) <= 100))
                {

                    var lstInfo = this.lv_Scanlists.GetSelectedTag<RoamingListInfo>();
                    if (lstInfo == null)
                    {
                        return;
                    }

                    // Empty text is allowed while typing but stores nothing.
                    if (value == "")
                    {
                        return;
                    }

                    short waitTime = Convert.ToInt16(value);
                    var rgInfo = _m.MData.List.Find(item => item.Index == lstInfo.Index);
                    if (rgInfo != null)
                    {
                        int index = _m.MData.List.IndexOf(rgInfo);
                        // Writes through the list position of the entry whose Index matches the
                        // selected list.
                        _m.MData.List[index].WaitTime = waitTime;
                    }
                }
                else
                {
                    // Out-of-range text such as "150" or "1000" is replaced by 50. This raises
                    // TextChanged again and stores 50.
                    txt_WaitTime.Text = "50";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txt_WaitTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 8 is Backspace. Besides digits, it is the only key let through.
            if (Convert.ToInt32(e.KeyChar) != 8 && (!Char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
                valid = true;
            }
            else
            {
                valid = false;
            }
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            this.lbl_WaitTime.Text = lang.GetString("RoamingModule.NameLabel");
            this.colName.Text = lang.GetString("RoamingModule.RoamingName");
            this.colTx.Text = lang.GetString("ScanListModule.colTx.Text");
            this.colRx.Text = lang.GetString("ScanListModule.colRx.Text");
            this.RoamingIndex.Text = lang.GetString("RoamingModule.RoamingIndex");
            this.RoamingName.Text = lang.GetString("RoamingModule.RoamingName");
            this.btn_Create.Text = lang.GetString("ScanListModule.Create");
            this.mm_Del.Text = lang.GetString("ScanListModule.Del");
            this.btn_DelAll.Text = lang.GetString("ScanListModule.Clear");

            // Outside the IsRCA setting, every list is renamed to the localized base name plus
            // Index + 1. For example, Index 2 gets the suffix "3".
            if (!Settings.IsRCA && _m.MData?.List != null)
            {
                for (int i = 0; i < _m.MData.List.Count; i++)
                {
                    _m.MData.List[i].Name = lang.GetString("RoamingListInfo.Name") + (_m.MData.List[i].Index + 1).ToString();
                }
            }
            // Rebinds so the renamed lists and relabelled columns show at once.
            this.BindData();
        }

        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.MData == null)
            {
                return;
            }

            // A null result means no list was created, and the view is left as it is.
            var si = _m.MData.Create();
            if (si == null)
            {
                return;
            }

            this.BindData();
        }

        private void mm_Del_Click(object sender, EventArgs e)
        {
            if (this.lv_Scanlists.SelectedIndices.Count <= 0)
            {
                return;
            }

            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RoamingModule.DelSelectedConfirm") != DialogResult.Yes)
            {
                return;
            }

            // MultiSelect is off, so this loop removes at most one list.
            for (int i = 0; i < this.lv_Scanlists.SelectedIndices.Count; i++)
            {
                var index = this.lv_Scanlists.SelectedIndices[i];
                var si = this.lv_Scanlists.Items[index].Tag as RoamingListInfo;
                if (si != null)
                {
                    _m.MData.Remove(si);
                }
            }
            this.BindData();
            this.lv_Channels.Items.Clear();
            // Clearing the wait text raises TextChanged. With no list selected, that call stores
            // nothing.
            this.lv_Scanlists.SelectedItems.Clear(); txt_WaitTime.Text = "";
            // Drops any open rename editor, because the list it pointed at may be gone.
            if (txtInput != null) { txtInput.Dispose(); CurrentRGIndex = null; }
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            if (_m.MData == null)
            {
                return;
            }

            // An empty or missing list skips the confirmation dialog entirely.
            if (_m.MData.List == null || _m.MData.List.Count <= 0)
            {
                return;
            }

            if (MessageBoxEx.Confirm("G.ConfirmTitle", "RoamingModule.DelAllConfirm") != DialogResult.Yes)
            {
                return;
            }

            _m.MData.Clear();
            this.BindData();
            this.lv_Channels.Items.Clear(); txt_WaitTime.Text = "";
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                var p = new Point(e.X, e.Y);
                ItemPoint(p);
            }
            catch (Exception) { }
        }
        public void ItemPoint(Point e)
        {
            try
            {
                // A point off any item yields null. The GetBounds call then throws into the catch,
                // so no editor opens.
                var lvInfo = this.lv_Scanlists.GetItemAt(e.X, e.Y);

                var bounds = lvInfo.GetBounds(ItemBoundsPortion.Entire);
                int subItemX = bounds.Left;
                int columIndex = 0;
                // Passing 0 reads the horizontal scroll position, which is added to the click X so
                // column edges are compared in unscrolled coordinates.
                int scrollPos = frm_RoamingModule.GetScrollPos(this.lv_Scanlists.Handle.ToInt32(), 0);

                // Walks the columns, adding each width whose right edge lies left of the click.
                // With widths 40 and 140 and no scrolling, a click at X 60 gives column 1 at
                // offset 40.
                foreach (ColumnHeader ch in this.lv_Scanlists.Columns)
                {
                    if (e.X + scrollPos >= subItemX + ch.Width)
                    {
                        subItemX += ch.Width;
                        columIndex++;
                    }
                }
                // Only the last column, the name, can be edited. A click on the index column
                // returns here.
                if (columIndex < (this.lv_Scanlists.Columns.Count - 1)) return;
                txtInput = new TextBox();
                txtInput.Parent = this.lv_Scanlists;
                if (lvInfo != null)
                {
                    bounds.X = subItemX;
                    bounds.Width = this.lv_Scanlists.Columns[columIndex].Width;
                    // Places the editor exactly over the clicked cell inside the list view.
                    txtInput.Bounds = bounds;
                    txtInput.Multiline = true;
                    txtInput.Text = lvInfo.SubItems[columIndex].Text;
                    // The Tag holds the subitem so the commit code can write the new text back to
                    // the cell.
                    txtInput.Tag = lvInfo.SubItems[columIndex];
                    CurrentRGIndex = (lvInfo.Tag as RoamingListInfo).Index;
                    txtInput.KeyPress += new KeyPressEventHandler(this.txtInput_KeyPress);
                    txtInput.MaxLength = 16;
                    txtInput.Focus();
                }
            }
            catch (Exception) { }
        }

        private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    if (txtInput != null)
                    {
                        ((ListViewItem.ListViewSubItem)txtInput.Tag).Text = txtInput.Text;
                        if (this.CurrentRGIndex != null)
                        {
                            // Writes the same text to the model entry whose Index was recorded
                            // when the editor opened.
                            this._m.MData.List.Find(t => t.Index == CurrentRGIndex).Name = this.txtInput.Text;
                        }
                        txtInput.Dispose();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Win32 call that returns the scroll box position of the given window's scroll bar.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "GetScrollPos")]
        public static extern int GetScrollPos(int hwnd, int nBar);
    }
}

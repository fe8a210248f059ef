/*
 * Shows a module's list of quick messages in a grid and lets the user add, remove, clear and edit
 * them. BindData rebinds the grid to _m.Data.MsgList and refreshes the count label and the message
 * column's input limit, and each menu action that changes the list ends by calling it. Edits to
 * the message column are limited by a byte count in which any character above 127 counts as two.
 * The KeyPress handler blocks typing past that limit, and CellEndEdit cuts oversized text or
 * restores the value saved when editing began.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Comm;

namespace Ralmevik.Cps.Modules
{
    public class frm_FastMsgModule : frm_PageBase
    {
        /// <summary>
        /// Same module object handed to the base page; its Data can be null, so the handlers and
        /// BindData check it before touching the list.
        /// </summary>
        readonly FastMsgModule _m;
        public frm_FastMsgModule(FastMsgModule m)
            : base(m)
        {
            InitializeComponent();
            this.dgv_Msg.AutoGenerateColumns = false;
            TableLayoutControlEx.UseDoubleBuffer(dgv_Msg);
            // Clearing the selection when focus leaves the grid means no row stays highlighted
            // while another page is active.
            this.dgv_Msg.Leave += new EventHandler(Dgv_Msg_Leave);
            _m = m;
            // With no data yet, binding is left to the Load handler or to Module_DataObjectChanged
            // once data arrives.
            if (_m.Data != null)
            {
                BindData();
            }
        }
        #region 事件处理程序

        void Dgv_Msg_Leave(object sender, EventArgs e)
        {
            this.dgv_Msg.ClearSelection();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Replaces the Chinese designer captions with strings looked up by key from the module
        /// service's I18N.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
           base.ChangeLanguage(lang);
           this.Text = this.Module.Caption;

           this.colIndex.HeaderText = _m.ModuleService.I18N.GetString("FastMsgModule.ColIndex");
           this.colMsg.HeaderText = _m.ModuleService.I18N.GetString("FastMsgModule.ColMsg");

           this.mm_Create.Text = _m.ModuleService.I18N.GetString("FastMsgModule.Create");
           this.mm_Remove.Text = _m.ModuleService.I18N.GetString("FastMsgModule.DelSelected");
           this.mm_Clear.Text = _m.ModuleService.I18N.GetString("FastMsgModule.Clear");
        }
        #endregion
        #region 界面
        /// <summary>
        /// Called off the UI thread, it re-enters itself through Invoke, so the grid is only
        /// changed on the thread that owns it.
        /// </summary>
        private void BindData()
        {
            if (_m.Data == null) return;
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
            }
            else
            {
                // Clearing DataSource first makes the grid drop its old rows, so an empty list
                // leaves the grid empty and a changed list is read again.
                this.dgv_Msg.DataSource = null;
                List<FastMsg> lists = _m.Data.MsgList;
                if (lists != null && lists.Count > 0)
                {
                    this.dgv_Msg.DataSource = lists;
                }
                // Shows the current count against the maximum, for example "3 / 10".
                this.label1.Text = string.Format("{0} / {1}", _m.Data.MsgList.Count, _m.Data.MAX_SM_LIST_LEN);
                // The grid passes this limit to the text editing control's MaxLength, and both
                // byte checks below compare against it.
                this.colMsg.MaxInputLength = (int)_m.Data.MAX_MSG_INFO_LEN;
            }
        }
        #endregion

        #region 菜单
        private void mm_Add_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;
            // Capacity is checked before adding; if Add still returns null, the same capacity
            // notice is shown and the grid is not rebound.
            if (_m.Data.MsgList.Count >= _m.Data.MAX_SM_LIST_LEN)
            {
                MessageBoxEx.Info("G.Info", "FastMsgModule.MAX_SM_LIST_LEN_Info", _m.Data.MAX_SM_LIST_LEN.ToString());
                return;
            }
            if (_m.Data.Add("Hello,World!") == null)
            {
                MessageBoxEx.Info("G.Info", "FastMsgModule.MAX_SM_LIST_LEN_Info", _m.Data.MAX_SM_LIST_LEN.ToString());
                return;
            }
            BindData();
        }
        private void dgv_Msg_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }
        private void mm_Remove_Click(object sender, EventArgs e)
        {
            // Cancelling a pending edit first keeps it from being committed to a row that is about
            // to be removed.
            dgv_Msg.CancelEdit();
            if (dgv_Msg.SelectedRows == null || dgv_Msg.SelectedRows.Count == 0) return;

            var selectedRows = dgv_Msg.SelectedRows;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "FastMsgModule.DelSelectedConfirm") != DialogResult.Yes) return;
            // Bound items are collected first and removed from MsgList afterwards; rows whose
            // DataBoundItem is not a FastMsg are skipped.
            var deleteObject = new List<FastMsg>();
            for (int i = 0; i < selectedRows.Count; i++)
            {
                var FastMsg = selectedRows[i].DataBoundItem as FastMsg;
                if (FastMsg != null) deleteObject.Add(FastMsg);
            }
            deleteObject.ForEach((o) => { _m.Data.MsgList.Remove(o); });
            BindData();
        }
        private void mm_Clear_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;
            // Nothing is asked or cleared when the list is missing or already empty.
            if (_m.Data.MsgList == null || _m.Data.MsgList.Count <= 0) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "FastMsgModule.DelAllConfirm") != DialogResult.Yes) return;
            _m.Data.Clear();
            BindData();
        }

        private void dgv_Msg_SelectionChanged(object sender, EventArgs e)
        {
            // Any exception while reading the selection is ignored, so selection changes never
            // raise an error.
            try
            {
                BindrowData();
            }
            catch (Exception)
            {                
            }
        }
        /// <summary>
        /// Holds the FastMsg of the first selected row; it keeps its old value when the selection
        /// becomes empty.
        /// </summary>
        FastMsg _curMsg;
        private void BindrowData()
        {
            var selectedRows = dgv_Msg.SelectedRows;
            if (selectedRows == null || selectedRows.Count == 0) return;
            var FastMsg = selectedRows[0].DataBoundItem as FastMsg;
            if (FastMsg == null) return;
            _curMsg = FastMsg;
        }
        private void frm_FastMsgModule_Load(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Static, so one pre-edit value is shared by every instance of this page.
        /// </summary>
        private static string cellValue = "";
        private static string preEditValue = "";
        /// <summary>
        /// Cells[1] is the second grid column, colMsg; an emptied cell gets back the text saved in
        /// CellBeginEdit.
        /// </summary>
        private void dgv_Msg_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //当未编辑内容时，返回
            if (dgv_Msg.Rows[e.RowIndex].Cells[1].Value == null || dgv_Msg.Rows[e.RowIndex].Cells[1].Value.ToString() == "")
            {
                dgv_Msg.Rows[e.RowIndex].Cells[1].Value = cellValue;
                return;
            }

            int totalCount = 0;//GBK编码共计字节数

            string tempStr = dgv_Msg.Rows[e.RowIndex].Cells[1].Value.ToString();//临时存储单元格输入的字符串
            for (int i = 0; i < tempStr.Length; i++)
            {
                char tempChar = Convert.ToChar(tempStr.Substring(i, 1));
                int charCount = 0;
                // ASCII characters count as one byte and all others as two, matching GBK's
                // double-byte characters.
                if (tempChar < 0 || tempChar > 127)
                {
                    totalCount = totalCount + 2;
                    charCount = 2;
                }
                else
                {
                    totalCount++;
                    charCount = 1;
                }
                //当输入的字节数超过设置的字节数时，截取输入的数量。
                if (totalCount > colMsg.MaxInputLength)
                {
                    // Keeps only the bytes before the character that crossed the limit. Example:
                    // with a limit of 32, 31 ASCII characters followed by a Chinese character give
                    // 33, so 33 - 2 = 31 bytes remain.
                    byte[] bytes = Encoding.GetEncoding("GBK").GetBytes(tempStr);

                    dgv_Msg.Rows[e.RowIndex].Cells[1].Value = Encoding.GetEncoding("GBK").GetString(bytes, 0, totalCount - charCount);
                    return;
                }
            }
        }

        /// <summary>
        /// The grid reuses one editing control across cells, so the handler is detached each time
        /// and attached again only for colMsg; this keeps it from stacking up or acting on
        /// colIndex.
        /// </summary>
        private void dgDepotInMx_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dgdcontrol = (DataGridView)sender;
                DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                dataGridViewTextBoxEditingControl.KeyPress -= new KeyPressEventHandler(UcTextPresentation_TextBoxInputKeyPress);
                if (dgdcontrol.CurrentCell.OwningColumn.Name == "colMsg")
                {
                    dataGridViewTextBoxEditingControl.KeyPress += new KeyPressEventHandler(UcTextPresentation_TextBoxInputKeyPress);
                }
            }
        }

        /// <summary>
        /// Adds the bytes of the trimmed current text to those of the pressed key and rejects the
        /// key when the total exceeds MaxLength, except for backspace (8). Example: at 31 of 32
        /// bytes, 'a' is accepted but a Chinese character (33) is rejected.
        /// </summary>
        private void UcTextPresentation_TextBoxInputKeyPress(object sender, KeyPressEventArgs e)
        {
            int totalCount = 0;
            string tempStr = (sender as DataGridViewTextBoxEditingControl).Text.Trim();
            for (int i = 0; i < tempStr.Length; i++)
            {
                char tempChar = Convert.ToChar(tempStr.Substring(i, 1));
                if (tempChar < 0 || tempChar > 127)
                {
                    totalCount = totalCount + 2;
                }
                else
                {
                    totalCount++;
                }
            }

            if (e.KeyChar < 0 || e.KeyChar > 127)
            {
                totalCount = totalCount + 2;
            }
            else
            {
                totalCount++;
            }
            if (totalCount > (sender as DataGridViewTextBoxEditingControl).MaxLength && e.KeyChar != 8)
            {
                e.Handled = true;
            }

        }

        private void dgv_Msg_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            //开始编辑单元格之前的值
            cellValue = dgv_Msg.Rows[e.RowIndex].Cells[1].Value.ToString();
        }

        private void dgv_Msg_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing on every dirty change pushes the typed text into the cell value at once
            // instead of waiting for the cell to be left.
            if (dgv_Msg.IsCurrentCellDirty)
            {

                dgv_Msg.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        private void dgv_Msg_MouseClick(object sender, MouseEventArgs e)
        {
            // A click where GetRowIndexAt returns -1 ends any edit and leaves no current cell or
            // selected row.
            if (dgv_Msg.GetRowIndexAt(e.Y) == -1)
            {
                this.dgv_Msg.EndEdit();
                this.dgv_Msg.CurrentCell = null;
                this.dgv_Msg.ClearSelection();
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton mm_Create;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton mm_Remove;
        private ToolStripSeparator toolStripSeparator2;
        private DataGridView dgv_Msg;
        private ToolStripButton mm_Clear;
        private Label label1;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colMsg;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// colIndex is bound read-only to Index and colMsg to Content; EditOnEnter starts editing
        /// as soon as a cell gets focus.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle indexCellStyle = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.mm_Create = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mm_Remove = new ToolStripButton();
            this.mm_Clear = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.dgv_Msg = new DataGridView();
            this.colIndex = new DataGridViewTextBoxColumn();
            this.colMsg = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dgv_Msg)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripMargin = new Padding(0);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.mm_Create,
            this.toolStripSeparator1,
            this.mm_Remove,
            this.mm_Clear,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(5, 5);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(833, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // mm_Create
            // 
            this.mm_Create.Image = Properties.Resources.circleadd_16;
            this.mm_Create.ImageScaling = ToolStripItemImageScaling.None;
            this.mm_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Create.Name = "mm_Create";
            this.mm_Create.Size = new System.Drawing.Size(76, 22);
            this.mm_Create.Text = "创建新项";
            this.mm_Create.Click += new EventHandler(this.mm_Add_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mm_Remove
            // 
            this.mm_Remove.Image = Properties.Resources.del16;
            this.mm_Remove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Remove.Name = "mm_Remove";
            this.mm_Remove.Size = new System.Drawing.Size(88, 22);
            this.mm_Remove.Text = "移除选中项";
            this.mm_Remove.Click += new EventHandler(this.mm_Remove_Click);
            // 
            // mm_Clear
            // 
            this.mm_Clear.Image = Properties.Resources.del16;
            this.mm_Clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Clear.Name = "mm_Clear";
            this.mm_Clear.Size = new System.Drawing.Size(52, 22);
            this.mm_Clear.Text = "清空";
            this.mm_Clear.Click += new EventHandler(this.mm_Clear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // dgv_Msg
            // 
            this.dgv_Msg.AllowUserToAddRows = false;
            this.dgv_Msg.AllowUserToDeleteRows = false;
            this.dgv_Msg.AllowUserToResizeColumns = false;
            this.dgv_Msg.AllowUserToResizeRows = false;
            this.dgv_Msg.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgv_Msg.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Msg.ColumnHeadersHeight = 30;
            this.dgv_Msg.Columns.AddRange(new DataGridViewColumn[] {
            this.colIndex,
            this.colMsg});
            this.dgv_Msg.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv_Msg.Location = new System.Drawing.Point(5, 30);
            this.dgv_Msg.Name = "dgv_Msg";
            this.dgv_Msg.RowHeadersWidth = 25;
            this.dgv_Msg.RowTemplate.Height = 28;
            this.dgv_Msg.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgv_Msg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Msg.Size = new System.Drawing.Size(833, 469);
            this.dgv_Msg.TabIndex = 4;
            this.dgv_Msg.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgv_Msg_CellBeginEdit);
            this.dgv_Msg.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_Msg_CellEndEdit);
            this.dgv_Msg.CurrentCellDirtyStateChanged += new EventHandler(this.dgv_Msg_CurrentCellDirtyStateChanged);
            this.dgv_Msg.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgDepotInMx_EditingControlShowing);
            this.dgv_Msg.SelectionChanged += new EventHandler(this.dgv_Msg_SelectionChanged);
            this.dgv_Msg.MouseClick += new MouseEventHandler(this.dgv_Msg_MouseClick);
            // 
            // colIndex
            // 
            this.colIndex.DataPropertyName = "Index";
            indexCellStyle.ForeColor = System.Drawing.Color.Blue;
            indexCellStyle.Padding = new Padding(5);
            this.colIndex.DefaultCellStyle = indexCellStyle;
            this.colIndex.HeaderText = "Index";
            this.colIndex.MaxInputLength = 5;
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = DataGridViewTriState.False;
            // 
            // colMsg
            // 
            this.colMsg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colMsg.DataPropertyName = "Content";
            this.colMsg.HeaderText = "内容";
            this.colMsg.MaxInputLength = 32;
            this.colMsg.Name = "colMsg";
            this.colMsg.Width = 51;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(8, 502);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "- / -";
            // 
            // frm_FastMsgModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgv_Msg);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm_FastMsgModule";
            this.Padding = new Padding(5);
            this.Size = new System.Drawing.Size(843, 524);
            this.Load += new EventHandler(this.frm_FastMsgModule_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.dgv_Msg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

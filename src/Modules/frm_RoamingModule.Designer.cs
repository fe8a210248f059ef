namespace Ralmevik.Cps.Modules
{
    partial class frm_RoamingModule
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_DelAll = new System.Windows.Forms.ToolStripButton();
            this.lbl_ListInfo = new System.Windows.Forms.Label();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.btn_SelClear = new System.Windows.Forms.Button();
            this.btn_SelInver = new System.Windows.Forms.Button();
            this.btn_SelAll = new System.Windows.Forms.Button();
            this.colRx = new System.Windows.Forms.ColumnHeader();
            this.colTx = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.lv_Channels = new System.Windows.Forms.ListView();
            this.RoamingName = new System.Windows.Forms.ColumnHeader();
            this.lv_Scanlists = new System.Windows.Forms.ListView();
            this.RoamingIndex = new System.Windows.Forms.ColumnHeader();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Del = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_Create = new System.Windows.Forms.ToolStripButton();
            this.lbl_WaitTime = new System.Windows.Forms.Label();
            this.txt_WaitTime = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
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
            // lbl_ListInfo
            // 
            this.lbl_ListInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_ListInfo.AutoSize = true;
            this.lbl_ListInfo.Location = new System.Drawing.Point(13, 571);
            this.lbl_ListInfo.Name = "lbl_ListInfo";
            this.lbl_ListInfo.Size = new System.Drawing.Size(35, 12);
            this.lbl_ListInfo.TabIndex = 25;
            this.lbl_ListInfo.Text = "- / -";
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Cnt.AutoSize = true;
            this.lbl_Cnt.Location = new System.Drawing.Point(201, 532);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(35, 12);
            this.lbl_Cnt.TabIndex = 23;
            this.lbl_Cnt.Text = "- / -";
            // 
            // btn_Apply
            // 
            this.btn_Apply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Apply.Location = new System.Drawing.Point(400, 549);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(537, 35);
            this.btn_Apply.TabIndex = 17;
            this.btn_Apply.Text = "应用";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Visible = false;
            // 
            // btn_SelClear
            // 
            this.btn_SelClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelClear.Location = new System.Drawing.Point(319, 549);
            this.btn_SelClear.Name = "btn_SelClear";
            this.btn_SelClear.Size = new System.Drawing.Size(75, 35);
            this.btn_SelClear.TabIndex = 18;
            this.btn_SelClear.Text = "清除选择";
            this.btn_SelClear.UseVisualStyleBackColor = true;
            this.btn_SelClear.Visible = false;
            // 
            // btn_SelInver
            // 
            this.btn_SelInver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelInver.Location = new System.Drawing.Point(260, 549);
            this.btn_SelInver.Name = "btn_SelInver";
            this.btn_SelInver.Size = new System.Drawing.Size(53, 35);
            this.btn_SelInver.TabIndex = 19;
            this.btn_SelInver.Text = "反选";
            this.btn_SelInver.UseVisualStyleBackColor = true;
            this.btn_SelInver.Visible = false;
            // 
            // btn_SelAll
            // 
            this.btn_SelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelAll.Location = new System.Drawing.Point(201, 549);
            this.btn_SelAll.Name = "btn_SelAll";
            this.btn_SelAll.Size = new System.Drawing.Size(53, 35);
            this.btn_SelAll.TabIndex = 20;
            this.btn_SelAll.Text = "全选";
            this.btn_SelAll.UseVisualStyleBackColor = true;
            this.btn_SelAll.Visible = false;
            // 
            // colRx
            // 
            this.colRx.Text = "RxFreq";
            this.colRx.Width = 120;
            // 
            // colTx
            // 
            this.colTx.Text = "TxFreq";
            this.colTx.Width = 120;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 150;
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
            this.lv_Channels.Location = new System.Drawing.Point(201, 71);
            this.lv_Channels.Name = "lv_Channels";
            this.lv_Channels.Size = new System.Drawing.Size(734, 458);
            this.lv_Channels.TabIndex = 16;
            this.lv_Channels.UseCompatibleStateImageBehavior = false;
            this.lv_Channels.View = System.Windows.Forms.View.Details;
            this.lv_Channels.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lv_Channels_ItemChecked);
            // 
            // RoamingName
            // 
            this.RoamingName.Text = "Name";
            this.RoamingName.Width = 140;
            // 
            // lv_Scanlists
            // 
            this.lv_Scanlists.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_Scanlists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lv_Scanlists.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RoamingIndex,
            this.RoamingName});
            this.lv_Scanlists.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv_Scanlists.FullRowSelect = true;
            this.lv_Scanlists.GridLines = true;
            this.lv_Scanlists.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Scanlists.HideSelection = false;
            this.lv_Scanlists.LabelEdit = true;
            this.lv_Scanlists.Location = new System.Drawing.Point(10, 39);
            this.lv_Scanlists.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lv_Scanlists.MultiSelect = false;
            this.lv_Scanlists.Name = "lv_Scanlists";
            this.lv_Scanlists.ShowGroups = false;
            this.lv_Scanlists.ShowItemToolTips = true;
            this.lv_Scanlists.Size = new System.Drawing.Size(185, 528);
            this.lv_Scanlists.TabIndex = 15;
            this.lv_Scanlists.UseCompatibleStateImageBehavior = false;
            this.lv_Scanlists.View = System.Windows.Forms.View.Details;
            this.lv_Scanlists.SelectedIndexChanged += new System.EventHandler(this.lv_Scanlists_SelectedIndexChanged);
            // 
            // RoamingIndex
            // 
            this.RoamingIndex.Text = "Index";
            this.RoamingIndex.Width = 40;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Create,
            this.toolStripSeparator1,
            this.mm_Del,
            this.btn_DelAll,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(10, 10);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(927, 25);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_Create
            // 
            this.btn_Create.Image = global::Ralmevik.Cps.Properties.Resources.Plus32;
            this.btn_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new System.Drawing.Size(100, 22);
            this.btn_Create.Text = "创建漫游列表";
            this.btn_Create.Click += new System.EventHandler(this.btn_Create_Click);
            // 
            // lbl_WaitTime
            // 
            this.lbl_WaitTime.AutoSize = true;
            this.lbl_WaitTime.Location = new System.Drawing.Point(201, 46);
            this.lbl_WaitTime.Name = "lbl_WaitTime";
            this.lbl_WaitTime.Size = new System.Drawing.Size(65, 12);
            this.lbl_WaitTime.TabIndex = 26;
            this.lbl_WaitTime.Text = "停留时间：";
            // 
            // txt_WaitTime
            // 
            this.txt_WaitTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_WaitTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_WaitTime.Location = new System.Drawing.Point(264, 38);
            this.txt_WaitTime.MaxLength = 6;
            this.txt_WaitTime.Name = "txt_WaitTime";
            this.txt_WaitTime.Size = new System.Drawing.Size(670, 27);
            this.txt_WaitTime.TabIndex = 27;
            this.txt_WaitTime.TextChanged += new System.EventHandler(this.txt_WaitTime_TextChanged);
            this.txt_WaitTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_WaitTime_KeyPress);
            // 
            // frm_RoamingModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_WaitTime);
            this.Controls.Add(this.lbl_WaitTime);
            this.Controls.Add(this.lbl_ListInfo);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_SelClear);
            this.Controls.Add(this.btn_SelInver);
            this.Controls.Add(this.btn_SelAll);
            this.Controls.Add(this.lv_Channels);
            this.Controls.Add(this.lv_Scanlists);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm_RoamingModule";
            this.Size = new System.Drawing.Size(947, 587);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton btn_DelAll;
        private System.Windows.Forms.Label lbl_ListInfo;
        private System.Windows.Forms.Label lbl_Cnt;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.Button btn_SelClear;
        private System.Windows.Forms.Button btn_SelInver;
        private System.Windows.Forms.Button btn_SelAll;
        private System.Windows.Forms.ColumnHeader colRx;
        private System.Windows.Forms.ColumnHeader colTx;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ListView lv_Channels;
        private System.Windows.Forms.ColumnHeader RoamingName;
        private System.Windows.Forms.ListView lv_Scanlists;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mm_Del;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_Create;
        private System.Windows.Forms.ColumnHeader RoamingIndex;
        private System.Windows.Forms.Label lbl_WaitTime;
        private System.Windows.Forms.TextBox txt_WaitTime;
    }
}

namespace Ralmevik.Cps.Modules
{
    partial class FrmZoneModule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lbl_Zones = new System.Windows.Forms.Label();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.lv_main = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.cM1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加所有项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_Create = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Del = new System.Windows.Forms.ToolStripButton();
            this.btn_DelAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_SetCurrent = new System.Windows.Forms.ToolStripButton();
            this.btn_AddItems = new System.Windows.Forms.ToolStripButton();
            this.btn_RemoveItems = new System.Windows.Forms.ToolStripButton();
            this.cM2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移除项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移除所有项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移到最前项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移到最后项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv_Channel2 = new System.Windows.Forms.DataGridView();
            this.dgv2_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgv2_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_TxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_RxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgv_Channel1 = new System.Windows.Forms.DataGridView();
            this.dgv1_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgv1_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_TxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_RxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_Tip = new System.Windows.Forms.Label();
            this.cM1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cM2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel1)).BeginInit();
            this.SuspendLayout();
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Id";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 120;
            // 
            // lbl_Zones
            // 
            this.lbl_Zones.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbl_Zones.AutoSize = true;
            this.lbl_Zones.Location = new System.Drawing.Point(167, 581);
            this.lbl_Zones.Name = "lbl_Zones";
            this.lbl_Zones.Size = new System.Drawing.Size(31, 17);
            this.lbl_Zones.TabIndex = 21;
            this.lbl_Zones.Text = NoneText;
            this.lbl_Zones.Visible = false;
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbl_Cnt.AutoSize = true;
            this.lbl_Cnt.Location = new System.Drawing.Point(751, 581);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(31, 17);
            this.lbl_Cnt.TabIndex = 21;
            this.lbl_Cnt.Text = NoneText;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(186, 36);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(68, 17);
            this.lblName.TabIndex = 20;
            this.lblName.Text = "区域名称：";
            // 
            // txt_Name
            // 
            this.txt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.Location = new System.Drawing.Point(262, 31);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(757, 27);
            this.txt_Name.TabIndex = 19;
            this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // lv_main
            // 
            this.lv_main.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lv_main.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName});
            this.lv_main.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv_main.FullRowSelect = true;
            this.lv_main.GridLines = true;
            this.lv_main.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_main.HideSelection = false;
            this.lv_main.LabelEdit = true;
            this.lv_main.Location = new System.Drawing.Point(9, 31);
            this.lv_main.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lv_main.MultiSelect = false;
            this.lv_main.Name = "lv_main";
            this.lv_main.ShowGroups = false;
            this.lv_main.ShowItemToolTips = true;
            this.lv_main.Size = new System.Drawing.Size(165, 544);
            this.lv_main.TabIndex = 12;
            this.lv_main.UseCompatibleStateImageBehavior = false;
            this.lv_main.View = System.Windows.Forms.View.Details;
            this.lv_main.SelectedIndexChanged += new System.EventHandler(this.lv_Scanlists_SelectedIndexChanged);
            // 
            // colName
            // 
            this.colName.Text = "名称";
            this.colName.Width = 170;
            // 
            // cM1
            // 
            this.cM1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加项ToolStripMenuItem,
            this.添加所有项ToolStripMenuItem});
            this.cM1.Name = "cM1";
            this.cM1.Size = new System.Drawing.Size(137, 48);
            // 
            // 添加项ToolStripMenuItem
            // 
            this.添加项ToolStripMenuItem.Name = "添加项ToolStripMenuItem";
            this.添加项ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.添加项ToolStripMenuItem.Text = "添加项";
            this.添加项ToolStripMenuItem.Click += new System.EventHandler(this.添加项ToolStripMenuItem_Click);
            // 
            // 添加所有项ToolStripMenuItem
            // 
            this.添加所有项ToolStripMenuItem.Name = "添加所有项ToolStripMenuItem";
            this.添加所有项ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.添加所有项ToolStripMenuItem.Text = "添加所有项";
            this.添加所有项ToolStripMenuItem.Click += new System.EventHandler(this.添加所有项ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Create,
            this.toolStripSeparator1,
            this.mm_Del,
            this.btn_DelAll,
            this.toolStripSeparator2,
            this.mm_SetCurrent,
            this.btn_AddItems,
            this.btn_RemoveItems});
            this.toolStrip1.Location = new System.Drawing.Point(6, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1015, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_Create
            // 
            this.btn_Create.Image = global::Ralmevik.Cps.Properties.Resources.Plus32;
            this.btn_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new System.Drawing.Size(76, 22);
            this.btn_Create.Text = "创建区域";
            this.btn_Create.Visible = false;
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
            this.mm_Del.Visible = false;
            this.mm_Del.Click += new System.EventHandler(this.mm_Del_Click);
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.Image = global::Ralmevik.Cps.Properties.Resources.del16;
            this.btn_DelAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.Size = new System.Drawing.Size(52, 22);
            this.btn_DelAll.Text = "清空";
            this.btn_DelAll.Visible = false;
            this.btn_DelAll.Click += new System.EventHandler(this.btn_DelAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // mm_SetCurrent
            // 
            this.mm_SetCurrent.Image = global::Ralmevik.Cps.Properties.Resources.flag16_2;
            this.mm_SetCurrent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_SetCurrent.Name = "mm_SetCurrent";
            this.mm_SetCurrent.Size = new System.Drawing.Size(148, 22);
            this.mm_SetCurrent.Text = "设置选中项为当前区域";
            this.mm_SetCurrent.Visible = false;
            this.mm_SetCurrent.Click += new System.EventHandler(this.mm_SetCurrent_Click);
            // 
            // btn_AddItems
            // 
            this.btn_AddItems.Image = global::Ralmevik.Cps.Properties.Resources.document_sans_add16;
            this.btn_AddItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_AddItems.Name = "btn_AddItems";
            this.btn_AddItems.Size = new System.Drawing.Size(88, 22);
            this.btn_AddItems.Text = "批量添加项";
            this.btn_AddItems.Click += new System.EventHandler(this.btn_AddItems_Click);
            // 
            // btn_RemoveItems
            // 
            this.btn_RemoveItems.Image = global::Ralmevik.Cps.Properties.Resources.document_sans_add16;
            this.btn_RemoveItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_RemoveItems.Name = "btn_RemoveItems";
            this.btn_RemoveItems.Size = new System.Drawing.Size(88, 22);
            this.btn_RemoveItems.Text = "批量移除项";
            this.btn_RemoveItems.Click += new System.EventHandler(this.btn_RemoveItems_Click);
            // 
            // cM2
            // 
            this.cM2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem,
            this.移除项ToolStripMenuItem,
            this.移除所有项ToolStripMenuItem,
            this.移到最前项ToolStripMenuItem,
            this.移到最后项ToolStripMenuItem});
            this.cM2.Name = "cM2";
            this.cM2.Size = new System.Drawing.Size(137, 136);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.下移ToolStripMenuItem.Text = "下移";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // 移除项ToolStripMenuItem
            // 
            this.移除项ToolStripMenuItem.Name = "移除项ToolStripMenuItem";
            this.移除项ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.移除项ToolStripMenuItem.Text = "移除项";
            this.移除项ToolStripMenuItem.Click += new System.EventHandler(this.移除项ToolStripMenuItem_Click);
            // 
            // 移除所有项ToolStripMenuItem
            // 
            this.移除所有项ToolStripMenuItem.Name = "移除所有项ToolStripMenuItem";
            this.移除所有项ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.移除所有项ToolStripMenuItem.Text = "移除所有项";
            this.移除所有项ToolStripMenuItem.Click += new System.EventHandler(this.移除所有项ToolStripMenuItem_Click);
            // 
            // 移到最前项ToolStripMenuItem
            // 
            this.移到最前项ToolStripMenuItem.Name = "移到最前项ToolStripMenuItem";
            this.移到最前项ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.移到最前项ToolStripMenuItem.Text = "移到最前项";
            this.移到最前项ToolStripMenuItem.Click += new System.EventHandler(this.移到最前项ToolStripMenuItem_Click);
            // 
            // 移到最后项ToolStripMenuItem
            // 
            this.移到最后项ToolStripMenuItem.Name = "移到最后项ToolStripMenuItem";
            this.移到最后项ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.移到最后项ToolStripMenuItem.Text = "移到最后项";
            this.移到最后项ToolStripMenuItem.Click += new System.EventHandler(this.移到最后项ToolStripMenuItem_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.2439F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.7561F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(180, 68);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(838, 510);
            this.tableLayoutPanel1.TabIndex = 25;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv_Channel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(424, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(411, 504);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "已选择信道";
            // 
            // dgv_Channel2
            // 
            this.dgv_Channel2.AllowUserToAddRows = false;
            this.dgv_Channel2.AllowUserToDeleteRows = false;
            this.dgv_Channel2.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Channel2.ColumnHeadersHeight = 30;
            this.dgv_Channel2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Channel2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv2_check,
            this.dgv2_name,
            this.dgv2_TxFreq,
            this.dgv2_RxFreq});
            this.dgv_Channel2.ContextMenuStrip = this.cM2;
            this.dgv_Channel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Channel2.Location = new System.Drawing.Point(3, 19);
            this.dgv_Channel2.Name = "dgv_Channel2";
            this.dgv_Channel2.ReadOnly = true;
            this.dgv_Channel2.RowHeadersWidth = 40;
            this.dgv_Channel2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_Channel2.RowTemplate.Height = 23;
            this.dgv_Channel2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Channel2.Size = new System.Drawing.Size(405, 482);
            this.dgv_Channel2.TabIndex = 0;
            this.dgv_Channel2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Channel2_CellClick);
            this.dgv_Channel2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Channel2_CellFormatting);
            this.dgv_Channel2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Channel2_DataError);
            this.dgv_Channel2.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_Channel2_RowPostPaint);
            this.dgv_Channel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Channel2_MouseClick);
            // 
            // dgv2_check
            // 
            this.dgv2_check.HeaderText = "多选";
            this.dgv2_check.Name = "dgv2_check";
            this.dgv2_check.ReadOnly = true;
            this.dgv2_check.Width = 50;
            // 
            // dgv2_name
            // 
            this.dgv2_name.DataPropertyName = "Name";
            this.dgv2_name.HeaderText = "信道名称";
            this.dgv2_name.Name = "dgv2_name";
            this.dgv2_name.ReadOnly = true;
            this.dgv2_name.Width = 104;
            // 
            // dgv2_TxFreq
            // 
            this.dgv2_TxFreq.DataPropertyName = "TxFreq";
            this.dgv2_TxFreq.HeaderText = "发射频率";
            this.dgv2_TxFreq.Name = "dgv2_TxFreq";
            this.dgv2_TxFreq.ReadOnly = true;
            this.dgv2_TxFreq.Width = 103;
            // 
            // dgv2_RxFreq
            // 
            this.dgv2_RxFreq.DataPropertyName = "RxFreq";
            this.dgv2_RxFreq.HeaderText = "接收频率";
            this.dgv2_RxFreq.Name = "dgv2_RxFreq";
            this.dgv2_RxFreq.ReadOnly = true;
            this.dgv2_RxFreq.Width = 104;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv_Channel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(415, 504);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "可选择信道";
            // 
            // dgv_Channel1
            // 
            this.dgv_Channel1.AllowUserToAddRows = false;
            this.dgv_Channel1.AllowUserToDeleteRows = false;
            this.dgv_Channel1.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Channel1.ColumnHeadersHeight = 30;
            this.dgv_Channel1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Channel1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv1_check,
            this.dgv1_name,
            this.dgv1_TxFreq,
            this.dgv1_RxFreq});
            this.dgv_Channel1.ContextMenuStrip = this.cM1;
            this.dgv_Channel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Channel1.Location = new System.Drawing.Point(3, 19);
            this.dgv_Channel1.MultiSelect = false;
            this.dgv_Channel1.Name = "dgv_Channel1";
            this.dgv_Channel1.ReadOnly = true;
            this.dgv_Channel1.RowHeadersVisible = false;
            this.dgv_Channel1.RowHeadersWidth = 20;
            this.dgv_Channel1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_Channel1.RowTemplate.Height = 23;
            this.dgv_Channel1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Channel1.Size = new System.Drawing.Size(409, 482);
            this.dgv_Channel1.TabIndex = 1;
            this.dgv_Channel1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Channel1_CellClick_1);
            this.dgv_Channel1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Channel1_CellFormatting);
            this.dgv_Channel1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Channel1_DataError);
            this.dgv_Channel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Channel1_MouseClick);
            // 
            // dgv1_check
            // 
            this.dgv1_check.HeaderText = "多选";
            this.dgv1_check.Name = "dgv1_check";
            this.dgv1_check.ReadOnly = true;
            this.dgv1_check.Width = 50;
            // 
            // dgv1_name
            // 
            this.dgv1_name.DataPropertyName = "Name";
            this.dgv1_name.HeaderText = "信道名称";
            this.dgv1_name.Name = "dgv1_name";
            this.dgv1_name.ReadOnly = true;
            this.dgv1_name.Width = 119;
            // 
            // dgv1_TxFreq
            // 
            this.dgv1_TxFreq.DataPropertyName = "TxFreq";
            this.dgv1_TxFreq.HeaderText = "发射频率";
            this.dgv1_TxFreq.Name = "dgv1_TxFreq";
            this.dgv1_TxFreq.ReadOnly = true;
            this.dgv1_TxFreq.Width = 120;
            // 
            // dgv1_RxFreq
            // 
            this.dgv1_RxFreq.DataPropertyName = "RxFreq";
            this.dgv1_RxFreq.HeaderText = "接收频率";
            this.dgv1_RxFreq.Name = "dgv1_RxFreq";
            this.dgv1_RxFreq.ReadOnly = true;
            this.dgv1_RxFreq.Width = 119;
            // 
            // lb_Tip
            // 
            this.lb_Tip.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lb_Tip.AutoSize = true;
            this.lb_Tip.Location = new System.Drawing.Point(226, 581);
            this.lb_Tip.Name = "lb_Tip";
            this.lb_Tip.Size = new System.Drawing.Size(400, 17);
            this.lb_Tip.TabIndex = 26;
            this.lb_Tip.Text = "提示：按住键盘Ctrl键可进行多选，再按下→或←进行批量添加项或删除项";
            this.lb_Tip.Visible = false;
            // 
            // FrmZoneModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lb_Tip);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lbl_Zones);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.lv_main);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmZoneModule";
            this.Padding = new System.Windows.Forms.Padding(6, 0, 6, 7);
            this.Size = new System.Drawing.Size(1027, 605);
            this.cM1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cM2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_Create;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mm_Del;
        private System.Windows.Forms.ToolStripButton btn_DelAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ListView lv_main;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.Label lbl_Cnt;
        private System.Windows.Forms.ToolStripButton mm_SetCurrent;
        private System.Windows.Forms.Label lbl_Zones;
        private System.Windows.Forms.ContextMenuStrip cM1;
        private System.Windows.Forms.ToolStripMenuItem 添加项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加所有项ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cM2;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移除项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移除所有项ToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem 移到最前项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移到最后项ToolStripMenuItem;
        private System.Windows.Forms.Label lb_Tip;
        private System.Windows.Forms.DataGridView dgv_Channel2;
        private System.Windows.Forms.DataGridView dgv_Channel1;
        private System.Windows.Forms.ToolStripButton btn_AddItems;
        private System.Windows.Forms.ToolStripButton btn_RemoveItems;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgv2_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_TxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_RxFreq;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgv1_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_TxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_RxFreq;
    }
}

namespace Ralmevik.Cps.Modules
{
	partial class FrmDigitEmergencySystem
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码

		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btn_Create = new System.Windows.Forms.ToolStripDropDownButton();
			this.数字报警系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.模拟报警系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mm_Del = new System.Windows.Forms.ToolStripButton();
			this.btn_DelAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.lv_Sys = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.tab_Edit = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.uc_ImpoliteRetries = new Ralmevik.Cps.Ucs.ucNumberPresentation();
			this.uc_RevertChannel = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
			this.uc_Mode = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
			this.uc_Type = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
			this.txt_Name = new Ralmevik.Cps.Ucs.ucTextPresentation();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.uc_LoneWorkSwitch = new Ralmevik.Cps.Ucs.ucCheck();
			this.uc_LoneWorkResponseTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
			this.uc_LoneWorkRemindTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
			this.toolStrip1.SuspendLayout();
			this.tab_Edit.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.btn_Create,
				this.toolStripSeparator1,
				this.mm_Del,
				this.btn_DelAll,
				this.toolStripSeparator2} );
			this.toolStrip1.Location = new System.Drawing.Point( 5, 0 );
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size( 937, 25 );
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.Visible = false;
			// 
			// btn_Create
			// 
			this.btn_Create.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.数字报警系统ToolStripMenuItem,
				this.模拟报警系统ToolStripMenuItem} );
			this.btn_Create.Image = global::Ralmevik.Cps.Properties.Resources.Plus32;
			this.btn_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_Create.Name = "btn_Create";
			this.btn_Create.Size = new System.Drawing.Size( 109, 22 );
			this.btn_Create.Text = "创建报警系统";
			this.btn_Create.Visible = false;
			// 
			// 数字报警系统ToolStripMenuItem
			// 
			this.数字报警系统ToolStripMenuItem.Name = "数字报警系统ToolStripMenuItem";
			this.数字报警系统ToolStripMenuItem.Size = new System.Drawing.Size( 148, 22 );
			this.数字报警系统ToolStripMenuItem.Text = "数字报警系统";
			this.数字报警系统ToolStripMenuItem.Click += new System.EventHandler( this.数字报警系统ToolStripMenuItem_Click );
			// 
			// 模拟报警系统ToolStripMenuItem
			// 
			this.模拟报警系统ToolStripMenuItem.Name = "模拟报警系统ToolStripMenuItem";
			this.模拟报警系统ToolStripMenuItem.Size = new System.Drawing.Size( 148, 22 );
			this.模拟报警系统ToolStripMenuItem.Text = "模拟报警系统";
			this.模拟报警系统ToolStripMenuItem.Click += new System.EventHandler( this.模拟报警系统ToolStripMenuItem_Click );
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 25 );
			// 
			// mm_Del
			// 
			this.mm_Del.Image = global::Ralmevik.Cps.Properties.Resources.del16;
			this.mm_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mm_Del.Name = "mm_Del";
			this.mm_Del.Size = new System.Drawing.Size( 88, 22 );
			this.mm_Del.Text = "删除选中项";
			this.mm_Del.Visible = false;
			this.mm_Del.Click += new System.EventHandler( this.mm_Del_Click );
			// 
			// btn_DelAll
			// 
			this.btn_DelAll.Image = global::Ralmevik.Cps.Properties.Resources.del16;
			this.btn_DelAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_DelAll.Name = "btn_DelAll";
			this.btn_DelAll.Size = new System.Drawing.Size( 52, 22 );
			this.btn_DelAll.Text = "清空";
			this.btn_DelAll.Visible = false;
			this.btn_DelAll.Click += new System.EventHandler( this.btn_DelAll_Click );
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size( 6, 25 );
			// 
			// lv_Sys
			// 
			this.lv_Sys.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lv_Sys.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3} );
			this.lv_Sys.Dock = System.Windows.Forms.DockStyle.Left;
			this.lv_Sys.Font = new System.Drawing.Font( "微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
			this.lv_Sys.FullRowSelect = true;
			this.lv_Sys.GridLines = true;
			this.lv_Sys.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lv_Sys.HideSelection = false;
			this.lv_Sys.LabelEdit = true;
			this.lv_Sys.Location = new System.Drawing.Point( 3, 3 );
			this.lv_Sys.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.lv_Sys.MultiSelect = false;
			this.lv_Sys.Name = "lv_Sys";
			this.lv_Sys.ShowGroups = false;
			this.lv_Sys.ShowItemToolTips = true;
			this.lv_Sys.Size = new System.Drawing.Size( 197, 598 );
			this.lv_Sys.TabIndex = 2;
			this.lv_Sys.UseCompatibleStateImageBehavior = false;
			this.lv_Sys.View = System.Windows.Forms.View.Details;
			this.lv_Sys.SelectedIndexChanged += new System.EventHandler( this.lv_Sys_SelectedIndexChanged );
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Id";
			this.columnHeader1.Width = 38;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Name";
			this.columnHeader2.Width = 100;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Type";
			this.columnHeader3.Width = 50;
			// 
			// tab_Edit
			// 
			this.tab_Edit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
				| System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tab_Edit.Controls.Add( this.tabPage1 );
			this.tab_Edit.Controls.Add( this.tabPage2 );
			this.tab_Edit.Location = new System.Drawing.Point( 8, 29 );
			this.tab_Edit.Name = "tab_Edit";
			this.tab_Edit.SelectedIndex = 0;
			this.tab_Edit.Size = new System.Drawing.Size( 931, 634 );
			this.tab_Edit.TabIndex = 6;
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Controls.Add( this.panel1 );
			this.tabPage1.Controls.Add( this.lv_Sys );
			this.tabPage1.Location = new System.Drawing.Point( 4, 26 );
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage1.Size = new System.Drawing.Size( 923, 604 );
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "报警系统";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add( this.uc_ImpoliteRetries );
			this.panel1.Controls.Add( this.uc_RevertChannel );
			this.panel1.Controls.Add( this.uc_Mode );
			this.panel1.Controls.Add( this.uc_Type );
			this.panel1.Controls.Add( this.txt_Name );
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Enabled = false;
			this.panel1.Location = new System.Drawing.Point( 200, 3 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size( 720, 598 );
			this.panel1.TabIndex = 6;
			// 
			// uc_ImpoliteRetries
			// 
			this.uc_ImpoliteRetries.DecimalPlaces = 0;
			this.uc_ImpoliteRetries.Dock = System.Windows.Forms.DockStyle.Top;
			this.uc_ImpoliteRetries.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
			this.uc_ImpoliteRetries.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.uc_ImpoliteRetries.Location = new System.Drawing.Point( 0, 220 );
			this.uc_ImpoliteRetries.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.uc_ImpoliteRetries.Name = "uc_ImpoliteRetries";
			this.uc_ImpoliteRetries.Size = new System.Drawing.Size( 720, 55 );
			this.uc_ImpoliteRetries.TabIndex = 1;
			this.uc_ImpoliteRetries.Value = new decimal( new int[] { 1, 0, 0, 0 } );
			this.uc_ImpoliteRetries.ValueMax = new decimal( new int[] { 15, 0, 0, 0 } );
			this.uc_ImpoliteRetries.ValueMin = new decimal( new int[] { 1, 0, 0, 0 } );
			this.uc_ImpoliteRetries.ValueReadOnly = false;
			this.uc_ImpoliteRetries.ValueText = "非礼貌重发次数";
			this.uc_ImpoliteRetries.ValueTextLangToken = "Help.DigitEmergencySystemModule.ImpoliteRetries";
			this.uc_ImpoliteRetries.ValueTitle = "非礼貌重发次数";
			this.uc_ImpoliteRetries.ValueTitleLangToken = "DigitEmergencySystemModule.ImpoliteRetries";
			// 
			// uc_RevertChannel
			// 
			this.uc_RevertChannel.CanEdit = false;
			this.uc_RevertChannel.DisplayMember = "";
			this.uc_RevertChannel.Dock = System.Windows.Forms.DockStyle.Top;
			this.uc_RevertChannel.DropDownHeight = 106;
			this.uc_RevertChannel.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
			this.uc_RevertChannel.Location = new System.Drawing.Point( 0, 165 );
			this.uc_RevertChannel.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.uc_RevertChannel.Name = "uc_RevertChannel";
			this.uc_RevertChannel.Size = new System.Drawing.Size( 720, 55 );
			this.uc_RevertChannel.TabIndex = 8;
			this.uc_RevertChannel.Value = null;
			this.uc_RevertChannel.ValueEnable = true;
			this.uc_RevertChannel.ValueMember = "";
			this.uc_RevertChannel.ValueText = "请选择回复信道";
			this.uc_RevertChannel.ValueTextLangToken = "Help.DigitEmergencySystemModule.RevertChannel";
			this.uc_RevertChannel.ValueTitle = "回复信道";
			this.uc_RevertChannel.ValueTitleLangToken = "DigitEmergencySystemModule.RevertChannel";
			// 
			// uc_Mode
			// 
			this.uc_Mode.CanEdit = false;
			this.uc_Mode.DisplayMember = "";
			this.uc_Mode.Dock = System.Windows.Forms.DockStyle.Top;
			this.uc_Mode.DropDownHeight = 106;
			this.uc_Mode.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
			this.uc_Mode.Location = new System.Drawing.Point( 0, 110 );
			this.uc_Mode.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.uc_Mode.Name = "uc_Mode";
			this.uc_Mode.Size = new System.Drawing.Size( 720, 55 );
			this.uc_Mode.TabIndex = 9;
			this.uc_Mode.Value = null;
			this.uc_Mode.ValueEnable = true;
			this.uc_Mode.ValueMember = "";
			this.uc_Mode.ValueText = "请选择报警模式";
			this.uc_Mode.ValueTextLangToken = "Help.DigitEmergencySystemModule.Mode";
			this.uc_Mode.ValueTitle = "报警模式";
			this.uc_Mode.ValueTitleLangToken = "DigitEmergencySystemModule.Mode";
			// 
			// uc_Type
			// 
			this.uc_Type.CanEdit = false;
			this.uc_Type.DisplayMember = "";
			this.uc_Type.Dock = System.Windows.Forms.DockStyle.Top;
			this.uc_Type.DropDownHeight = 106;
			this.uc_Type.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
			this.uc_Type.Location = new System.Drawing.Point( 0, 55 );
			this.uc_Type.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.uc_Type.Name = "uc_Type";
			this.uc_Type.Size = new System.Drawing.Size( 720, 55 );
			this.uc_Type.TabIndex = 7;
			this.uc_Type.Value = null;
			this.uc_Type.ValueEnable = true;
			this.uc_Type.ValueMember = "";
			this.uc_Type.ValueText = "请选择报警类型";
			this.uc_Type.ValueTextLangToken = "Help.DigitEmergencySystemModule.Type";
			this.uc_Type.ValueTitle = "报警类型";
			this.uc_Type.ValueTitleLangToken = "DigitEmergencySystemModule.Type";
			// 
			// txt_Name
			// 
			this.txt_Name.Dock = System.Windows.Forms.DockStyle.Top;
			this.txt_Name.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
			this.txt_Name.Location = new System.Drawing.Point( 0, 0 );
			this.txt_Name.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.txt_Name.Name = "txt_Name";
			this.txt_Name.SelectionStart = 0;
			this.txt_Name.Size = new System.Drawing.Size( 720, 55 );
			this.txt_Name.TabIndex = 6;
			this.txt_Name.Value = "";
			this.txt_Name.ValueHelpeText = "请输入报警系统的名称";
			this.txt_Name.ValueMaxLen = 32767;
			this.txt_Name.ValueReadOnly = false;
			this.txt_Name.ValueTextLangToken = "Help.DigitEmergencySystemModule.SysName";
			this.txt_Name.ValueTitle = "名称";
			this.txt_Name.ValueTitleLangToken = "DigitEmergencySystemModule.SysName";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add( this.uc_LoneWorkSwitch );
			this.tabPage2.Controls.Add( this.uc_LoneWorkResponseTime );
			this.tabPage2.Controls.Add( this.uc_LoneWorkRemindTime );
			this.tabPage2.Location = new System.Drawing.Point( 4, 26 );
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage2.Size = new System.Drawing.Size( 923, 604 );
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "单独工作";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// uc_LoneWorkSwitch
			// 
			this.uc_LoneWorkSwitch.CheckBoxText = "开启";
			this.uc_LoneWorkSwitch.Location = new System.Drawing.Point( 6, 29 );
			this.uc_LoneWorkSwitch.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.uc_LoneWorkSwitch.Name = "uc_LoneWorkSwitch";
			this.uc_LoneWorkSwitch.Size = new System.Drawing.Size( 360, 37 );
			this.uc_LoneWorkSwitch.TabIndex = 57;
			this.uc_LoneWorkSwitch.ValueCheckboxLangToken = null;
			this.uc_LoneWorkSwitch.ValueEnabled = true;
			this.uc_LoneWorkSwitch.ValueHelpeText = "-";
			this.uc_LoneWorkSwitch.ValueOn = true;
			this.uc_LoneWorkSwitch.ValueTextLangToken = null;
			this.uc_LoneWorkSwitch.ValueTitle = "单独工作使能";
			this.uc_LoneWorkSwitch.ValueTitleLangToken = null;
			this.uc_LoneWorkSwitch.CheckStateChanged += new System.EventHandler( this.uc_LoneWorkSwitch_CheckStateChanged );
			// 
			// uc_LoneWorkResponseTime
			// 
			this.uc_LoneWorkResponseTime.DecimalPlaces = 0;
			this.uc_LoneWorkResponseTime.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
			this.uc_LoneWorkResponseTime.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.uc_LoneWorkResponseTime.Location = new System.Drawing.Point( 6, 122 );
			this.uc_LoneWorkResponseTime.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.uc_LoneWorkResponseTime.Name = "uc_LoneWorkResponseTime";
			this.uc_LoneWorkResponseTime.Size = new System.Drawing.Size( 360, 40 );
			this.uc_LoneWorkResponseTime.TabIndex = 55;
			this.uc_LoneWorkResponseTime.Value = new decimal( new int[] { 1, 0, 0, 0 } );
			this.uc_LoneWorkResponseTime.ValueMax = new decimal( new int[] { 255, 0, 0, 0 } );
			this.uc_LoneWorkResponseTime.ValueMin = new decimal( new int[] { 1, 0, 0, 0 } );
			this.uc_LoneWorkResponseTime.ValueReadOnly = false;
			this.uc_LoneWorkResponseTime.ValueText = "";
			this.uc_LoneWorkResponseTime.ValueTextLangToken = null;
			this.uc_LoneWorkResponseTime.ValueTitle = "单独工作响应时间";
			this.uc_LoneWorkResponseTime.ValueTitleLangToken = null;
			// 
			// uc_LoneWorkRemindTime
			// 
			this.uc_LoneWorkRemindTime.DecimalPlaces = 0;
			this.uc_LoneWorkRemindTime.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
			this.uc_LoneWorkRemindTime.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.uc_LoneWorkRemindTime.Location = new System.Drawing.Point( 6, 74 );
			this.uc_LoneWorkRemindTime.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.uc_LoneWorkRemindTime.Name = "uc_LoneWorkRemindTime";
			this.uc_LoneWorkRemindTime.Size = new System.Drawing.Size( 360, 40 );
			this.uc_LoneWorkRemindTime.TabIndex = 56;
			this.uc_LoneWorkRemindTime.Value = new decimal( new int[] { 0, 0, 0, 0 } );
			this.uc_LoneWorkRemindTime.ValueMax = new decimal( new int[] { 255, 0, 0, 0 } );
			this.uc_LoneWorkRemindTime.ValueMin = new decimal( new int[] { 0, 0, 0, 0 } );
			this.uc_LoneWorkRemindTime.ValueReadOnly = false;
			this.uc_LoneWorkRemindTime.ValueText = "";
			this.uc_LoneWorkRemindTime.ValueTextLangToken = null;
			this.uc_LoneWorkRemindTime.ValueTitle = "单独工作预报警时间";
			this.uc_LoneWorkRemindTime.ValueTitleLangToken = null;
			// 
			// FrmDigitEmergencySystem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 17F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.tab_Edit );
			this.Controls.Add( this.toolStrip1 );
			this.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
			this.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.Name = "FrmDigitEmergencySystem";
			this.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 5 );
			this.Size = new System.Drawing.Size( 947, 671 );
			this.toolStrip1.ResumeLayout( false );
			this.toolStrip1.PerformLayout();
			this.tab_Edit.ResumeLayout( false );
			this.tabPage1.ResumeLayout( false );
			this.panel1.ResumeLayout( false );
			this.tabPage2.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton mm_Del;
		private System.Windows.Forms.ToolStripButton btn_DelAll;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ListView lv_Sys;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.TabControl tab_Edit;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ToolStripDropDownButton btn_Create;
		private System.Windows.Forms.ToolStripMenuItem 数字报警系统ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 模拟报警系统ToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPage2;
		private Ralmevik.Cps.Ucs.ucCheck uc_LoneWorkSwitch;
		private Ralmevik.Cps.Ucs.ucNumberPresentation uc_LoneWorkResponseTime;
		private Ralmevik.Cps.Ucs.ucNumberPresentation uc_LoneWorkRemindTime;
		private System.Windows.Forms.Panel panel1;
		private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_Type;
		private Ralmevik.Cps.Ucs.ucNumberPresentation uc_ImpoliteRetries;
		private Ralmevik.Cps.Ucs.ucTextPresentation txt_Name;
		private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_RevertChannel;
		private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_Mode;
	}
}

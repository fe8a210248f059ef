namespace Ralmevik.Cps.Modules
{
    partial class FrmDtmfSysModule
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uc_Sys = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_SideTone = new Ralmevik.Cps.Ucs.ucCheck();
            this.nTxt_SideToneVol = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.nTxt_PreTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.nTxt_DuraTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.nTxt_IntervalTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.nTxt_ResetTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.nTxt_TxDev = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.dgv_Enc = new System.Windows.Forms.DataGridView();
            this.colEncIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEncCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ptt = new System.Windows.Forms.DataGridView();
            this.colPttIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPttSysIdx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPttSendMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPttMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPttUpLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPttDnLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Enc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Ptt)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(10, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(679, 447);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(671, 421);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "DTMF系统";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_Enc);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(671, 421);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "DTMF编码";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgv_Ptt);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(671, 421);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "PTT ID";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.uc_Sys, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uc_SideTone, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_SideToneVol, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_PreTime, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_DuraTime, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_IntervalTime, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_ResetTime, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_TxDev, 0, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(665, 415);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // uc_Sys
            // 
            this.uc_Sys.CanEdit = false;
            this.uc_Sys.DisplayMember = "";
            this.uc_Sys.DropDownHeight = 106;
            this.uc_Sys.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Sys.Location = new System.Drawing.Point(3, 0);
            this.uc_Sys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Sys.Name = "uc_Sys";
            this.uc_Sys.Size = new System.Drawing.Size(336, 32);
            this.uc_Sys.TabIndex = 0;
            this.uc_Sys.Value = null;
            this.uc_Sys.ValueEnable = true;
            this.uc_Sys.ValueMember = "";
            this.uc_Sys.ValueText = "";
            this.uc_Sys.ValueTextLangToken = null;
            this.uc_Sys.ValueTitle = "DTMF系统";
            this.uc_Sys.ValueTitleLangToken = null;
            this.uc_Sys.SelectIndexChanged += new System.EventHandler(this.uc_Sys_SelectIndexChanged);
            // 
            // uc_SideTone
            // 
            this.uc_SideTone.CheckBoxText = "启用/不启用";
            this.uc_SideTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_SideTone.Location = new System.Drawing.Point(3, 0);
            this.uc_SideTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_SideTone.Name = "uc_SideTone";
            this.uc_SideTone.Size = new System.Drawing.Size(336, 32);
            this.uc_SideTone.TabIndex = 1;
            this.uc_SideTone.ValueOn = false;
            this.uc_SideTone.ValueTitle = "侧音";
            this.uc_SideTone.CheckStateChanged += new System.EventHandler(this.uc_SideTone_CheckStateChanged);
            // 
            // nTxt_SideToneVol
            // 
            this.nTxt_SideToneVol.DecimalPlaces = 0;
            this.nTxt_SideToneVol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nTxt_SideToneVol.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nTxt_SideToneVol.Location = new System.Drawing.Point(3, 0);
            this.nTxt_SideToneVol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_SideToneVol.Name = "nTxt_SideToneVol";
            this.nTxt_SideToneVol.Size = new System.Drawing.Size(336, 32);
            this.nTxt_SideToneVol.TabIndex = 2;
            this.nTxt_SideToneVol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nTxt_SideToneVol.ValueMax = new decimal(new int[] { 7, 0, 0, 0 });
            this.nTxt_SideToneVol.ValueMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.nTxt_SideToneVol.ValueReadOnly = false;
            this.nTxt_SideToneVol.ValueText = "";
            this.nTxt_SideToneVol.ValueTextLangToken = null;
            this.nTxt_SideToneVol.ValueTitle = "侧音音量";
            this.nTxt_SideToneVol.ValueTitleLangToken = null;
            // 
            // nTxt_PreTime
            // 
            this.nTxt_PreTime.DecimalPlaces = 0;
            this.nTxt_PreTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nTxt_PreTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nTxt_PreTime.Location = new System.Drawing.Point(3, 0);
            this.nTxt_PreTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_PreTime.Name = "nTxt_PreTime";
            this.nTxt_PreTime.Size = new System.Drawing.Size(336, 32);
            this.nTxt_PreTime.TabIndex = 3;
            this.nTxt_PreTime.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nTxt_PreTime.ValueMax = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nTxt_PreTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.nTxt_PreTime.ValueReadOnly = false;
            this.nTxt_PreTime.ValueText = "";
            this.nTxt_PreTime.ValueTextLangToken = null;
            this.nTxt_PreTime.ValueTitle = "预载波时间(ms)";
            this.nTxt_PreTime.ValueTitleLangToken = null;
            // 
            // nTxt_DuraTime
            // 
            this.nTxt_DuraTime.DecimalPlaces = 0;
            this.nTxt_DuraTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nTxt_DuraTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nTxt_DuraTime.Location = new System.Drawing.Point(3, 0);
            this.nTxt_DuraTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_DuraTime.Name = "nTxt_DuraTime";
            this.nTxt_DuraTime.Size = new System.Drawing.Size(336, 32);
            this.nTxt_DuraTime.TabIndex = 4;
            this.nTxt_DuraTime.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nTxt_DuraTime.ValueMax = new decimal(new int[] { 4000, 0, 0, 0 });
            this.nTxt_DuraTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.nTxt_DuraTime.ValueReadOnly = false;
            this.nTxt_DuraTime.ValueText = "";
            this.nTxt_DuraTime.ValueTextLangToken = null;
            this.nTxt_DuraTime.ValueTitle = "码持续时间(ms)";
            this.nTxt_DuraTime.ValueTitleLangToken = null;
            // 
            // nTxt_IntervalTime
            // 
            this.nTxt_IntervalTime.DecimalPlaces = 0;
            this.nTxt_IntervalTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nTxt_IntervalTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nTxt_IntervalTime.Location = new System.Drawing.Point(3, 0);
            this.nTxt_IntervalTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_IntervalTime.Name = "nTxt_IntervalTime";
            this.nTxt_IntervalTime.Size = new System.Drawing.Size(336, 32);
            this.nTxt_IntervalTime.TabIndex = 5;
            this.nTxt_IntervalTime.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nTxt_IntervalTime.ValueMax = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nTxt_IntervalTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.nTxt_IntervalTime.ValueReadOnly = false;
            this.nTxt_IntervalTime.ValueText = "";
            this.nTxt_IntervalTime.ValueTextLangToken = null;
            this.nTxt_IntervalTime.ValueTitle = "码间隔时间(ms)";
            this.nTxt_IntervalTime.ValueTitleLangToken = null;
            // 
            // nTxt_ResetTime
            // 
            this.nTxt_ResetTime.DecimalPlaces = 0;
            this.nTxt_ResetTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nTxt_ResetTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nTxt_ResetTime.Location = new System.Drawing.Point(3, 0);
            this.nTxt_ResetTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_ResetTime.Name = "nTxt_ResetTime";
            this.nTxt_ResetTime.Size = new System.Drawing.Size(336, 32);
            this.nTxt_ResetTime.TabIndex = 6;
            this.nTxt_ResetTime.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nTxt_ResetTime.ValueMax = new decimal(new int[] { 255, 0, 0, 0 });
            this.nTxt_ResetTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.nTxt_ResetTime.ValueReadOnly = false;
            this.nTxt_ResetTime.ValueText = "";
            this.nTxt_ResetTime.ValueTextLangToken = null;
            this.nTxt_ResetTime.ValueTitle = "码重设时间(s)";
            this.nTxt_ResetTime.ValueTitleLangToken = null;
            // 
            // nTxt_TxDev
            // 
            this.nTxt_TxDev.DecimalPlaces = 0;
            this.nTxt_TxDev.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nTxt_TxDev.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nTxt_TxDev.Location = new System.Drawing.Point(3, 0);
            this.nTxt_TxDev.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_TxDev.Name = "nTxt_TxDev";
            this.nTxt_TxDev.Size = new System.Drawing.Size(336, 32);
            this.nTxt_TxDev.TabIndex = 7;
            this.nTxt_TxDev.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nTxt_TxDev.ValueMax = new decimal(new int[] { 10, 0, 0, 0 });
            this.nTxt_TxDev.ValueMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.nTxt_TxDev.ValueReadOnly = false;
            this.nTxt_TxDev.ValueText = "";
            this.nTxt_TxDev.ValueTextLangToken = null;
            this.nTxt_TxDev.ValueTitle = "DTMF频偏";
            this.nTxt_TxDev.ValueTitleLangToken = null;
            // 
            // dgv_Enc
            // 
            this.dgv_Enc.AllowUserToAddRows = false;
            this.dgv_Enc.AllowUserToDeleteRows = false;
            this.dgv_Enc.AllowUserToResizeRows = false;
            this.dgv_Enc.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Enc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Enc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEncIndex,
            this.colEncCode});
            this.dgv_Enc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Enc.Location = new System.Drawing.Point(3, 3);
            this.dgv_Enc.Name = "dgv_Enc";
            this.dgv_Enc.RowHeadersVisible = false;
            this.dgv_Enc.RowTemplate.Height = 23;
            this.dgv_Enc.Size = new System.Drawing.Size(665, 415);
            this.dgv_Enc.TabIndex = 0;
            this.dgv_Enc.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // colEncIndex
            // 
            this.colEncIndex.DataPropertyName = "Index";
            this.colEncIndex.HeaderText = "序号";
            this.colEncIndex.Name = "colEncIndex";
            this.colEncIndex.ReadOnly = true;
            this.colEncIndex.Width = 60;
            // 
            // colEncCode
            // 
            this.colEncCode.DataPropertyName = "ContentString";
            this.colEncCode.HeaderText = "编码";
            this.colEncCode.Name = "colEncCode";
            this.colEncCode.Width = 100;
            this.colEncCode.MaxInputLength = 16;
            this.colEncCode.Width = 300;
            this.dgv_Enc.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Enc_CellValidating);
            // 
            // dgv_Ptt
            // 
            this.dgv_Ptt.AllowUserToAddRows = false;
            this.dgv_Ptt.AllowUserToDeleteRows = false;
            this.dgv_Ptt.AllowUserToResizeRows = false;
            this.dgv_Ptt.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Ptt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Ptt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPttIndex,
            this.colPttSysIdx,
            this.colPttSendMode,
            this.colPttMode,
            this.colPttUpLine,
            this.colPttDnLine});
            this.dgv_Ptt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Ptt.Location = new System.Drawing.Point(3, 3);
            this.dgv_Ptt.Name = "dgv_Ptt";
            this.dgv_Ptt.RowHeadersVisible = false;
            this.dgv_Ptt.RowTemplate.Height = 23;
            this.dgv_Ptt.Size = new System.Drawing.Size(665, 415);
            this.dgv_Ptt.TabIndex = 0;
            this.dgv_Ptt.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // colPttIndex
            // 
            this.colPttIndex.DataPropertyName = "Index";
            this.colPttIndex.HeaderText = "序号";
            this.colPttIndex.Name = "colPttIndex";
            this.colPttIndex.ReadOnly = true;
            this.colPttIndex.Width = 60;
            // 
            // colPttSysIdx
            // 
            this.colPttSysIdx.DataPropertyName = "SysIdx";
            this.colPttSysIdx.HeaderText = "系统";
            this.colPttSysIdx.Name = "colPttSysIdx";
            this.colPttSysIdx.Width = 100;
            // 
            // colPttSendMode
            // 
            this.colPttSendMode.DataPropertyName = "SendMode";
            this.colPttSendMode.HeaderText = "发送方式";
            this.colPttSendMode.Name = "colPttSendMode";
            this.colPttSendMode.Width = 100;
            // 
            // colPttMode
            // 
            this.colPttMode.DataPropertyName = "Mode";
            this.colPttMode.HeaderText = "格式";
            this.colPttMode.Name = "colPttMode";
            this.colPttMode.Width = 100;
            // 
            // colPttUpLine
            // 
            this.colPttUpLine.DataPropertyName = "UpLineIdx";
            this.colPttUpLine.HeaderText = "上线码";
            this.colPttUpLine.Name = "colPttUpLine";
            this.colPttUpLine.Width = 100;
            // 
            // colPttDnLine
            // 
            this.colPttDnLine.DataPropertyName = "DnLineIdx";
            this.colPttDnLine.HeaderText = "下线码";
            this.colPttDnLine.Name = "colPttDnLine";
            this.colPttDnLine.Width = 100;
            // 
            // FrmDtmfSysModule
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmDtmfSysModule";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Enc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Ptt)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_Sys;
        private Ralmevik.Cps.Ucs.ucCheck uc_SideTone;
        private Ralmevik.Cps.Ucs.ucNumberPresentation nTxt_SideToneVol;
        private Ralmevik.Cps.Ucs.ucNumberPresentation nTxt_PreTime;
        private Ralmevik.Cps.Ucs.ucNumberPresentation nTxt_DuraTime;
        private Ralmevik.Cps.Ucs.ucNumberPresentation nTxt_IntervalTime;
        private Ralmevik.Cps.Ucs.ucNumberPresentation nTxt_ResetTime;
        private Ralmevik.Cps.Ucs.ucNumberPresentation nTxt_TxDev;
        private System.Windows.Forms.DataGridView dgv_Enc;
        private System.Windows.Forms.DataGridView dgv_Ptt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEncIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEncCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPttIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPttSysIdx;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPttSendMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPttMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPttUpLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPttDnLine;
    }
}

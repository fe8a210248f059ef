namespace Ralmevik.Cps.Modules
{
    partial class FrmBasicInfo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_ModelType = new Ucs.ucTextPresentation();
            this.txt_ModelNum = new Ucs.ucTextPresentation();
            this.txt_FrequencyRange = new Ucs.ucTextPresentation();
            this.txt_ModelName = new Ucs.ucTextPresentation();
            this.txt_Sn = new Ucs.ucTextPresentation();
            this.txt_DataVersion = new Ucs.ucTextPresentation();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uc_WriteTime = new Ucs.ucTextPresentation();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_ModelType
            // 
            this.txt_ModelType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_ModelType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ModelType.Location = new System.Drawing.Point(5, 177);
            this.txt_ModelType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_ModelType.Name = "txt_ModelType";
            this.txt_ModelType.SelectionStart = 0;
            this.txt_ModelType.Size = new System.Drawing.Size(671, 47);
            this.txt_ModelType.TabIndex = 0;
            this.txt_ModelType.Value = "";
            this.txt_ModelType.ValueHelpeText = "对相同机型名称下不同用途的机型进行区分，例如：手持终端、车载终端、中转台等。";
            this.txt_ModelType.ValueMaxLen = 32767;
            this.txt_ModelType.ValueReadOnly = true;
            this.txt_ModelType.ValueTextLangToken = null;
            this.txt_ModelType.ValueTitle = "机型类型";
            this.txt_ModelType.ValueTitleLangToken = null;
            // 
            // txt_ModelNum
            // 
            this.txt_ModelNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_ModelNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ModelNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ModelNum.Location = new System.Drawing.Point(5, 120);
            this.txt_ModelNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_ModelNum.Name = "txt_ModelNum";
            this.txt_ModelNum.SelectionStart = 0;
            this.txt_ModelNum.Size = new System.Drawing.Size(671, 47);
            this.txt_ModelNum.TabIndex = 0;
            this.txt_ModelNum.Value = "";
            this.txt_ModelNum.ValueHelpeText = "通过一串字符和数字来代表某款机型信息";
            this.txt_ModelNum.ValueMaxLen = 32767;
            this.txt_ModelNum.ValueReadOnly = true;
            this.txt_ModelNum.ValueTextLangToken = null;
            this.txt_ModelNum.ValueTitle = "机型码";
            this.txt_ModelNum.ValueTitleLangToken = null;
            this.txt_ModelNum.TextBoxInputKeyEown += new System.Windows.Forms.KeyEventHandler(this.txt_ModelNum_TextBoxInputKeyEown);
            this.txt_ModelNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ModelNum_KeyPress);
            // 
            // txt_FrequencyRange
            // 
            this.txt_FrequencyRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_FrequencyRange.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_FrequencyRange.Location = new System.Drawing.Point(5, 234);
            this.txt_FrequencyRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_FrequencyRange.Name = "txt_FrequencyRange";
            this.txt_FrequencyRange.SelectionStart = 0;
            this.txt_FrequencyRange.Size = new System.Drawing.Size(671, 47);
            this.txt_FrequencyRange.TabIndex = 0;
            this.txt_FrequencyRange.Value = "";
            this.txt_FrequencyRange.ValueHelpeText = "显示终端工作的频段范围，终端必须工作在这个频段范围内，或者等于最大最小频率值。";
            this.txt_FrequencyRange.ValueMaxLen = 32767;
            this.txt_FrequencyRange.ValueReadOnly = true;
            this.txt_FrequencyRange.ValueTextLangToken = null;
            this.txt_FrequencyRange.ValueTitle = "频率范围[MHz]";
            this.txt_FrequencyRange.ValueTitleLangToken = null;
            // 
            // txt_ModelName
            // 
            this.txt_ModelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_ModelName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ModelName.Location = new System.Drawing.Point(5, 63);
            this.txt_ModelName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_ModelName.Name = "txt_ModelName";
            this.txt_ModelName.SelectionStart = 0;
            this.txt_ModelName.Size = new System.Drawing.Size(671, 47);
            this.txt_ModelName.TabIndex = 0;
            this.txt_ModelName.Value = "";
            this.txt_ModelName.ValueHelpeText = "通过一串字符和数字来代表某款机型信息";
            this.txt_ModelName.ValueMaxLen = 32767;
            this.txt_ModelName.ValueReadOnly = true;
            this.txt_ModelName.ValueTextLangToken = null;
            this.txt_ModelName.ValueTitle = "机型名称";
            this.txt_ModelName.ValueTitleLangToken = null;
            // 
            // txt_Sn
            // 
            this.txt_Sn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Sn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Sn.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_Sn.Location = new System.Drawing.Point(5, 6);
            this.txt_Sn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Sn.Name = "txt_Sn";
            this.txt_Sn.SelectionStart = 0;
            this.txt_Sn.Size = new System.Drawing.Size(671, 47);
            this.txt_Sn.TabIndex = 0;
            this.txt_Sn.Value = "";
            this.txt_Sn.ValueHelpeText = "每台终端都通过一串最大长度为16位的字符串进行标示，通过序列号可以看出终端一些基本信息，比如：机型、产品生产日期等。";
            this.txt_Sn.ValueMaxLen = 32767;
            this.txt_Sn.ValueReadOnly = true;
            this.txt_Sn.ValueTextLangToken = null;
            this.txt_Sn.ValueTitle = "序列号";
            this.txt_Sn.ValueTitleLangToken = null;
            this.txt_Sn.TextBoxInputKeyEown += new System.Windows.Forms.KeyEventHandler(this.txt_Sn_TextBoxInputKeyEown_1);
            this.txt_Sn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Sn_KeyPress);
            // 
            // txt_DataVersion
            // 
            this.txt_DataVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_DataVersion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DataVersion.Location = new System.Drawing.Point(5, 291);
            this.txt_DataVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_DataVersion.Name = "txt_DataVersion";
            this.txt_DataVersion.SelectionStart = 0;
            this.txt_DataVersion.Size = new System.Drawing.Size(671, 47);
            this.txt_DataVersion.TabIndex = 2;
            this.txt_DataVersion.Value = "";
            this.txt_DataVersion.ValueHelpeText = "显示终端工作的频段范围，终端必须工作在这个频段范围内，或者等于最大最小频率值。";
            this.txt_DataVersion.ValueMaxLen = 32767;
            this.txt_DataVersion.ValueReadOnly = true;
            this.txt_DataVersion.ValueTextLangToken = null;
            this.txt_DataVersion.ValueTitle = "数据版本";
            this.txt_DataVersion.ValueTitleLangToken = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.uc_WriteTime, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt_DataVersion, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt_Sn, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_ModelName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_FrequencyRange, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt_ModelNum, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt_ModelType, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 15);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(681, 514);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // uc_WriteTime
            // 
            this.uc_WriteTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_WriteTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_WriteTime.Location = new System.Drawing.Point(5, 348);
            this.uc_WriteTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_WriteTime.Name = "uc_WriteTime";
            this.uc_WriteTime.SelectionStart = 0;
            this.uc_WriteTime.Size = new System.Drawing.Size(671, 47);
            this.uc_WriteTime.TabIndex = 4;
            this.uc_WriteTime.Value = "";
            this.uc_WriteTime.ValueHelpeText = "CPS写入时间，表示最近一次从CPS写入数据的时间";
            this.uc_WriteTime.ValueMaxLen = 32767;
            this.uc_WriteTime.ValueReadOnly = true;
            this.uc_WriteTime.ValueTextLangToken = null;
            this.uc_WriteTime.ValueTitle = "时间戮";
            this.uc_WriteTime.ValueTitleLangToken = null;
            // 
            // FrmBasicInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmBasicInfo";
            this.Size = new System.Drawing.Size(711, 544);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Ucs.ucTextPresentation txt_ModelType;
        private Ucs.ucTextPresentation txt_ModelNum;
        private Ucs.ucTextPresentation txt_FrequencyRange;
        private Ucs.ucTextPresentation txt_ModelName;
        private Ucs.ucTextPresentation txt_Sn;
        private Ucs.ucTextPresentation txt_DataVersion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Ucs.ucTextPresentation uc_WriteTime;
    }
}

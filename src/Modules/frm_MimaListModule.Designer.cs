namespace Ralmevik.Cps.Modules
{
    partial class frm_MimaListModule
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Keys = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodeSimple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb_Par = new System.Windows.Forms.GroupBox();
            this.ucEncryptAlg = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Keys)).BeginInit();
            this.gb_Par.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Keys
            // 
            this.dgv_Keys.AllowUserToAddRows = false;
            this.dgv_Keys.AllowUserToDeleteRows = false;
            this.dgv_Keys.AllowUserToResizeColumns = false;
            this.dgv_Keys.AllowUserToResizeRows = false;
            this.dgv_Keys.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Keys.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Keys.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Keys.ColumnHeadersHeight = 30;
            this.dgv_Keys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Keys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colContent,
            this.colCodeSimple});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Keys.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Keys.Location = new System.Drawing.Point(13, 13);
            this.dgv_Keys.Name = "dgv_Keys";
            this.dgv_Keys.RowHeadersVisible = false;
            this.dgv_Keys.RowHeadersWidth = 25;
            this.dgv_Keys.RowTemplate.Height = 28;
            this.dgv_Keys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Keys.Size = new System.Drawing.Size(756, 324);
            this.dgv_Keys.TabIndex = 1;
            this.dgv_Keys.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Keys_CellValidating);
            this.dgv_Keys.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Keys_EditingControlShowing);
            this.dgv_Keys.SelectionChanged += new System.EventHandler(this.dgv_Keys_SelectionChanged);
            // 
            // colIndex
            // 
            this.colIndex.DataPropertyName = "Index";
            this.colIndex.HeaderText = "秘钥号";
            this.colIndex.MaxInputLength = 8;
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Width = 150;
            // 
            // colContent
            // 
            this.colContent.DataPropertyName = "Content";
            this.colContent.HeaderText = "秘钥";
            this.colContent.MaxInputLength = 16;
            this.colContent.Name = "colContent";
            this.colContent.Width = 300;
            // 
            // colCodeSimple
            // 
            this.colCodeSimple.DataPropertyName = "BetterContent";
            this.colCodeSimple.HeaderText = "秘钥2";
            this.colCodeSimple.Name = "colCodeSimple";
            this.colCodeSimple.Width = 300;
            // 
            // gb_Par
            // 
            this.gb_Par.Controls.Add(this.ucEncryptAlg);
            this.gb_Par.Location = new System.Drawing.Point(13, 346);
            this.gb_Par.Name = "gb_Par";
            this.gb_Par.Size = new System.Drawing.Size(756, 209);
            this.gb_Par.TabIndex = 7;
            this.gb_Par.TabStop = false;
            this.gb_Par.Text = "加密参数";
            this.gb_Par.Visible = false;
            // 
            // ucEncryptAlg
            // 
            this.ucEncryptAlg.CanEdit = false;
            this.ucEncryptAlg.DisplayMember = "";
            this.ucEncryptAlg.DropDownHeight = 106;
            this.ucEncryptAlg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucEncryptAlg.Location = new System.Drawing.Point(17, 31);
            this.ucEncryptAlg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucEncryptAlg.Name = "ucEncryptAlg";
            this.ucEncryptAlg.Size = new System.Drawing.Size(400, 40);
            this.ucEncryptAlg.TabIndex = 1;
            this.ucEncryptAlg.Value = null;
            this.ucEncryptAlg.ValueEnable = true;
            this.ucEncryptAlg.ValueMember = "";
            this.ucEncryptAlg.ValueText = "";
            this.ucEncryptAlg.ValueTextLangToken = null;
            this.ucEncryptAlg.ValueTitle = "加密算法";
            this.ucEncryptAlg.ValueTitleLangToken = null;
            // 
            // frm_MimaListModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_Par);
            this.Controls.Add(this.dgv_Keys);
            this.Name = "frm_MimaListModule";
            this.Size = new System.Drawing.Size(782, 577);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Keys)).EndInit();
            this.gb_Par.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_Keys;
        private System.Windows.Forms.GroupBox gb_Par;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation ucEncryptAlg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodeSimple;
    }
}

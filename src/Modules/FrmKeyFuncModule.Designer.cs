namespace Ralmevik.Cps.Modules
{
    partial class FrmKeyFuncModule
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
            this.lv_main = new System.Windows.Forms.ListView();
            this.colKey = new System.Windows.Forms.ColumnHeader();
            this.colShort = new System.Windows.Forms.ColumnHeader();
            this.colLong = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uc_ShortPress = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_LongPress = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lv_main
            // 
            this.lv_main.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colKey,
            this.colShort,
            this.colLong});
            this.lv_main.Dock = System.Windows.Forms.DockStyle.Left;
            this.lv_main.FullRowSelect = true;
            this.lv_main.GridLines = true;
            this.lv_main.HideSelection = false;
            this.lv_main.Location = new System.Drawing.Point(10, 10);
            this.lv_main.MultiSelect = false;
            this.lv_main.Name = "lv_main";
            this.lv_main.Size = new System.Drawing.Size(380, 447);
            this.lv_main.TabIndex = 0;
            this.lv_main.UseCompatibleStateImageBehavior = false;
            this.lv_main.View = System.Windows.Forms.View.Details;
            this.lv_main.SelectedIndexChanged += new System.EventHandler(this.lv_main_SelectedIndexChanged);
            // 
            // colKey
            // 
            this.colKey.Text = "按键";
            this.colKey.Width = 120;
            // 
            // colShort
            // 
            this.colShort.Text = "短按";
            this.colShort.Width = 120;
            // 
            // colLong
            // 
            this.colLong.Text = "长按";
            this.colLong.Width = 120;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.uc_ShortPress, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uc_LongPress, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(390, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(299, 447);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // uc_ShortPress
            // 
            this.uc_ShortPress.CanEdit = false;
            this.uc_ShortPress.DisplayMember = "";
            this.uc_ShortPress.DropDownHeight = 106;
            this.uc_ShortPress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ShortPress.Location = new System.Drawing.Point(3, 0);
            this.uc_ShortPress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ShortPress.Name = "uc_ShortPress";
            this.uc_ShortPress.Size = new System.Drawing.Size(336, 32);
            this.uc_ShortPress.TabIndex = 0;
            this.uc_ShortPress.Value = null;
            this.uc_ShortPress.ValueEnable = true;
            this.uc_ShortPress.ValueMember = "";
            this.uc_ShortPress.ValueText = "";
            this.uc_ShortPress.ValueTextLangToken = null;
            this.uc_ShortPress.ValueTitle = "短按";
            this.uc_ShortPress.ValueTitleLangToken = null;
            this.uc_ShortPress.SelectIndexChanged += new System.EventHandler(this.uc_ShortPress_SelectIndexChanged);
            // 
            // uc_LongPress
            // 
            this.uc_LongPress.CanEdit = false;
            this.uc_LongPress.DisplayMember = "";
            this.uc_LongPress.DropDownHeight = 106;
            this.uc_LongPress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_LongPress.Location = new System.Drawing.Point(3, 0);
            this.uc_LongPress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_LongPress.Name = "uc_LongPress";
            this.uc_LongPress.Size = new System.Drawing.Size(336, 32);
            this.uc_LongPress.TabIndex = 1;
            this.uc_LongPress.Value = null;
            this.uc_LongPress.ValueEnable = true;
            this.uc_LongPress.ValueMember = "";
            this.uc_LongPress.ValueText = "";
            this.uc_LongPress.ValueTextLangToken = null;
            this.uc_LongPress.ValueTitle = "长按";
            this.uc_LongPress.ValueTitleLangToken = null;
            this.uc_LongPress.SelectIndexChanged += new System.EventHandler(this.uc_LongPress_SelectIndexChanged);
            // 
            // FrmKeyFuncModule
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lv_main);
            this.Name = "FrmKeyFuncModule";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lv_main;
        private System.Windows.Forms.ColumnHeader colKey;
        private System.Windows.Forms.ColumnHeader colShort;
        private System.Windows.Forms.ColumnHeader colLong;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_ShortPress;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_LongPress;
    }
}

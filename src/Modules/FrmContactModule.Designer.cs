namespace Ralmevik.Cps.Modules
{
    partial class FrmContactModule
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_Create = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Del = new System.Windows.Forms.ToolStripButton();
            this.lbl_Cnt = new System.Windows.Forms.ToolStripLabel();
            this.lv_main = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colAFreq = new System.Windows.Forms.ColumnHeader();
            this.colBFreq = new System.Windows.Forms.ColumnHeader();
            this.pnl_Editor = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.pnl_Editor.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Create,
            this.toolStripSeparator1,
            this.mm_Del,
            this.lbl_Cnt});
            this.toolStrip1.Location = new System.Drawing.Point(10, 10);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(679, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btn_Create
            // 
            this.btn_Create.Image = global::Ralmevik.Cps.Properties.Resources.Plus32;
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new System.Drawing.Size(76, 22);
            this.btn_Create.Text = "新建";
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
            this.mm_Del.Name = "mm_Del";
            this.mm_Del.Size = new System.Drawing.Size(52, 22);
            this.mm_Del.Text = "删除";
            this.mm_Del.Click += new System.EventHandler(this.mm_Del_Click);
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(31, 22);
            this.lbl_Cnt.Text = "0 / 0";
            // 
            // lv_main
            // 
            this.lv_main.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colType,
            this.colAFreq,
            this.colBFreq});
            this.lv_main.Dock = System.Windows.Forms.DockStyle.Left;
            this.lv_main.FullRowSelect = true;
            this.lv_main.GridLines = true;
            this.lv_main.HideSelection = false;
            this.lv_main.Location = new System.Drawing.Point(10, 35);
            this.lv_main.MultiSelect = false;
            this.lv_main.Name = "lv_main";
            this.lv_main.Size = new System.Drawing.Size(380, 422);
            this.lv_main.TabIndex = 1;
            this.lv_main.UseCompatibleStateImageBehavior = false;
            this.lv_main.View = System.Windows.Forms.View.Details;
            this.lv_main.SelectedIndexChanged += new System.EventHandler(this.lv_main_SelectedIndexChanged);
            this.lv_main.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lv_main_MouseClick);
            // 
            // colName
            // 
            this.colName.Text = "名称";
            this.colName.Width = 120;
            // 
            // colType
            // 
            this.colType.Text = "类型";
            this.colType.Width = 80;
            // 
            // colAFreq
            // 
            this.colAFreq.Text = "单音";
            this.colAFreq.Width = 80;
            // 
            // colBFreq
            // 
            this.colBFreq.Text = "双音";
            this.colBFreq.Width = 80;
            // 
            // pnl_Editor
            // 
            this.pnl_Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Editor.Location = new System.Drawing.Point(390, 35);
            this.pnl_Editor.Name = "pnl_Editor";
            this.pnl_Editor.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pnl_Editor.Size = new System.Drawing.Size(299, 422);
            this.pnl_Editor.TabIndex = 2;
            this.pnl_Editor.Visible = false;
            this.pnl_Editor.VisibleChanged += new System.EventHandler(this.pnl_Editor_VisibleChanged);
            // 
            // FrmContactModule
            // 
            this.Controls.Add(this.pnl_Editor);
            this.Controls.Add(this.lv_main);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmContactModule";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnl_Editor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_Create;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mm_Del;
        private System.Windows.Forms.ToolStripLabel lbl_Cnt;
        private System.Windows.Forms.ListView lv_main;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colAFreq;
        private System.Windows.Forms.ColumnHeader colBFreq;
        private System.Windows.Forms.Panel pnl_Editor;
    }
}

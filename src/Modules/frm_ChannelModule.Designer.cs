namespace Ralmevik.Cps.Modules
{
    partial class frm_ChannelModule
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_Create = new System.Windows.Forms.ToolStripButton();
            this.btn_MutiCreate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Edit = new System.Windows.Forms.ToolStripButton();
            this.mm_Del = new System.Windows.Forms.ToolStripButton();
            this.btn_DelAll = new System.Windows.Forms.ToolStripButton();
            this.lbl_Cnt = new System.Windows.Forms.ToolStripLabel();
            this.lv_main = new System.Windows.Forms.ListView();
            this.colIndex = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colRx = new System.Windows.Forms.ColumnHeader();
            this.colTx = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Create,
            this.btn_MutiCreate,
            this.toolStripSeparator1,
            this.mm_Edit,
            this.mm_Del,
            this.btn_DelAll,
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
            this.btn_Create.Text = "新建信道";
            this.btn_Create.Click += new System.EventHandler(this.btn_Create_Click);
            // 
            // btn_MutiCreate
            // 
            this.btn_MutiCreate.Image = global::Ralmevik.Cps.Properties.Resources.document_sans_add16;
            this.btn_MutiCreate.Name = "btn_MutiCreate";
            this.btn_MutiCreate.Size = new System.Drawing.Size(76, 22);
            this.btn_MutiCreate.Text = "批量新建";
            this.btn_MutiCreate.Click += new System.EventHandler(this.btn_MutiCreate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mm_Edit
            // 
            this.mm_Edit.Name = "mm_Edit";
            this.mm_Edit.Size = new System.Drawing.Size(76, 22);
            this.mm_Edit.Text = "编辑";
            this.mm_Edit.Click += new System.EventHandler(this.mm_Edit_Click);
            // 
            // mm_Del
            // 
            this.mm_Del.Image = global::Ralmevik.Cps.Properties.Resources.del16;
            this.mm_Del.Name = "mm_Del";
            this.mm_Del.Size = new System.Drawing.Size(76, 22);
            this.mm_Del.Text = "删除";
            this.mm_Del.Click += new System.EventHandler(this.mm_Del_Click);
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.Size = new System.Drawing.Size(76, 22);
            this.btn_DelAll.Text = "清空";
            this.btn_DelAll.Click += new System.EventHandler(this.btn_DelAll_Click);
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
            this.colIndex,
            this.colName,
            this.colType,
            this.colRx,
            this.colTx});
            this.lv_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_main.FullRowSelect = true;
            this.lv_main.GridLines = true;
            this.lv_main.HideSelection = false;
            this.lv_main.Location = new System.Drawing.Point(10, 35);
            this.lv_main.Name = "lv_main";
            this.lv_main.Size = new System.Drawing.Size(679, 422);
            this.lv_main.TabIndex = 1;
            this.lv_main.UseCompatibleStateImageBehavior = false;
            this.lv_main.View = System.Windows.Forms.View.Details;
            this.lv_main.DoubleClick += new System.EventHandler(this.mm_Edit_Click);
            // 
            // colIndex
            // 
            this.colIndex.Text = "序号";
            this.colIndex.Width = 60;
            // 
            // colName
            // 
            this.colName.Text = "名称";
            this.colName.Width = 160;
            // 
            // colType
            // 
            this.colType.Text = "类型";
            this.colType.Width = 100;
            // 
            // colRx
            // 
            this.colRx.Text = "接收频率";
            this.colRx.Width = 110;
            // 
            // colTx
            // 
            this.colTx.Text = "发射频率";
            this.colTx.Width = 110;
            // 
            // frm_ChannelModule
            // 
            this.Controls.Add(this.lv_main);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm_ChannelModule";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_Create;
        private System.Windows.Forms.ToolStripButton btn_MutiCreate;
        private System.Windows.Forms.ToolStripButton mm_Edit;
        private System.Windows.Forms.ToolStripButton mm_Del;
        private System.Windows.Forms.ToolStripButton btn_DelAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lbl_Cnt;
        private System.Windows.Forms.ListView lv_main;
        private System.Windows.Forms.ColumnHeader colIndex;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colRx;
        private System.Windows.Forms.ColumnHeader colTx;
    }
}

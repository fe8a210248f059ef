namespace Ralmevik.Cps.Modules
{
    partial class FrmOneKeyCallModule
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
            this.colIndex = new System.Windows.Forms.ColumnHeader();
            this.colContact = new System.Windows.Forms.ColumnHeader();
            this.colFunc = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uc_Contact = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.lst_Func = new Ralmevik.Cps.Ucs.ucListBoxEx();
            this.uc_Msg = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lv_main
            // 
            this.lv_main.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIndex,
            this.colContact,
            this.colFunc});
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
            // colIndex
            // 
            this.colIndex.Text = "序号";
            this.colIndex.Width = 60;
            // 
            // colContact
            // 
            this.colContact.Text = "联系人";
            this.colContact.Width = 140;
            // 
            // colFunc
            // 
            this.colFunc.Text = "功能";
            this.colFunc.Width = 140;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.uc_Contact, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lst_Func, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.uc_Msg, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(390, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(299, 447);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // uc_Contact
            // 
            this.uc_Contact.CanEdit = false;
            this.uc_Contact.DisplayMember = "";
            this.uc_Contact.DropDownHeight = 106;
            this.uc_Contact.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Contact.Location = new System.Drawing.Point(3, 0);
            this.uc_Contact.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Contact.Name = "uc_Contact";
            this.uc_Contact.Size = new System.Drawing.Size(336, 32);
            this.uc_Contact.TabIndex = 0;
            this.uc_Contact.Value = null;
            this.uc_Contact.ValueEnable = true;
            this.uc_Contact.ValueMember = "";
            this.uc_Contact.ValueText = "";
            this.uc_Contact.ValueTextLangToken = null;
            this.uc_Contact.ValueTitle = "联系人";
            this.uc_Contact.ValueTitleLangToken = null;
            this.uc_Contact.SelectIndexChanged += new System.EventHandler(this.uc_Contact_SelectIndexChanged);
            // 
            // lst_Func
            // 
            this.lst_Func.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lst_Func.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lst_Func.FormattingEnabled = true;
            this.lst_Func.Location = new System.Drawing.Point(13, 0);
            this.lst_Func.Name = "lst_Func";
            this.lst_Func.Size = new System.Drawing.Size(336, 140);
            this.lst_Func.TabIndex = 1;
            this.lst_Func.SelectedIndexChanged += new System.EventHandler(this.lst_Func_SelectedIndexChanged);
            // 
            // uc_Msg
            // 
            this.uc_Msg.CanEdit = false;
            this.uc_Msg.DisplayMember = "";
            this.uc_Msg.DropDownHeight = 106;
            this.uc_Msg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Msg.Location = new System.Drawing.Point(3, 0);
            this.uc_Msg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Msg.Name = "uc_Msg";
            this.uc_Msg.Size = new System.Drawing.Size(336, 32);
            this.uc_Msg.TabIndex = 2;
            this.uc_Msg.Value = null;
            this.uc_Msg.ValueEnable = true;
            this.uc_Msg.ValueMember = "";
            this.uc_Msg.ValueText = "";
            this.uc_Msg.ValueTextLangToken = null;
            this.uc_Msg.ValueTitle = "短信";
            this.uc_Msg.ValueTitleLangToken = null;
            this.uc_Msg.SelectIndexChanged += new System.EventHandler(this.uc_Msg_SelectIndexChanged);
            // 
            // FrmOneKeyCallModule
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lv_main);
            this.Name = "FrmOneKeyCallModule";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lv_main;
        private System.Windows.Forms.ColumnHeader colIndex;
        private System.Windows.Forms.ColumnHeader colContact;
        private System.Windows.Forms.ColumnHeader colFunc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_Contact;
        private Ralmevik.Cps.Ucs.ucListBoxEx lst_Func;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_Msg;
    }
}

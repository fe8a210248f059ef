/*
 * Fixed-size dialog for entering a contact name and number in two stacked text controls. Clicking
 * OK sets the dialog result to OK, which closes a modal form, and the caller then reads both
 * entries through CallName and CallNumber.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Ralmevik.Cps.Ucs;

namespace Ralmevik.Cps
{
    public class frm_CallAdd : Form
    {
        private IContainer components;
        private Button btn_OK;
        private TableLayoutPanel tableLayoutPanel1;
        private ucTextPresentation txt_Name;
        private ucTextPresentation txt_Num;

        public frm_CallAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The entered name and number, read by the caller after OK.
        /// </summary>
        public string CallName => txt_Name.Value;
        public string CallNumber => txt_Num.Value;

        /// <summary>
        /// InitializeComponent attaches this handler to the button's Click event.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_OK = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.txt_Name = new ucTextPresentation();
            this.txt_Num = new ucTextPresentation();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = DockStyle.Bottom;
            this.btn_OK.Location = new Point(10, 134);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(370, 54);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "确定添加";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.txt_Name, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_Num, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 51.06383F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 48.93617F));
            this.tableLayoutPanel1.Size = new Size(370, 124);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // txt_Name
            // 
            this.txt_Name.Dock = DockStyle.Fill;
            this.txt_Name.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txt_Name.Location = new Point(5, 6);
            this.txt_Name.Margin = new Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.SelectionStart = 0;
            this.txt_Name.Size = new Size(360, 52);
            this.txt_Name.TabIndex = 4;
            this.txt_Name.Value = "";
            this.txt_Name.ValueHelpeText = "请输入联系人姓名";
            this.txt_Name.ValueMaxLen = 32767;
            this.txt_Name.ValueReadOnly = false;
            this.txt_Name.ValueTextLangToken = null;
            this.txt_Name.ValueTitle = "姓名";
            this.txt_Name.ValueTitleLangToken = null;
            // 
            // txt_Num
            // 
            this.txt_Num.Dock = DockStyle.Fill;
            this.txt_Num.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txt_Num.Location = new Point(5, 68);
            this.txt_Num.Margin = new Padding(3, 4, 3, 4);
            this.txt_Num.Name = "txt_Num";
            this.txt_Num.SelectionStart = 0;
            this.txt_Num.Size = new Size(360, 50);
            this.txt_Num.TabIndex = 3;
            this.txt_Num.Value = "";
            this.txt_Num.ValueHelpeText = "请输入联系人号码";
            this.txt_Num.ValueMaxLen = 32767;
            this.txt_Num.ValueReadOnly = false;
            this.txt_Num.ValueTextLangToken = null;
            this.txt_Num.ValueTitle = "号码";
            this.txt_Num.ValueTitleLangToken = null;
            // 
            // frm_CallAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(390, 198);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_CallAdd";
            this.Padding = new Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加号码";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

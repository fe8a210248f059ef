/*
 * Fixed-size dialog with two stacked text-entry controls in a two-row table above a full-width OK
 * button, whose DialogResult of OK closes the form when it is shown modally.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Ralmevik.Cps.Ucs;

namespace Ralmevik.Cps
{
    public class frm_AddMsg : Form
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ucTextPresentation ucTextPresentation1;
        private ucTextPresentation ucTextPresentation2;
        private Button btn_OK;

        public frm_AddMsg()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only
            // base.Dispose does work.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucTextPresentation1 = new ucTextPresentation();
            this.ucTextPresentation2 = new ucTextPresentation();
            this.btn_OK = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ucTextPresentation1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTextPresentation2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 51.06383F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 48.93617F));
            this.tableLayoutPanel1.Size = new Size(383, 124);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // ucTextPresentation1
            // 
            this.ucTextPresentation1.Dock = DockStyle.Fill;
            this.ucTextPresentation1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ucTextPresentation1.Location = new Point(5, 6);
            this.ucTextPresentation1.Margin = new Padding(3, 4, 3, 4);
            this.ucTextPresentation1.Name = "ucTextPresentation1";
            this.ucTextPresentation1.SelectionStart = 0;
            this.ucTextPresentation1.Size = new Size(373, 52);
            this.ucTextPresentation1.TabIndex = 4;
            this.ucTextPresentation1.Value = "";
            this.ucTextPresentation1.ValueHelpeText = "请输入组呼号码";
            this.ucTextPresentation1.ValueMaxLen = 32767;
            this.ucTextPresentation1.ValueReadOnly = false;
            this.ucTextPresentation1.ValueTextLangToken = null;
            this.ucTextPresentation1.ValueTitle = "号码";
            this.ucTextPresentation1.ValueTitleLangToken = null;
            // 
            // ucTextPresentation2
            // 
            this.ucTextPresentation2.Dock = DockStyle.Fill;
            this.ucTextPresentation2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ucTextPresentation2.Location = new Point(5, 68);
            this.ucTextPresentation2.Margin = new Padding(3, 4, 3, 4);
            this.ucTextPresentation2.Name = "ucTextPresentation2";
            this.ucTextPresentation2.SelectionStart = 0;
            this.ucTextPresentation2.Size = new Size(373, 50);
            this.ucTextPresentation2.TabIndex = 3;
            this.ucTextPresentation2.Value = "";
            this.ucTextPresentation2.ValueHelpeText = "请输入短信内容";
            this.ucTextPresentation2.ValueMaxLen = 32767;
            this.ucTextPresentation2.ValueReadOnly = false;
            this.ucTextPresentation2.ValueTextLangToken = null;
            this.ucTextPresentation2.ValueTitle = "内容";
            this.ucTextPresentation2.ValueTitleLangToken = null;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = DialogResult.OK;
            this.btn_OK.Dock = DockStyle.Bottom;
            this.btn_OK.Location = new Point(10, 134);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(383, 54);
            this.btn_OK.TabIndex = 8;
            this.btn_OK.Text = "确定添加";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // frm_AddMsg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(403, 198);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_AddMsg";
            this.Padding = new Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加短信";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

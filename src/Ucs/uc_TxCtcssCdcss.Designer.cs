namespace Ralmevik.Cps.Ucs
{
    partial class uc_TxCtcssCdcss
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
            this.lbl_Main = new System.Windows.Forms.Label();
            this.cbb_Main = new System.Windows.Forms.ComboBox();
            this.lbl_Sub = new System.Windows.Forms.Label();
            this.cbb_Sub = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbl_Main
            // 
            this.lbl_Main.AutoSize = true;
            this.lbl_Main.Location = new System.Drawing.Point(3, 4);
            this.lbl_Main.Name = "lbl_Main";
            this.lbl_Main.Size = new System.Drawing.Size(100, 17);
            this.lbl_Main.TabIndex = 0;
            this.lbl_Main.Text = "CTCSS/CDCSS";
            // 
            // cbb_Main
            // 
            this.cbb_Main.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Main.FormattingEnabled = true;
            this.cbb_Main.Location = new System.Drawing.Point(6, 30);
            this.cbb_Main.Name = "cbb_Main";
            this.cbb_Main.Size = new System.Drawing.Size(130, 25);
            this.cbb_Main.TabIndex = 1;
            this.cbb_Main.SelectedIndexChanged += new System.EventHandler(this.cbb_Main_SelectedIndexChanged);
            // 
            // lbl_Sub
            // 
            this.lbl_Sub.AutoSize = true;
            this.lbl_Sub.Location = new System.Drawing.Point(142, 33);
            this.lbl_Sub.Name = "lbl_Sub";
            this.lbl_Sub.Size = new System.Drawing.Size(13, 17);
            this.lbl_Sub.TabIndex = 2;
            this.lbl_Sub.Text = "-";
            // 
            // cbb_Sub
            // 
            this.cbb_Sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Sub.FormattingEnabled = true;
            this.cbb_Sub.Location = new System.Drawing.Point(170, 30);
            this.cbb_Sub.Name = "cbb_Sub";
            this.cbb_Sub.Size = new System.Drawing.Size(130, 25);
            this.cbb_Sub.TabIndex = 3;
            // 
            // uc_TxCtcssCdcss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbb_Sub);
            this.Controls.Add(this.lbl_Sub);
            this.Controls.Add(this.cbb_Main);
            this.Controls.Add(this.lbl_Main);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "uc_TxCtcssCdcss";
            this.Size = new System.Drawing.Size(340, 66);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Main;
        private System.Windows.Forms.ComboBox cbb_Main;
        private System.Windows.Forms.Label lbl_Sub;
        private System.Windows.Forms.ComboBox cbb_Sub;
    }
}

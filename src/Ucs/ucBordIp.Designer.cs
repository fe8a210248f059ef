namespace Ralmevik.Cps.Ucs
{
    partial class ucBordIp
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
            this.txt_1 = new System.Windows.Forms.TextBox();
            this.lbl_Dot1 = new System.Windows.Forms.Label();
            this.txt_2 = new System.Windows.Forms.TextBox();
            this.lbl_Dot2 = new System.Windows.Forms.Label();
            this.txt_3 = new System.Windows.Forms.TextBox();
            this.lbl_Dot3 = new System.Windows.Forms.Label();
            this.txt_4 = new System.Windows.Forms.TextBox();
            this.lbl_Helper = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txt_1
            // 
            this.txt_1.Location = new System.Drawing.Point(155, 3);
            this.txt_1.MaxLength = 3;
            this.txt_1.Name = "txt_1";
            this.txt_1.Size = new System.Drawing.Size(36, 23);
            this.txt_1.TabIndex = 1;
            this.txt_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_Dot1
            // 
            this.lbl_Dot1.AutoSize = true;
            this.lbl_Dot1.Location = new System.Drawing.Point(191, 6);
            this.lbl_Dot1.Name = "lbl_Dot1";
            this.lbl_Dot1.Size = new System.Drawing.Size(11, 17);
            this.lbl_Dot1.Text = ".";
            // 
            // txt_2
            // 
            this.txt_2.Location = new System.Drawing.Point(203, 3);
            this.txt_2.MaxLength = 3;
            this.txt_2.Name = "txt_2";
            this.txt_2.Size = new System.Drawing.Size(36, 23);
            this.txt_2.TabIndex = 2;
            this.txt_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_Dot2
            // 
            this.lbl_Dot2.AutoSize = true;
            this.lbl_Dot2.Location = new System.Drawing.Point(239, 6);
            this.lbl_Dot2.Name = "lbl_Dot2";
            this.lbl_Dot2.Size = new System.Drawing.Size(11, 17);
            this.lbl_Dot2.Text = ".";
            // 
            // txt_3
            // 
            this.txt_3.Location = new System.Drawing.Point(251, 3);
            this.txt_3.MaxLength = 3;
            this.txt_3.Name = "txt_3";
            this.txt_3.Size = new System.Drawing.Size(36, 23);
            this.txt_3.TabIndex = 3;
            this.txt_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_Dot3
            // 
            this.lbl_Dot3.AutoSize = true;
            this.lbl_Dot3.Location = new System.Drawing.Point(287, 6);
            this.lbl_Dot3.Name = "lbl_Dot3";
            this.lbl_Dot3.Size = new System.Drawing.Size(11, 17);
            this.lbl_Dot3.Text = ".";
            // 
            // txt_4
            // 
            this.txt_4.Location = new System.Drawing.Point(299, 3);
            this.txt_4.MaxLength = 3;
            this.txt_4.Name = "txt_4";
            this.txt_4.Size = new System.Drawing.Size(36, 23);
            this.txt_4.TabIndex = 4;
            this.txt_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_Helper
            // 
            this.lbl_Helper.AutoSize = true;
            this.lbl_Helper.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lbl_Helper.Location = new System.Drawing.Point(350, 6);
            this.lbl_Helper.Name = "lbl_Helper";
            this.lbl_Helper.Size = new System.Drawing.Size(0, 17);
            this.lbl_Helper.TabIndex = 8;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoEllipsis = true;
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Location = new System.Drawing.Point(3, 6);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(32, 17);
            this.lbl_Title.TabIndex = 9;
            this.lbl_Title.Text = "Title";
            // 
            // ucBordIp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_1);
            this.Controls.Add(this.lbl_Dot1);
            this.Controls.Add(this.txt_2);
            this.Controls.Add(this.lbl_Dot2);
            this.Controls.Add(this.txt_3);
            this.Controls.Add(this.lbl_Dot3);
            this.Controls.Add(this.txt_4);
            this.Controls.Add(this.lbl_Helper);
            this.Controls.Add(this.lbl_Title);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ucBordIp";
            this.Size = new System.Drawing.Size(446, 39);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_1;
        private System.Windows.Forms.Label lbl_Dot1;
        private System.Windows.Forms.TextBox txt_2;
        private System.Windows.Forms.Label lbl_Dot2;
        private System.Windows.Forms.TextBox txt_3;
        private System.Windows.Forms.Label lbl_Dot3;
        private System.Windows.Forms.TextBox txt_4;
        private System.Windows.Forms.Label lbl_Helper;
        private System.Windows.Forms.Label lbl_Title;
    }
}

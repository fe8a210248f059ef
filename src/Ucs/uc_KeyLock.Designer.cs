namespace Ralmevik.Cps.Ucs
{
    partial class uc_KeyLock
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
            this.uc_Side1 = new System.Windows.Forms.CheckBox();
            this.uc_Side2 = new System.Windows.Forms.CheckBox();
            this.uc_Top = new System.Windows.Forms.CheckBox();
            this.uc_Ptt = new System.Windows.Forms.CheckBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // uc_Side1
            // 
            this.uc_Side1.AutoSize = true;
            this.uc_Side1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_Side1.Location = new System.Drawing.Point(140, 4);
            this.uc_Side1.Name = "uc_Side1";
            this.uc_Side1.Size = new System.Drawing.Size(99, 21);
            this.uc_Side1.TabIndex = 11;
            this.uc_Side1.Text = "侧键1";
            this.uc_Side1.UseVisualStyleBackColor = true;
            // 
            // uc_Side2
            // 
            this.uc_Side2.AutoSize = true;
            this.uc_Side2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_Side2.Location = new System.Drawing.Point(140, 26);
            this.uc_Side2.Name = "uc_Side2";
            this.uc_Side2.Size = new System.Drawing.Size(99, 21);
            this.uc_Side2.TabIndex = 12;
            this.uc_Side2.Text = "侧键2";
            this.uc_Side2.UseVisualStyleBackColor = true;
            // 
            // uc_Top
            // 
            this.uc_Top.AutoSize = true;
            this.uc_Top.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_Top.Location = new System.Drawing.Point(140, 48);
            this.uc_Top.Name = "uc_Top";
            this.uc_Top.Size = new System.Drawing.Size(99, 21);
            this.uc_Top.TabIndex = 13;
            this.uc_Top.Text = "顶键";
            this.uc_Top.UseVisualStyleBackColor = true;
            // 
            // uc_Ptt
            // 
            this.uc_Ptt.AutoSize = true;
            this.uc_Ptt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_Ptt.Location = new System.Drawing.Point(140, 70);
            this.uc_Ptt.Name = "uc_Ptt";
            this.uc_Ptt.Size = new System.Drawing.Size(99, 21);
            this.uc_Ptt.TabIndex = 14;
            this.uc_Ptt.Text = "PTT";
            this.uc_Ptt.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(3, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(92, 17);
            this.lbl_Title.TabIndex = 15;
            this.lbl_Title.Text = "侧键锁定项";
            // 
            // uc_KeyLock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_Side1);
            this.Controls.Add(this.uc_Side2);
            this.Controls.Add(this.uc_Top);
            this.Controls.Add(this.uc_Ptt);
            this.Controls.Add(this.lbl_Title);
            this.Name = "uc_KeyLock";
            this.Size = new System.Drawing.Size(356, 201);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox uc_Side1;
        private System.Windows.Forms.CheckBox uc_Side2;
        private System.Windows.Forms.CheckBox uc_Top;
        private System.Windows.Forms.CheckBox uc_Ptt;
        private System.Windows.Forms.Label lbl_Title;
    }
}

namespace Ralmevik.Cps.Ucs
{
    partial class ucTone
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
            this.uc_PowerOn = new System.Windows.Forms.CheckBox();
            this.uc_LowBattery = new System.Windows.Forms.CheckBox();
            this.uc_Call = new System.Windows.Forms.CheckBox();
            this.uc_Message = new System.Windows.Forms.CheckBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // uc_PowerOn
            // 
            this.uc_PowerOn.AutoSize = true;
            this.uc_PowerOn.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_PowerOn.Location = new System.Drawing.Point(140, 4);
            this.uc_PowerOn.Name = "uc_PowerOn";
            this.uc_PowerOn.Size = new System.Drawing.Size(99, 21);
            this.uc_PowerOn.TabIndex = 11;
            this.uc_PowerOn.Text = "开机提示音";
            this.uc_PowerOn.UseVisualStyleBackColor = true;
            // 
            // uc_LowBattery
            // 
            this.uc_LowBattery.AutoSize = true;
            this.uc_LowBattery.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_LowBattery.Location = new System.Drawing.Point(140, 26);
            this.uc_LowBattery.Name = "uc_LowBattery";
            this.uc_LowBattery.Size = new System.Drawing.Size(99, 21);
            this.uc_LowBattery.TabIndex = 12;
            this.uc_LowBattery.Text = "低电提示音";
            this.uc_LowBattery.UseVisualStyleBackColor = true;
            // 
            // uc_Call
            // 
            this.uc_Call.AutoSize = true;
            this.uc_Call.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_Call.Location = new System.Drawing.Point(140, 48);
            this.uc_Call.Name = "uc_Call";
            this.uc_Call.Size = new System.Drawing.Size(99, 21);
            this.uc_Call.TabIndex = 13;
            this.uc_Call.Text = "呼叫提示音";
            this.uc_Call.UseVisualStyleBackColor = true;
            // 
            // uc_Message
            // 
            this.uc_Message.AutoSize = true;
            this.uc_Message.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_Message.Location = new System.Drawing.Point(140, 70);
            this.uc_Message.Name = "uc_Message";
            this.uc_Message.Size = new System.Drawing.Size(99, 21);
            this.uc_Message.TabIndex = 14;
            this.uc_Message.Text = "短信提示音";
            this.uc_Message.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(3, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(92, 17);
            this.lbl_Title.TabIndex = 15;
            this.lbl_Title.Text = "提示音项";
            // 
            // ucTone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_PowerOn);
            this.Controls.Add(this.uc_LowBattery);
            this.Controls.Add(this.uc_Call);
            this.Controls.Add(this.uc_Message);
            this.Controls.Add(this.lbl_Title);
            this.Name = "ucTone";
            this.Size = new System.Drawing.Size(402, 141);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox uc_PowerOn;
        private System.Windows.Forms.CheckBox uc_LowBattery;
        private System.Windows.Forms.CheckBox uc_Call;
        private System.Windows.Forms.CheckBox uc_Message;
        private System.Windows.Forms.Label lbl_Title;
    }
}

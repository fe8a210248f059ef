namespace Ralmevik.Cps.Ucs
{
    partial class uc_VoiceGPS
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
            this.uc_Located = new System.Windows.Forms.CheckBox();
            this.uc_Lost = new System.Windows.Forms.CheckBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // uc_Located
            // 
            this.uc_Located.AutoSize = true;
            this.uc_Located.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_Located.Location = new System.Drawing.Point(140, 4);
            this.uc_Located.Name = "uc_Located";
            this.uc_Located.Size = new System.Drawing.Size(99, 21);
            this.uc_Located.TabIndex = 11;
            this.uc_Located.Text = "定位成功语音提示";
            this.uc_Located.UseVisualStyleBackColor = true;
            // 
            // uc_Lost
            // 
            this.uc_Lost.AutoSize = true;
            this.uc_Lost.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_Lost.Location = new System.Drawing.Point(140, 26);
            this.uc_Lost.Name = "uc_Lost";
            this.uc_Lost.Size = new System.Drawing.Size(99, 21);
            this.uc_Lost.TabIndex = 12;
            this.uc_Lost.Text = "定位丢失语音提示";
            this.uc_Lost.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(3, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(92, 17);
            this.lbl_Title.TabIndex = 15;
            this.lbl_Title.Text = "GPS语音项";
            // 
            // uc_VoiceGPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_Located);
            this.Controls.Add(this.uc_Lost);
            this.Controls.Add(this.lbl_Title);
            this.Name = "uc_VoiceGPS";
            this.Size = new System.Drawing.Size(383, 49);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox uc_Located;
        private System.Windows.Forms.CheckBox uc_Lost;
        private System.Windows.Forms.Label lbl_Title;
    }
}

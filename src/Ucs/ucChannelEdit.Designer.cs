namespace Ralmevik.Cps.Ucs
{
    partial class ucChannelEdit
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
            this.uc_FreqShow = new System.Windows.Forms.CheckBox();
            this.uc_ChannelEditShow = new System.Windows.Forms.CheckBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // uc_FreqShow
            // 
            this.uc_FreqShow.AutoSize = true;
            this.uc_FreqShow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_FreqShow.Location = new System.Drawing.Point(140, 26);
            this.uc_FreqShow.Name = "uc_FreqShow";
            this.uc_FreqShow.Size = new System.Drawing.Size(75, 21);
            this.uc_FreqShow.TabIndex = 13;
            this.uc_FreqShow.Text = "频率显示";
            this.uc_FreqShow.UseVisualStyleBackColor = true;
            // 
            // uc_ChannelEditShow
            // 
            this.uc_ChannelEditShow.AutoSize = true;
            this.uc_ChannelEditShow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_ChannelEditShow.Location = new System.Drawing.Point(140, 4);
            this.uc_ChannelEditShow.Name = "uc_ChannelEditShow";
            this.uc_ChannelEditShow.Size = new System.Drawing.Size(99, 21);
            this.uc_ChannelEditShow.TabIndex = 11;
            this.uc_ChannelEditShow.Text = "信道编程显示";
            this.uc_ChannelEditShow.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(3, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(92, 17);
            this.lbl_Title.TabIndex = 15;
            this.lbl_Title.Text = "信道编辑使能项";
            this.lbl_Title.Visible = false;
            // 
            // ucChannelEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_FreqShow);
            this.Controls.Add(this.uc_ChannelEditShow);
            this.Controls.Add(this.lbl_Title);
            this.Name = "ucChannelEdit";
            this.Size = new System.Drawing.Size(609, 422);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox uc_FreqShow;
        private System.Windows.Forms.CheckBox uc_ChannelEditShow;
        private System.Windows.Forms.Label lbl_Title;
    }
}

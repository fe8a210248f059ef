namespace Ralmevik.Cps.Ucs
{
    partial class uc_ScanListSettings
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
            this.uc_Prior1Mode = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_Prior1Channel = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_Prior2Mode = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_Prior2Channel = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_TxMode = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_TxChannel = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_ResidenceTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_TxResidenceTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.SuspendLayout();
            // 
            // uc_Prior1Mode
            // 
            this.uc_Prior1Mode.Location = new System.Drawing.Point(3, 2);
            this.uc_Prior1Mode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uc_Prior1Mode.Name = "uc_Prior1Mode";
            this.uc_Prior1Mode.Size = new System.Drawing.Size(400, 32);
            this.uc_Prior1Mode.TabIndex = 0;
            this.uc_Prior1Mode.ValueText = "";
            this.uc_Prior1Mode.ValueTitle = "优选信道1";
            // 
            // uc_Prior1Channel
            // 
            this.uc_Prior1Channel.Location = new System.Drawing.Point(423, 2);
            this.uc_Prior1Channel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uc_Prior1Channel.Name = "uc_Prior1Channel";
            this.uc_Prior1Channel.Size = new System.Drawing.Size(400, 32);
            this.uc_Prior1Channel.TabIndex = 1;
            this.uc_Prior1Channel.ValueText = "";
            this.uc_Prior1Channel.ValueTitle = "指定信道";
            // 
            // uc_Prior2Mode
            // 
            this.uc_Prior2Mode.Location = new System.Drawing.Point(3, 36);
            this.uc_Prior2Mode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uc_Prior2Mode.Name = "uc_Prior2Mode";
            this.uc_Prior2Mode.Size = new System.Drawing.Size(400, 32);
            this.uc_Prior2Mode.TabIndex = 2;
            this.uc_Prior2Mode.ValueText = "";
            this.uc_Prior2Mode.ValueTitle = "优选信道2";
            // 
            // uc_Prior2Channel
            // 
            this.uc_Prior2Channel.Location = new System.Drawing.Point(423, 36);
            this.uc_Prior2Channel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uc_Prior2Channel.Name = "uc_Prior2Channel";
            this.uc_Prior2Channel.Size = new System.Drawing.Size(400, 32);
            this.uc_Prior2Channel.TabIndex = 3;
            this.uc_Prior2Channel.ValueText = "";
            this.uc_Prior2Channel.ValueTitle = "指定信道";
            // 
            // uc_TxMode
            // 
            this.uc_TxMode.Location = new System.Drawing.Point(3, 70);
            this.uc_TxMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uc_TxMode.Name = "uc_TxMode";
            this.uc_TxMode.Size = new System.Drawing.Size(400, 32);
            this.uc_TxMode.TabIndex = 4;
            this.uc_TxMode.ValueText = "";
            this.uc_TxMode.ValueTitle = "发射指定信道";
            // 
            // uc_TxChannel
            // 
            this.uc_TxChannel.Location = new System.Drawing.Point(423, 70);
            this.uc_TxChannel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uc_TxChannel.Name = "uc_TxChannel";
            this.uc_TxChannel.Size = new System.Drawing.Size(400, 32);
            this.uc_TxChannel.TabIndex = 5;
            this.uc_TxChannel.ValueText = "";
            this.uc_TxChannel.ValueTitle = "指定信道";
            // 
            // uc_ResidenceTime
            // 
            this.uc_ResidenceTime.Location = new System.Drawing.Point(3, 104);
            this.uc_ResidenceTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uc_ResidenceTime.Name = "uc_ResidenceTime";
            this.uc_ResidenceTime.Size = new System.Drawing.Size(400, 32);
            this.uc_ResidenceTime.TabIndex = 6;
            this.uc_ResidenceTime.ValueMax = new decimal(new int[] { 255, 0, 0, 0 });
            this.uc_ResidenceTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_ResidenceTime.ValueText = "";
            this.uc_ResidenceTime.ValueTitle = "驻留时间";
            // 
            // uc_TxResidenceTime
            // 
            this.uc_TxResidenceTime.Location = new System.Drawing.Point(423, 104);
            this.uc_TxResidenceTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uc_TxResidenceTime.Name = "uc_TxResidenceTime";
            this.uc_TxResidenceTime.Size = new System.Drawing.Size(400, 32);
            this.uc_TxResidenceTime.TabIndex = 7;
            this.uc_TxResidenceTime.ValueMax = new decimal(new int[] { 255, 0, 0, 0 });
            this.uc_TxResidenceTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_TxResidenceTime.ValueText = "";
            this.uc_TxResidenceTime.ValueTitle = "发射驻留时间";
            // 
            // uc_ScanListSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_Prior1Mode);
            this.Controls.Add(this.uc_Prior1Channel);
            this.Controls.Add(this.uc_Prior2Mode);
            this.Controls.Add(this.uc_Prior2Channel);
            this.Controls.Add(this.uc_TxMode);
            this.Controls.Add(this.uc_TxChannel);
            this.Controls.Add(this.uc_ResidenceTime);
            this.Controls.Add(this.uc_TxResidenceTime);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "uc_ScanListSettings";
            this.Size = new System.Drawing.Size(996, 141);
            this.ResumeLayout(false);
        }

        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_Prior1Mode;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_Prior1Channel;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_Prior2Mode;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_Prior2Channel;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_TxMode;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_TxChannel;
        private Ralmevik.Cps.Ucs.ucNumberPresentation uc_ResidenceTime;
        private Ralmevik.Cps.Ucs.ucNumberPresentation uc_TxResidenceTime;
    }
}

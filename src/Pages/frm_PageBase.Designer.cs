namespace Ralmevik.Cps.Pages
{
    partial class frm_PageBase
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
            this.SuspendLayout();
            // 
            // frm_PageBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(699, 467);
            this.Name = "frm_PageBase";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "frm_PageBase";
            this.ResumeLayout(false);
        }
    }
}

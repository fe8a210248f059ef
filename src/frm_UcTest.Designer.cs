namespace Ralmevik.Cps {
    partial class frm_UcTest {
        private System.ComponentModel.IContainer components;

        private Ralmevik.Cps.Ucs.ucListBoxEx ucListBoxEx1;

        private System.Windows.Forms.Label label1;

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.ucListBoxEx1 = new Ralmevik.Cps.Ucs.ucListBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ucListBoxEx1
            // 
            this.ucListBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ucListBoxEx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucListBoxEx1.FormattingEnabled = true;
            this.ucListBoxEx1.Location = new System.Drawing.Point(12, 12);
            this.ucListBoxEx1.Name = "ucListBoxEx1";
            this.ucListBoxEx1.Size = new System.Drawing.Size(243, 420);
            this.ucListBoxEx1.TabIndex = 0;
            this.ucListBoxEx1.SelectedIndexChanged += new System.EventHandler(this.ucListBoxEx1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(310, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // frm_UcTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ucListBoxEx1);
            this.Name = "frm_UcTest";
            this.Text = "frm_UcTest";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

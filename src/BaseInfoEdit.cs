namespace Ralmevik.Cps {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Unlock prompt for the serial and model number on the basic-info page, which unlocks them
    /// only when this dialog returns OK.
    /// </summary>
    public partial class BaseInfoEdit : Form {
        public BaseInfoEdit() {
            this.InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e) {
            // The unlock key is not part of this program, so no entry is accepted.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}

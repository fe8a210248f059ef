namespace Ralmevik.Cps {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Password entry opened from the basic-settings page: the password (up to 8 characters, as
    /// the page's field) is typed twice and OK is enabled only while both match. The page reads
    /// nothing back from it.
    /// </summary>
    public partial class frm_Password : Form {
        public frm_Password() {
            this.InitializeComponent();
        }

        private void txt_Password_TextChanged(object sender, EventArgs e) {
            this.btn_OK.Enabled = this.txt_Password.Text == this.txt_Confirm.Text;
        }
    }
}

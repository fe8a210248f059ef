/*
 * Collects the serial port and password for the host link and stores them in Settings when OK is
 * pressed with a port chosen. The saved values are put back into the controls at construction,
 * when the dialog is shown and on each USBMonitor event, each time after the port list is
 * refilled. Shown reads the ports with SerialPort.GetPortNames into the shared
 * USBMonitor.PortNameList. Lang is set in OnLoad, which runs before Shown or any drop-down can use
 * it.
 */
namespace Ralmevik.Cps {
    using System;
    using System.IO.Ports;
    using System.Windows.Forms;

    using Ralmevik.Cps.Core;
    using Ralmevik.Cps.Helpers;

    /// <summary>
    /// Port and password choice for the host link. The host link always runs at 921600 baud, so
    /// unlike frm_SerialportWork there is no baud selector.
    /// </summary>
    public partial class frm_HostWork : Form, ILanguageChangeAble {
        /// <summary>
        /// A single shared dialog, built when the type is statically initialized.
        /// </summary>
        public static readonly frm_HostWork Instance = new frm_HostWork();

        public frm_HostWork() {
            this.InitializeComponent();

            if (!string.IsNullOrEmpty(Settings.PortName)) {
                this.uc_ComNames.Value = Settings.PortName;
            }

            if (!string.IsNullOrEmpty(Settings.RadioPassword)) {
                this.uc_Pwd.Value = Settings.RadioPassword;
            }

            // Refreshes the port list on every USBMonitor event, whether or not the dialog is
            // open.
            USBMonitor.USBMonitorEventArgs += (s, e) => {
                this.PortNameListRefreshHandle();
            };
        }

        private I18n Lang { get; set; }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            this.ChangeLanguage(App.Instance.ModuleService.I18N);
        }

        public void ChangeLanguage(I18n lang) {
            this.Lang = lang;
            this.Text = lang.GetString("ComSelect.WinTitle");
            this.btn_OK.Text = lang.GetString("ComSelect.OK");

            ((ILanguageChangeAble)this.uc_ComNames).ChangeLanguage(lang);
            ((ILanguageChangeAble)this.uc_Pwd).ChangeLanguage(lang);
        }

        private void btn_OK_Click(object sender, EventArgs e) {
            if (this.uc_ComNames.Value == null) {
                // btn_OK carries DialogResult.Cancel, so the dialog stays open only when this is
                // reset to None.
                this.DialogResult = DialogResult.None;
                MessageBoxEx.Warn("G.Warn", "ComSelect.Select");

                return;
            }

            Settings.PortName = this.uc_ComNames.Value.ToString();
            // Blanks around the password are trimmed before it is stored.
            Settings.RadioPassword = this.uc_Pwd.Value.Trim();

            this.DialogResult = DialogResult.OK;
        }

        private void uc_ComNames_DropDown(object sender, EventArgs e) {
            if (USBMonitor.PortNameList.Length < 1) {
                MessageBox.Show(this.Lang.GetString("G.USBInfo"), this.Lang.GetString("G.Warn"));
            }
        }

        private void PortNameListRefreshHandle() {
            this.uc_ComNames.SetItems(USBMonitor.PortNameList);

            // Saved values overwrite what is in the boxes, so an unsaved edit is lost on a USB
            // change; an empty saved value leaves its box as it is.
            if (!string.IsNullOrEmpty(Settings.RadioPassword)) {
                this.uc_Pwd.Value = Settings.RadioPassword;
            }

            if (!string.IsNullOrEmpty(Settings.PortName)) {
                this.uc_ComNames.Value = Settings.PortName;
            }
        }

        private void frm_HostWork_Shown(object sender, EventArgs e) {
            // Reread on each showing, since ports may have come or gone while the dialog was
            // hidden; the drop-down check reads this same list.
            USBMonitor.PortNameList = SerialPort.GetPortNames();

            this.uc_ComNames.SetItems(USBMonitor.PortNameList);

            if (!string.IsNullOrEmpty(Settings.PortName)) {
                this.uc_ComNames.Value = Settings.PortName;
            }

            if (USBMonitor.PortNameList.Length < 1) {
                MessageBox.Show(this.Lang.GetString("G.USBInfo"), this.Lang.GetString("G.Warn"));
            }
        }
    }
}

/*
 * Dialog for choosing the serial port, high baud rate and password; an OK click stores the choices
 * in Settings. The constructor preloads saved values and subscribes to USBMonitor so port changes
 * refill the list. Each time the dialog is shown, it enumerates ports with
 * SerialPort.GetPortNames, shares them through USBMonitor.PortNameList and fills the port combo.
 * Callers read IsOk after the dialog closes.
 */
namespace Ralmevik.Cps {
    using System;
    using System.IO.Ports;
    using System.Windows.Forms;

    using Ralmevik.Cps.Core;
    using Ralmevik.Cps.Helpers;
    using Ralmevik.Cps.Ucs;

    public partial class frm_SerialportWork : Form, ILanguageChangeAble {
        /// <summary>
        /// Created once when the type initializes, so the constructor and its USBMonitor
        /// subscription also run once.
        /// </summary>
        public static readonly frm_SerialportWork Instance = new frm_SerialportWork();

        public frm_SerialportWork() {
            this.InitializeComponent();

            if (!string.IsNullOrEmpty(Settings.PortName)) {
                this.uc_ComNames.Value = Settings.PortName;
            }

            this.uc_Bundrate.SetItems(Settings.HighRates);
            this.uc_Bundrate.Value = Settings.baudRateHigh;

            if (!string.IsNullOrEmpty(Settings.RadioPassword)) {
                this.uc_Pwd.Value = Settings.RadioPassword;
            }

            USBMonitor.USBMonitorEventArgs += (s, e) => {
                this.PortNameListRefreshHandle();
            };
        }

        public bool IsOk { get; private set; }

        private I18n Lang { get; set; }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Reset before the dialog appears, so only a successful OK click sets it to true.
            this.IsOk = false;
            this.ChangeLanguage(App.Instance.ModuleService.I18N);
        }

        public void ChangeLanguage(I18n lang) {
            this.Lang = lang;
            this.Text = lang.GetString("ComSelect.WinTitle");
            this.btn_OK.Text = lang.GetString("ComSelect.OK");

            ((ILanguageChangeAble)this.uc_ComNames).ChangeLanguage(lang);
            ((ILanguageChangeAble)this.uc_Bundrate).ChangeLanguage(lang);
            ((ILanguageChangeAble)this.uc_Pwd).ChangeLanguage(lang);
        }

        private void btn_OK_Click(object sender, EventArgs e) {
            if (this.uc_ComNames.Value == null) {
                // The designer gives btn_OK DialogResult.Cancel, so setting None here keeps the
                // dialog open until a port is chosen.
                this.DialogResult = DialogResult.None;
                MessageBoxEx.Warn("G.Warn", "ComSelect.Select");

                return;
            }

            Settings.PortName = this.uc_ComNames.Value.ToString();
            // The cast requires the selected item to be a boxed int, as in Settings.HighRates.
            Settings.baudRateHigh = (int)this.uc_Bundrate.Value;
            Settings.RadioPassword = this.uc_Pwd.Value.Trim();

            // Replaces the Cancel result that the button itself assigned.
            this.DialogResult = DialogResult.OK;
            this.IsOk = true;
        }

        private void uc_ComNames_DropDown(object sender, EventArgs e) {
            // Only warns when no ports exist; the drop-down still opens.
            if (USBMonitor.PortNameList.Length < 1) {
                MessageBox.Show(this.Lang.GetString("G.USBInfo"), this.Lang.GetString("G.Warn"));

                return;
            }
        }

        /// <summary>
        /// Replacing the items can drop the selection, so the saved port and password are applied
        /// again afterwards.
        /// </summary>
        private void PortNameListRefreshHandle() {
            this.uc_ComNames.SetItems(USBMonitor.PortNameList);

            if (!string.IsNullOrEmpty(Settings.RadioPassword)) {
                this.uc_Pwd.Value = Settings.RadioPassword;
            }

            if (!string.IsNullOrEmpty(Settings.PortName)) {
                this.uc_ComNames.Value = Settings.PortName;
            }
        }

        private void frm_SerialportWork_Shown(object sender, EventArgs e) {
            // Re-enumerates ports on every showing, so ports plugged in while the dialog was
            // hidden appear.
            USBMonitor.PortNameList = SerialPort.GetPortNames();

            this.uc_ComNames.SetItems(USBMonitor.PortNameList);

            if (!string.IsNullOrEmpty(Settings.PortName)) {
                this.uc_ComNames.Value = Settings.PortName;
            }

            if (USBMonitor.PortNameList.Length < 1) {
                MessageBox.Show(this.Lang.GetString("G.USBInfo"), this.Lang.GetString("G.Warn"));

                return;
            }
        }
    }
}

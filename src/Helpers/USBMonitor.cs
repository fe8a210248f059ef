namespace Ralmevik.Cps.Helpers {
    using System;
    using System.IO.Ports;

    /// <summary>
    /// Keeps the list of serial ports and tells the port dialogs when a USB device came or went
    /// (the main forms call ThrowUSBMonitorEventArgs from WndProc).
    /// </summary>
    public static class USBMonitor {
        public static string[] PortNameList { get; set; } = SerialPort.GetPortNames();

        public static event EventHandler USBMonitorEventArgs;

        /// <summary>
        /// Re-reads the port list, then raises USBMonitorEventArgs.
        /// </summary>
        public static void ThrowUSBMonitorEventArgs() {
            PortNameList = SerialPort.GetPortNames();
            USBMonitorEventArgs?.Invoke(null, EventArgs.Empty);
        }
    }
}

using System;
using System.IO.Ports;
using System.Text;
using Ralmevik.Host.Contact;
using static System.String;

namespace Ralmevik.Cps.AT
{
    /// <summary>
    /// Writes the AT command text into the module's command buffer. The text is usually terminated
    /// with CR.
    /// </summary>
    internal class WriteATCmand : CpsWriteTask
    {
        public string cmdCode { get; set; } = "AT+DMOCONNECT\r";
        public byte[] DataPayLoad { get; set; }
        public int cmdCodeCount { get; set; } = 0;

        public WriteATCmand(string comName,
            uint address)
            : base(comName, address)
        {
            Address = address;
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort, int cnt)
        {
            byte[] buf = GetWriteBytes();
            var result = Host.HostIO.Instance.WriteAddressSRAM(serialPort, buf, Address, 131, 0, 0);
            DataPayLoad = Host.HostIO.Instance.ReceiveData;
            return result;
        }

        protected override byte[] GetWriteBytes()
        {
            // The text is padded with LF up to a multiple of 4 bytes, so every byte goes out in
            // whole words; cmdCode itself is left as it is.
            return Encoding.Default.GetBytes(cmdCode.PadRight(Ex.GetMod4Celing(cmdCode.Length), '\n'));
        }
    }
}

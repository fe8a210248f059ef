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
            // A length that is not a multiple of 4 gets four LF bytes added, not padding up to the
            // boundary. For example, 13 chars become 17, and 17 / 4 gives 4 words, so the last
            // byte is not written. cmdCode is also changed on each call.
            if (Ex.GetMod4Celing(cmdCode.Length) != cmdCode.Length)
                cmdCode += "\n\n\n\n";
            return Encoding.Default.GetBytes(cmdCode);
        }
    }
}

/*
 * Two host tasks that each write a single byte with operation code 132. CpsWriteCommandHost writes
 * a byte chosen by the caller to a given address. CpsWriteResetHost reads the byte at address 3,
 * changes three of its bits and writes it back, so the other bits keep their values.
 */
using Ralmevik.Host.Contact;
using System;
using System.IO.Ports;

namespace Ralmevik.Cps.AT
{
    class CpsWriteCommandHost : HostTaskBase
    {
        public uint WRAddress { get; set; }
        public byte[] DataPayLoad { get; set; }

        public CpsWriteCommandHost(string comName, uint address, byte command)
            : base(comName)
        {
            WRAddress = address;
            // The payload is always exactly one byte, whatever the address is.
            DataPayLoad = new byte[] { command };
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort, int cnt)
        {
            return Host.HostIO.Instance.WriteAddressSRAM(serialPort, DataPayLoad, WRAddress, 132, 0, 0);
        }
    }

    internal class CpsWriteResetHost : HostTaskBase
    {
        public uint WRAddress { get; set; }
        public byte[] DataPayLoad { get; set; }

        public CpsWriteResetHost(string comName)
            : base(comName)
        {
            WRAddress = 3;
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort, int cnt)
        {
            // Reads with a count of 1 at address 3, then takes the value from the data received by
            // the shared HostIO instance.
            HOST_RESULT result = Host.HostIO.Instance.ReadAddressMemory(serialPort, 1, WRAddress, 4, 10);
            if (result == HOST_RESULT.OK)
            {
                short u = Convert.ToInt16(Host.HostIO.Instance.ReceiveData[0]);
                u = (short)(u & ~(0x02));
                u = (short)(u & ~(0x01));
                // Bits 0 and 1 are cleared and bit 7 is set. A read of 0x03 becomes 0x80, and 0x41
                // becomes 0xC0.
                u = (short)(u | 0x00000080);
                // Only the first byte of the short is written back, which is its low byte on
                // little-endian machines.
                DataPayLoad = new byte[] { BitConverter.GetBytes(u)[0] };
                return Host.HostIO.Instance.WriteAddressSRAM(serialPort, DataPayLoad, WRAddress, 132, 0, 0);
            }
            // A failed read is returned unchanged, so the base retry loop repeats the whole read,
            // modify and write.
            return result;
        }
    }

}

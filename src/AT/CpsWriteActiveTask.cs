/*
 * Writes a 32-bit code to the shared ActiveAddress with operation code 131. The code is 0x00008000
 * unless the constructor is given another value.
 */
using Ralmevik.Host.Contact;
using System;
using System.IO.Ports;

namespace Ralmevik.Cps.AT
{
    /// <summary>
    /// 写入任意激活指令，向0X0190E014写入指定值，当然默认实现为0x00008000
    /// </summary>
    class CpsWriteActiveTask : HostTaskBase
    {
        public uint ActiveCode { get; } = 0x00008000;

        public CpsWriteActiveTask(string comName, uint activeCode = 0x00008000)
            : base(comName)
        {
            ActiveCode = activeCode;
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort, int cnt)
        {
            // BitConverter uses the machine's byte order, so on a little-endian host 0x00008000 is
            // sent as 00 80 00 00.
            byte[] data = BitConverter.GetBytes(ActiveCode);
            return Host.HostIO.Instance.WriteAddressSRAM(serialPort, data, ActiveAddress, 131, 0, 0);
        }
    }
}

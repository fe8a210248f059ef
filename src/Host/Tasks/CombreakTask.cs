/*
 * Generates a serial line break by holding the break state for 100 ms and releasing it, then
 * pauses 2 s before returning OK; any exception is rethrown unchanged.
 */
using System;
using Ralmevik.Host.Contact;
using Ralmevik.Host;
using System.IO.Ports;
using System.Threading;

namespace Ralmevik.Cps.Host.Tasks
{
    public class CombreakTask : HostTaskBase
    {

        public override HOST_RESULT TryExecute(System.IO.Ports.SerialPort serialPort)
        {
            try
            {
                serialPort.BreakState = true;
                Thread.Sleep(100);
                serialPort.BreakState = false;
                Thread.Sleep(2000);
                return HOST_RESULT.OK;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}

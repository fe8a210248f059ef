// Stand-in for the maker's host debug-link library (namespace Ralmevik.Host.HostSerialPort), which
// no package registry serves: the serial settings the AT tasks and the host pipeline open the
// debug link with.
using System.IO.Ports;

namespace Ralmevik.Host.HostSerialPort
{
    public static class HostPort
    {
        public static int BaudRate { get; } = 921600;
        public static Parity Parity { get; } = Parity.None;
        public static int DataBits { get; } = 8;
        public static StopBits StopBits { get; } = StopBits.One;
        /// <summary>
        /// Read/write timeout of the debug link in ms.
        /// </summary>
        public static int WaitMiniSecs { get; } = 1000;
        public static Handshake Handshake { get; } = Handshake.None;
    }
}

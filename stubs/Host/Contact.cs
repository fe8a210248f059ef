// Stand-in for the maker's host debug-link library (namespace Ralmevik.Host.Contact), which no
// package registry serves: the result codes, the device wait time and the packet base class the
// project's host and AT tasks use. The link itself is the project's Ralmevik.Cps.Host.HostIO.
namespace Ralmevik.Host.Contact
{
    /// <summary>
    /// Result of one host-link operation. OK and SUCCESS are the same value: the tasks chain their
    /// writes on OK while HostTaskBase tests SUCCESS.
    /// </summary>
    public enum HOST_RESULT
    {
        OK = 0,
        SUCCESS = 0,
        FAIL,
        BUSY,
        PARAMER_ERR,
    }

    public static class HostContact
    {
        /// <summary>
        /// Time in ms the radio needs to act on a command (the tasks sleep this, or ten times this).
        /// </summary>
        public static int WaitForDevice { get; } = 20;
    }

    /// <summary>
    /// Base of the debug read packets; they declare their own ExecProcess, OnExecuteSuccess and
    /// ParseResult.
    /// </summary>
    public class HostPacket
    {
    }
}

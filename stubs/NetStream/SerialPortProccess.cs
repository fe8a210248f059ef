// Stand-in for SerialPortProccess of the maker library Ralmevik.NetStream (not served by any
// registry): write progress reported by SerialPortStream.Send.
namespace Ralmevik.NetStream
{
    public class SerialPortProccess
    {
        /// <summary>
        /// Bytes written in this step.
        /// </summary>
        public int Value2 { get; set; }
    }
}

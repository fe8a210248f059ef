/*
 * Reads with Count at the AT reply address and keeps HostIO's received data as DataPayLoad after
 * each attempt, failed ones included. ParseResult is emptied, so ResultAddress is never set from
 * the reply.
 */
using Ralmevik.Host.Contact;
using System.IO;
using System.IO.Ports;

namespace Ralmevik.Cps.AT
{
    class ReadATCmandReply : ReadAddressedDataTask
    {
        public byte[] DataPayLoad { get; set; }
        public SerialPort SerialPort { get; set; }
        public ReadATCmandReply(string comName, uint address, int count)
            : base(comName,address, count)
        {
            StartAddress = address;
            Count = count;
        }

        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort, int cnt)
        {
            SerialPort = serialPort;
            var result= Host.HostIO.Instance.ReadAddressMemory(serialPort, Count, StartAddress, 2, 10);
            DataPayLoad = Host.HostIO.Instance.ReceiveData;
            return result;
        }

        protected override void ParseResult(BinaryReader r)
        {

        }
    }
}

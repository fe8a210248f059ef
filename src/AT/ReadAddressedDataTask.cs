/*
 * Reads device memory at StartAddress with Count. On success, ParseResult takes the first four
 * bytes of HostIO's received data as a little-endian 32-bit ResultAddress. Subclasses can override
 * ParseResult to read the data differently.
 */
using System;
using System.IO;
using Ralmevik.Host.Contact;

namespace Ralmevik.Cps.AT
{
    class ReadAddressedDataTask : HostTaskBase
    {
        public uint ResultAddress { get; private set; }

        public uint StartAddress { get; set; }
        public int Count { get; set; }


        public ReadAddressedDataTask(string comName, uint startAddress
            , int count = 1)
            : base(comName)
        {
            StartAddress = startAddress;
            Count = count;
        }

        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort, int cnt)
        {
            return Host.HostIO.Instance.ReadAddressMemory(serialPort, Count, StartAddress, 2, 10);
        }
        protected override void OnExecuteSuccess()
        {
            // Any parse error, such as fewer than four bytes, is swallowed and leaves
            // ResultAddress unchanged.
            try
            {
                if (Host.HostIO.Instance.ReceiveData == null)
                    return; 
                using (MemoryStream stream = new MemoryStream(Host.HostIO.Instance.ReceiveData))
                {
                    using (BinaryReader r = new BinaryReader(stream))
                    {
                        ParseResult(r);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        protected virtual void ParseResult(BinaryReader r)
        {
            if (r.BaseStream.Length == 0)
                return;

           
            // BinaryReader reads little-endian, so bytes 01 00 00 82 give 0x82000001.
            ResultAddress = r.ReadUInt32();
        }
    }
}

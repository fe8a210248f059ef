/*
 * Addressed read built on HostPacket instead of HostTaskBase, with no retry or port handling. The
 * caller passes an open port to ExecProcess and then calls OnExecuteSuccess. ParseResult then
 * stores HostIO's received data in DataPayLoad and decodes it as ASCII with NUL characters
 * removed.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using Ralmevik.Host.Contact;

namespace Ralmevik.Cps.AT
{
    public class ReadDebugAddressedDataTask : HostPacket
    {
        public byte[] DataPayLoad { get; private set; }
        public uint StartAddress { get; set; }
        public int Count { get; set; }

        public   ReadDebugAddressedDataTask(uint startAddress,
            int count = 1)           
        {
            StartAddress = startAddress;
            Count = count;
        }

        public HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            return Host.HostIO.Instance.ReadAddressMemory(serialPort, Count, StartAddress, 2, 10);
        }

        public   void OnExecuteSuccess()
        {
            try
            {
                // Null data leaves DataPayLoad as it was, and other errors are swallowed.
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
            //将字节型数据转换为字符串：
            DataPayLoad = Host.HostIO.Instance.ReceiveData;
            string tempstr =Encoding.ASCII.GetString(DataPayLoad);
            string strFileText= tempstr.Replace("\0", "");
        }
    }
}

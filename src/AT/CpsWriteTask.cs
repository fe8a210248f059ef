/*
 * Base for write tasks whose subclasses supply the bytes. TryExecute asks for them first and sets
 * Count to their length in whole 4-byte words. It skips the serial exchange when that count is
 * zero.
 */
using Ralmevik.Host.Contact;
using System.IO.Ports;

namespace Ralmevik.Cps.AT
{
    abstract class CpsWriteTask : HostTaskBase
    {
        public uint Address { get; set; }
        protected abstract byte[] GetWriteBytes();

        public int Count { get; protected set; }

        protected CpsWriteTask(string comName, uint address)
            : base(comName)

        {
            Address = address;
        }

        public override void TryExecute(int cnt = 1)
        {
            PrepareToWrite();
            // Payloads shorter than 4 bytes also give zero. For example, 3 / 4 = 0, so nothing is
            // sent.
            if (Count == 0)
                return;
            // The base exchange runs with its default cnt of 1.
            base.TryExecute();
        }

        private void PrepareToWrite()
        {
            byte[] payload = GetWriteBytes();
            Count = 0;
            if (payload == null || payload.Length == 0)
                return;
            Count = payload.Length / 4;
        }
    }
}

using System;
using System.Text;
namespace Ralmevik.Cps.Protocol.NetTalk
{
    public class WriteNetGroupInfoRequest : UePacket
    {
        public override ushort Cmd => 0x4400;

        public byte Index { get; private set; }

        public byte NameLen { get; private set; }

        public string GroupName { get; private set; }

        public WriteNetGroupInfoRequest(byte index, string name)
        {
            Index = index;
            // The index is stored but not sent; the payload holds only the length byte and name.
            var bytes = Encoding.ASCII.GetBytes(name);
            DataPayload = new byte[bytes.Length + 1];
            DataPayload[0] = (byte)bytes.Length;
            Array.Copy(bytes, 0, DataPayload, 1, bytes.Length);
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}

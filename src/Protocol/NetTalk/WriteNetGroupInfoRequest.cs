/*
 * Writes a group name at an index by building the payload [index, name length, ASCII name] and
 * framing it with Length 6 plus the payload size.
 */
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
            // Payload as in the read reply: group index, name length, name.
            var bytes = Encoding.ASCII.GetBytes(name);
            DataPayload = new byte[bytes.Length + 2];
            DataPayload[0] = Index;
            DataPayload[1] = (byte)bytes.Length;
            Array.Copy(bytes, 0, DataPayload, 2, bytes.Length);
            // Index 2 and name "AB" give the payload [2, 2, 'A', 'B'] and Length 10.
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}

/*
 * Builds the packet that writes an IP and a port. Both are sent as ASCII text, each preceded by a
 * one-byte length, and Length is 6 plus the payload size.
 */
using System.IO;
using System.Text;

namespace Ralmevik.Cps.Protocol.NetTalk
{
    /// <summary>
    /// 写入ip信息指令
    /// </summary>
    public class WriteNetIpInfoRequest : UePacket
    {
        public override ushort Cmd => 0x4600;

        public string Ip { get; private set; }
        public string Port { get; private set; }
        public WriteNetIpInfoRequest(string ip, string port)
        {
            this.Ip = ip;
            this.Port = port;

            // ASCII uses one byte per character and turns non-ASCII characters into '?', so each
            // byte count equals the string length. A null string throws.
            byte[] ipBytes = Encoding.ASCII.GetBytes(Ip);
            byte[] portBytes = Encoding.ASCII.GetBytes(Port);
            // The array is sized exactly because a MemoryStream over a given array cannot grow. A
            // 9-character ip and a 4-character port give 15 bytes and Length 21.
            DataPayload = new byte[2 + ipBytes.Length + portBytes.Length];
            using (MemoryStream ms = new MemoryStream(DataPayload))
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    ms.WriteByte((byte)ipBytes.Length);
                    ms.Write(ipBytes, 0, ipBytes.Length);
                    ms.WriteByte((byte)portBytes.Length);
                    ms.Write(portBytes, 0, portBytes.Length);
                }
            }
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}

/*
 * Builds the channel-name write packet. The payload is the channel index byte followed by the name
 * as little-endian UTF-16, with no length byte.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.Channels
{
    /// <summary>
    /// 设置通道名称指令
    /// </summary>
    public class ChannelNameWriteRequest:UePacket
    {
        public override ushort Cmd => 0x1300;

        public int Index { get; set; }
        public string Name { get; set; }



        public ChannelNameWriteRequest(byte idx,string name)
        {
            Index = idx;
            Name = name;
            int totalLen= 1;
            byte[] nameBytes = null;
            if (!string.IsNullOrEmpty(Name))
            {
                nameBytes = Encoding.Unicode.GetBytes(Name);
                totalLen += nameBytes.Length;
            }


            DataPayload = new byte[totalLen];
            DataPayload[0] = idx;
            if(nameBytes != null)
            {
                Array.Copy(nameBytes, 0, DataPayload, 1, nameBytes.Length);
            }
            // For example, "Ch1" gives 6 name bytes, a 7-byte payload and Length 13. A null or
            // empty name sends only the index, giving Length 7.
            Length =(byte)( 6+DataPayload.Length);
            CalCheckSum();
        }
    }
}

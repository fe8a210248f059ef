/*
 * Builds the channel-info write packet from ChannelInfo.ToBytes(). Length is 6 plus that byte
 * count, and the checksum is computed last.
 */
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Channels
{
    /// <summary>
    /// 写入通道信息
    /// </summary>
    public class ChannelinfoWriteRequest : UePacket
    {
        public override ushort Cmd=> 0x1100;

        public ChannelInfo Info { get; private set; }

        public ChannelinfoWriteRequest(ChannelInfo c)
        {
            Info = c;

            DataPayload =Info.ToBytes();
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }
    }
}

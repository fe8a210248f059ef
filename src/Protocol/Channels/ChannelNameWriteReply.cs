/*
 * Reply type for the channel-name write; it reads nothing beyond what ReplyBase parses.
 */
namespace Ralmevik.Cps.Protocol.Channels
{
    /// <summary>
    /// 设置通道名称回复指令
    /// </summary>
    public class ChannelNameWriteReply:ReplyBase
    {
        public override ushort Cmd => 0x8013;
        public ChannelNameWriteReply(byte[] data):base(data)
        {
            if (Success)
            {

            }

        }
    }
}

/*
 * Reply type for the channel-info write; it reads nothing beyond what ReplyBase parses.
 */
namespace Ralmevik.Cps.Protocol.Channels
{
    /// <summary>
    /// 写入通道信息回复指令
    /// </summary>
    public class ChannelinfoWriteReply:ReplyBase
    {
        public override ushort Cmd => 0x8011;
        public ChannelinfoWriteReply(byte[] data):base(data)
        {
            if (Success)
            {

            }

        }
    }
}

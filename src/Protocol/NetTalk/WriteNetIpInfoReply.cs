/*
 * Reply type for the IP write; its constructor only hands the buffer to ReplyBase.
 */
namespace Ralmevik.Cps.Protocol.NetTalk
{
    /// <summary>
    /// 写入ip信息响应指令
    /// </summary>
    public class WriteNetIpInfoReply : ReplyBase
    {
        public override ushort Cmd => 0x8046;
        public WriteNetIpInfoReply(byte[] buffBytes) : base(buffBytes)
        {

        }

    }
}

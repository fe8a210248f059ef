/*
 * Reply type for the user-info write; its constructor only hands the buffer to ReplyBase.
 */
namespace Ralmevik.Cps.Protocol.NetTalk
{
    /// <summary>
    /// 写入用户名密码响应指令
    /// </summary>
    public class WriteNetUserInfoReply : ReplyBase
    {
        public override ushort Cmd => 0x8042;
        public WriteNetUserInfoReply(byte[] buffBytes) : base(buffBytes)
        {

        }

    }
}

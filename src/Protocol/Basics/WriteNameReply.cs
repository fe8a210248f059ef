/*
 * Reply type for the name write; it reads nothing beyond what ReplyBase parses.
 */
namespace Ralmevik.Cps.Protocol.Basics
{
    /// <summary>
    /// 写入名称回复
    /// </summary>
    public class WriteNameReply:ReplyBase
    {
        public override ushort Cmd => 0x8015;
        public WriteNameReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {
            }

        }
    }
}

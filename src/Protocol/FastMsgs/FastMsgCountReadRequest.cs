/*
 * Builds the quick-message count read request, which has no payload: Length 6, then the checksum.
 * ToString returns a fixed label.
 */
namespace Ralmevik.Cps.Protocol.FastMsgs
{
    /// <summary>
    /// 读取快捷短信指令
    /// </summary>
    public class FastMsgCountReadRequest : UePacket
    {
        public override ushort Cmd => 0x2200;


        public FastMsgCountReadRequest()
        {
            Length = 6;
            CalCheckSum();
        }

        public override string ToString()
        {
            return "请求快捷短信总数";
        }
    }
}

/*
 * Builds the basic-info read request, which has no payload: Length is 6, and CalCheckSum runs only
 * after Length is set.
 */
namespace Ralmevik.Cps.Protocol.Basics
{
    /// <summary>
    /// 读取基本信息指令
    /// </summary>
    public class BasicInfoReadRequest:UePacket
    {
        public override ushort Cmd => 0x0000;

        public BasicInfoReadRequest()
        {
            Length = 6;
            CalCheckSum();
        }

        public override string ToString()
        {
            return "请求读取基本信息";
        }
    }
}

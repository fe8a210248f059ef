/*
 * Builds the basic-settings read request, which has no payload: only Length 6 is set before
 * CalCheckSum. ToString gives a fixed label.
 */
namespace Ralmevik.Cps.Protocol.Basics
{
    /// <summary>
    /// 读取基本设置指令
    /// </summary>
    public class ReadBasicSettingsRequest : UePacket
    {
        public override ushort Cmd => 0x1000;

        public ReadBasicSettingsRequest()
        {
            Length = 6;
            CalCheckSum();
        }

        public override string ToString()
        {
            return "请求读取基本设置";
        }
    }

}

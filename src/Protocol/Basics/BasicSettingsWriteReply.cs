/*
 * Reads the write-settings acknowledgement. Result is true only when Success holds and the first
 * payload byte is 0x01; otherwise it stays false.
 */
namespace Ralmevik.Cps.Protocol.Basics
{
    /// <summary>
    /// 回复写入基本设置指令
    /// </summary>
    public class BasicSettingsWriteReply:ReplyBase
    {
        public override ushort Cmd => 0x800F;
        public bool Result { get; private set; }
        public BasicSettingsWriteReply(byte[] buffBytes):base(buffBytes)
        {
            if (Success)
            {
                Result = DataPayload[0] == 0x01;
            }

        }


    }
}

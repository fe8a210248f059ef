/*
 * Carries the raw CPS data block. WriteCpsDataOneTimeTirp sends Data itself rather than this
 * frame, and ToString supplies the trip's description.
 */
namespace Ralmevik.Cps.Protocol.News
{
    /// <summary>
    /// 发送CPS数据包请求
    /// </summary>
    public class TestWriteOneTimeDataRequest : UePacket
    {

        public override ushort Cmd => 0x301;

        public byte[] Data { get; }

        public TestWriteOneTimeDataRequest(byte[] data) : base()
        {
            this.Length = 6;
            this.Data = data;
        }

        public override string ToString()
        {
            return "请求一次性写入CPS数据体";
        }
    }
}

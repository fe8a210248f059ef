/*
 * Pairs the write-announcement request with the CPS data to send afterwards; reply handling is
 * UeRoundTrip's.
 */
using Ralmevik.Cps.Protocol.News;

namespace Ralmevik.Cps.Protocol.Trips
{
    /// <summary>
    /// 一次性写入CPS数据体
    /// </summary>
    public class TestWriteOneTimeTrip : UeRoundTrip
    {
        public byte[] CpsData { get; }
        public TestWriteOneTimeTrip(TestWriteOneTimeRequest request, byte[] cpsData) : base(request)
        {
            this.CpsData = cpsData;
        }
    }
}

/*
 * Collects the CPS data block from a series of ReadCpsDataReply chunks for one read-all request.
 * Each matching chunk is appended, and OnDataRcv reports the chunk size and running total. Once
 * the total reaches CountToRead, the bytes are wrapped in a TestReadDataOneTimeReply and the trip
 * finishes as Success.
 */
using Ralmevik.Cps.Protocol.News;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.Cps.Protocol.Trips
{
    /// <summary>
    /// 读取CPS数据
    /// </summary>
    public class ReadCpsDataOneTimeTrip : UeRoundTrip
    {
        private readonly List<byte> _rcvData;

        public IList<byte> Data { get { return _rcvData; } }

        /// <summary>
        /// 需要读取的数据长度
        /// </summary>
        public int CountToRead { get; }

        public ReadCpsDataOneTimeTrip(TestReadDataOneTimeRequest request, int countToRead) : base(request)
        {
            CountToRead = countToRead;
            // This sets capacity only; a negative count makes the List constructor throw.
            _rcvData = new List<byte>(countToRead);
        }

        public override void SetReply(UePacket reply, ITripPipeLine pipeline)
        {
            // 报文解析失败了
            if (reply == null || !(reply is ReadCpsDataReply))
            {
                FinishTimeout();
                return;
            }
            // 收到了无关的指令响应报文
            if (reply.RealCmd != this.Request.RealCmd)
            {
                var d = (DateTime.Now - SendTime.Value).TotalSeconds;
                // Unrelated replies are dropped without ending the trip; unlike the base class, no
                // five-second cutoff applies here.
                return;
            }
            //设置响应
            var rep = reply as ReadCpsDataReply;
            _rcvData.AddRange(rep.DataBytes);
            var countRcv = rep.DataBytes.Length;
            ThrowDataRead(countRcv);
            // 数据已读取完毕
            if (_rcvData.Count >= CountToRead)
            {
                // The total is not trimmed: with CountToRead 1000 and 256-byte chunks, the fourth
                // chunk brings the total to 1024 bytes, and all 1024 are kept.
                this.Reply = new TestReadDataOneTimeReply(_rcvData.ToArray());
                this.Finished = true;
                this.FinishType = TripFinishType.Success;
                ThrowFinished();
            }
        }

        private void ThrowDataRead(int count)
        {
            var handler = OnDataRcv;
            if (handler != null)
            {
                handler(this, new ReadCpsDataRcvEventArgs()
                {
                    Total = _rcvData.Count,
                    Count = count
                });
            }
        }

        public event EventHandler<ReadCpsDataRcvEventArgs> OnDataRcv;

        public class ReadCpsDataRcvEventArgs : EventArgs
        {
            public int Total { get; set; }

            public int Count { get; set; }
        }
    }
}

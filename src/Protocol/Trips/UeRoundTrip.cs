/*
 * Tracks one request and its reply. SetReply accepts the first reply whose RealCmd matches the
 * request's, stores it, and raises OnFinished with FinishType Success. A null reply or SetTimeout
 * ends the trip as TimeoutOrFailure, and Reset clears the finish state for reuse. GetBytesData
 * hands the framed request bytes to the sender.
 */
using System;

using Ralmevik.NetStream;

namespace Ralmevik.Cps.Protocol.Trips
{
    /// <summary>
    /// 通讯行程，一问一答，发送请求，接收响应
    /// </summary>
    public class UeRoundTrip : IRoundTrip<UePacket, UePacket>
    {
        #region 公共属性

        public UePacket Request { get; }

        public UePacket Reply { get; protected set; }

        public TripFinishType FinishType { get; protected set; }

        public bool Finished { get; protected set; }

        public virtual bool NeedReply { get { return true; } }

        public DateTime? SendTime { get; set; }

        public DateTime? FinishedTime { get; private set; }

        public string DescribMsg { get; protected set; } 
        #endregion

        #region 公共事件
        public event EventHandler OnFinished; 
        #endregion

        public UeRoundTrip(UePacket request)
        {
            this.Request = request;
            // The request's ToString becomes the trip description, so a request's ToString
            // override sets this text.
            this.DescribMsg = request.ToString();
        }

        public virtual void SetReply(UePacket reply, ITripPipeLine pipeline)
        {
            // 报文解析失败了
            if (reply == null)
            {
                FinishTimeout();
                return;
            }
            // 收到了无关的指令响应报文
            if (reply.RealCmd != this.Request.RealCmd)
            {
                // SendTime must be set here. A mismatched reply arriving more than 5 seconds after
                // sending fails the trip: if sent at 0 s, a stray reply at 3 s is ignored and one
                // at 6 s ends it.
                if ((DateTime.Now - SendTime.Value).TotalSeconds > 5)
                {
                    FinishTimeout();
                }
                return;
            }
            //设置响应
            this.Reply = reply;
            this.Finished = true;
            this.FinishType = TripFinishType.Success;
            ThrowFinished();
        }

        public virtual void SetTimeout(ITripPipeLine pipeLine)
        {
            FinishTimeout();
        }

        /// <summary>
        /// 设置通讯失败(超时)
        /// </summary>
        protected void FinishTimeout()
        {
            this.Finished = true;
            this.FinishedTime = DateTime.Now;
            this.FinishType = TripFinishType.TimeoutOrFailure;
            ThrowFinished();
        }

        /// <summary>
        /// 重置，用于再次启用
        /// </summary>
        public void Reset()
        {
            // Reply and SendTime are left as they were; only the finish state goes back to
            // NotFinished.
            this.Finished = false;
            this.FinishedTime = null;
            this.FinishType = TripFinishType.NotFinished;
        }

        protected virtual void ThrowFinished()
        {
            // Copying the delegate first means an unsubscribe on another thread between the check
            // and the call cannot null it.
            var handler = OnFinished;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public virtual IBytesData GetBytesData()
        {
            return new BytesDataDefault(Request.ToBytes());
        }

        public override string ToString()
        {
            return Request.ToString();
        }
        /// <summary>
        /// 超时时间
        /// </summary>
        public int TimeoutDely { get; set; }
        /// <summary>
        /// 失败时停止
        /// </summary>
        public bool BreakIfFailure { get; set; }
    }
}

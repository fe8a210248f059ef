/*
 * Declares the protocol's trip contracts. ITrip raises OnFinished, ITrip<T> adds a request and a
 * reply-needed flag, and IRoundTrip<T,R> adds the reply and SetReply. SetReply is handed this
 * namespace's own ITripPipeLine, which accepts UeRoundTrip trips.
 */
using System;

namespace Ralmevik.Cps.Protocol
{
    public interface ITripPipeLine
    {
        void AppendTrip(Ralmevik.Cps.Protocol.Trips.UeRoundTrip trip, bool firstPrority);
    }
}

namespace Ralmevik.Cps.Protocol.Trips
{
    /// <summary>
    /// 完成情况
    /// </summary>
    public enum TripFinishType
    {
        /// <summary>
        /// NotFinished is value 0, so a default TripFinishType reads as not finished.
        /// </summary>
        NotFinished, //未结束
        Success, //成功结束
        TimeoutOrFailure, //超时或失败
    }

    public interface ITrip
    {
        event EventHandler OnFinished;
    }

    public interface ITrip<T> : ITrip
    {
        /// <summary>
        /// Request.
        /// </summary>
        T Request { get; }
        /// <summary>
        /// 指示是否需要等待回复
        /// </summary>
        bool NeedReply { get; }
    }

    public interface IRoundTrip<T,R> : ITrip<T>
    {
        /// <summary>
        /// Reply.
        /// </summary>
        R Reply { get;}
        /// <summary>
        /// 接收到对方回复后，设置Reply，然后以触发OnFinished事件的方式通知数据已接收完毕。
        /// </summary>
        void SetReply(R reply, ITripPipeLine pipeline);
        
    }

}

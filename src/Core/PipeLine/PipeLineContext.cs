/*
 * Wraps the serial pipeline that a task queues its trips on.
 */
namespace Ralmevik.Cps.Core.PipeLine
{
    public class PipeLineContext
    {
        protected SerialportPipeLine PipeLine { get; private set; }
        public PipeLineContext(SerialportPipeLine pipeLine)
        {
            PipeLine = pipeLine;
        }

        public void Enqueue(Protocol.Trips.UeRoundTrip trip)
            => PipeLine.Enqueue(trip);

        /// <summary>
        /// After this call the context holds the pipeline App.Instance returns for the new rate, so
        /// later Enqueue calls go to that pipeline.
        /// </summary>
        public void ResetPipeLineBoadrate(int boadrate, bool reset)
        {
            this.PipeLine = App.Instance.ResetPipeLineBoadrate(boadrate, reset);
        }
    }
}

/*
 * Runs serial-port request and reply round trips one at a time on a thread-pool worker. Trips wait
 * in two queues under one lock, and the first-priority queue is always drained first. Process
 * takes a trip, sends its bytes and blocks on a reset event until the stream's packet callback
 * hands over a reply that finishes the trip, or the wait times out. The constructor builds the
 * stream, and Start opens the port and launches the loop. Stop and Close only clear a flag, so the
 * loop exits at its next pass.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;
using System;

namespace Ralmevik.Cps.Core.PipeLine
{
    public class SerialportPipeLine : Ralmevik.Cps.Protocol.ITripPipeLine
    {
        public event EventHandler OnConnectStateChanged;
        public bool Connected { get { return _netStream.IsOpen; } }
        public string PortName { get; private set; }
        public int BoadRate { get; private set; }
        private readonly Queue<Ralmevik.Cps.Protocol.Trips.UeRoundTrip> _tripQueue 
            = new Queue<Ralmevik.Cps.Protocol.Trips.UeRoundTrip>();

        /// <summary>
        /// Holds first-priority trips. Dequeue empties this queue before it touches _tripQueue.
        /// </summary>
        private readonly Queue<Ralmevik.Cps.Protocol.Trips.UeRoundTrip> _tripQueue0
            = new Queue<Ralmevik.Cps.Protocol.Trips.UeRoundTrip>();

        /// <summary>
        /// Guards both queues, because callers enqueue from their own threads while the worker
        /// dequeues.
        /// </summary>
        private readonly object lockQueueObj = new object();

        private Ralmevik.NetStream.SerialPortStream _netStream;
        public SerialportPipeLine(string portName, int boadRate)
        {
            PortName = portName;
            BoadRate = boadRate;

            BuildNetStream();
        }

        private Protocol.ReplyBase _lastReply;
        private bool _stoped = true;

        /// <summary>
        /// Packets that are not replies are ignored. A reply that arrives with no current trip is
        /// only stored in _lastReply. The event is set only once the trip reports Finished, so a
        /// trip can take in several replies before the worker wakes.
        /// </summary>
        private void _netStream_OnStreamAcceptPacket(object sender, NetStream.StreamAcceptPacketArgs e)
        {
            if (e.Package is Ralmevik.Cps.Protocol.ReplyBase)
            {
                _lastReply = (e.Package as Protocol.ReplyBase);

                if (_currentTrip != null)
                {
                    _currentTrip.SetReply(_lastReply, this);

                    if (_currentTrip.Finished)
                        _mre.Set();
                }
            }
        }


        private Ralmevik.Cps.Protocol.Trips.UeRoundTrip _currentTrip;
        /// <summary>
        /// Process resets this before each send, so a signal left over from an earlier trip cannot
        /// end the next wait early.
        /// </summary>
        private System.Threading.ManualResetEvent _mre = new ManualResetEvent(false);



        void _netStream_OnStreamStateChanged(object sender, NetStream.StreamStatusEventArgs e)
        {
            ThrowOnStateChanged();
        }

        private void ThrowOnStateChanged()
        {
            if (OnConnectStateChanged != null)
                OnConnectStateChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Static, so clearing the parser's buffer affects every pipeline that shares it.
        /// </summary>
        public static void ClearPipeLine()
        {
            Ralmevik.Cps.Protocol.PacketParser.ClearBuff();
        }

        public void BuildNetStream()
        {

            // Any stop-bits setting other than One, OnePointFive included, is passed to the stream
            // as 2.
            int nstopBits = 1;
            if (Settings.stopBits == System.IO.Ports.StopBits.One)
            {
                nstopBits = 1;
            }
            else
            {
                nstopBits = 2;
            }
            _netStream = new Ralmevik.NetStream.SerialPortStream(new Ralmevik.Cps.Protocol.PacketParser(),this.PortName, this.BoadRate, Settings.parity.ToString(), Settings.dataBits, nstopBits);
            _netStream.OnStreamStateChanged += new EventHandler<NetStream.StreamStatusEventArgs>(_netStream_OnStreamStateChanged);
            _netStream.OnStreamAcceptPacket += new EventHandler<NetStream.StreamAcceptPacketArgs>(_netStream_OnStreamAcceptPacket);
        }
        public void Close()
        {
            _stoped = true;
            if (_netStream != null)
            {
                this._netStream.DisConnect();
                this._netStream = null;
            }
        }
        /// <summary>
        /// Same as AppendTrip with firstPrority false.
        /// </summary>
        public void Enqueue(Ralmevik.Cps.Protocol.Trips.UeRoundTrip task)
        {
            lock (lockQueueObj)
            {
                _tripQueue.Enqueue(task);
            }
        }
        public void AppendTrip(Protocol.Trips.UeRoundTrip trip,bool firstPrority)
        {
            lock (lockQueueObj)
            {
                if (firstPrority)
                {
                    _tripQueue0.Enqueue(trip);
                }
                else
                {
                    _tripQueue.Enqueue(trip); 
                }
            }
        }

        /// <summary>
        /// Returns null when both queues are empty. Process then sleeps and polls again.
        /// </summary>
        private Protocol.Trips.UeRoundTrip Dequeue()
        {
            lock (lockQueueObj)
            {
                if (this._tripQueue0.Count > 0)
                {
                    return this._tripQueue0.Dequeue();
                }
                else if (this._tripQueue.Count > 0)
                {
                    return this._tripQueue.Dequeue();
                }
                return null;
            }
        }
        public bool IsBusy { get; private set; }

        public bool IsWorking { get { return !_stoped; } }
        public void Stop()
        {
            _stoped = true;
        }
        public void Process()
        {
            
            while (!_stoped)
            {
                try
                {
                    if (_currentTrip == null || _currentTrip.Finished)
                        _currentTrip = this.Dequeue();
                    if (_currentTrip != null)
                    {
                        Ralmevik.NetStream.IBytesData data = _currentTrip.GetBytesData();
                        _mre.Reset();
                        _netStream.Send(data);

                        _currentTrip.SendTime = DateTime.Now;
                        // A TimeoutDely of 0 falls back to NetwaitInterval, and smaller values are
                        // raised to it. With an interval of 500, a trip asking for 200 waits 500
                        // and one asking for 2000 waits 2000.
                        int waitms = _currentTrip.TimeoutDely != 0 ? _currentTrip.TimeoutDely : Settings.NetwaitInterval;
                        if (waitms < Settings.NetwaitInterval)
                        {
                            waitms = Settings.NetwaitInterval;
                        }
                        // On timeout the trip gets a null reply, so it can handle the missing
                        // answer itself.
                        if (!_mre.WaitOne(waitms, true))
                        {
                            _currentTrip.SetReply(null, this);
                        }
                        // The trip is dropped here whether or not it finished, so the next pass
                        // always dequeues a fresh one.
                        _currentTrip = null;
                        _lastReply = null;



                    }
                    // Paces the loop so that empty queues are not polled in a tight spin.
                    System.Threading.Thread.Sleep(10);
                }
                catch (Exception)
                {
                    // A send that fails ends its trip as a failure, so its task retries or reports
                    // it, and the queue goes on.
                    if (_currentTrip != null && !_currentTrip.Finished)
                        _currentTrip.SetReply(null, this);
                    _currentTrip = null;
                }
            }
        }

        public event EventHandler OnFinished;




        public void HandleTask(Ralmevik.Cps.Tasks.DeviceTask task)
        {
            if (IsBusy)
                return;
            this.IsBusy = false;
        }




        /// <summary>
        /// The stop flag is cleared before the worker is queued; otherwise Process would see it set
        /// and return at once.
        /// </summary>
        public void Start()
        {
            if (!_netStream.IsOpen)
                _netStream.TryOpen();
            _stoped = false;
            System.Threading.ThreadPool.QueueUserWorkItem((o) =>
            {
                Process();
            });
        }
    }
}

/*
 * Runs queued HostTaskBase trips against one serial port on a thread-pool thread. Callers add
 * trips with AppendTrip or Enqueue under a shared lock. On each pass, Process takes from the
 * priority queue before the normal one, hands the port to the trip's TryExecute, and sleeps 10 ms.
 * Start opens the port, rebuilding it after a Close, and then launches Process. Stop clears the
 * queues and ends the loop, while Close also waits for the running trip and disposes the port. Any
 * exception inside Process stops the pipeline, closes the port and raises OnConnectStateChanged.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using Ralmevik.Host.HostSerialPort;
using Ralmevik.Cps.Comm;
using System.Windows.Forms;

namespace Ralmevik.Cps.Host
{
    //串口通讯队列,每个串口一个队列
    public class HostPortPipeLine : ITripPipeLine
    {
        //每个队列的平台 都是使用的同一个串口对象  
        private SerialPort _serialPort;
        /// <summary>
        /// This is the trip taken by Process; it is set back to null once TryExecute returns, so
        /// IsBusy reflects only a trip that is still running.
        /// </summary>
        private HostTaskBase _currentTrip;

        /// <summary>
        /// The event is static, so one subscriber hears from every pipeline; the sender argument
        /// tells which pipeline changed.
        /// </summary>
        public static event EventHandler OnConnectStateChanged;

        #region 变量
        public bool Connected
        {
            get
            {
                // Reports false after Close, because Close sets the port field to null.
                return _serialPort != null && _serialPort.IsOpen;
            }
        }
        public string PortName { get; private set; }
        public int BoadRate { get; private set; }

        /// <summary>
        /// Normal-priority queue; _tripQueue0 below is drained first, and both queues are guarded
        /// by lockQueueObj.
        /// </summary>
        private readonly Queue<HostTaskBase> _tripQueue = new Queue<HostTaskBase>();
        private readonly Queue<HostTaskBase> _tripQueue0 = new Queue<HostTaskBase>();


        private readonly object lockQueueObj = new object();
        /// <summary>
        /// Starts true, so IsWorking is false until Start runs; Process loops only while this flag
        /// is false.
        /// </summary>
        private bool _stoped = true;
        #endregion

        public HostPortPipeLine(string portName, int boadRate)
        {
            PortName = portName;
            BoadRate = boadRate;

            BuildHostPortStream();
        }

        private void ThrowOnStateChanged()
        {
            if (OnConnectStateChanged != null)
            {
                OnConnectStateChanged(this, EventArgs.Empty);
            }
        }
        public void BuildHostPortStream()
        {
            
            // Parity, data bits and stop bits come from Settings, and both timeouts from
            // HostPort.WaitMiniSecs; the port object is only built here and is opened later by
            // Start.
            _serialPort = new SerialPort(PortName, BoadRate, Settings.parity, Settings.dataBits, Settings.stopBits)
            {
                DtrEnable = true,
                RtsEnable = true,
                ReadTimeout = HostPort.WaitMiniSecs,
                WriteTimeout = HostPort.WaitMiniSecs,
                ReadBufferSize = 100,
                WriteBufferSize = 100,
            };
            
        }
        public void Close()
        {
            // Setting the flag first stops Process from beginning another pass while Close waits
            // for the current trip.
            _stoped = true;

            DateTime startTime = DateTime.Now;
            // Polls IsBusy without sleeping for up to 5000 ms; if the running trip has not cleared
            // IsBusy by then, TimeoutException is thrown and the port stays open.
            while (IsBusy)
            {
                if (DateTime.Now.Subtract(startTime).TotalMilliseconds > 5000)
                {
                    //获取等待事件超时不能关闭串口
                    throw new TimeoutException("SerialPort Error");
                }
            }
            try
            {

                if (_serialPort != null)
                {
                    _serialPort.Close();
                    _serialPort.Dispose();
                    // Dropping the reference makes Connected false and makes Start build a fresh
                    // port.
                    _serialPort = null;
                }
            }
            catch (Exception e)
            {
                // Errors from closing or disposing are shown to the user and not rethrown.
                MessageBox.Show(e.Message);
            }
        }
        public void Enqueue(HostTaskBase task)
        {
            lock (lockQueueObj)
            {
                _tripQueue.Enqueue(task);
            }
        }
        #region ITripPipeLine 成员

        ///  <summary>
        /// 添加Trip
        ///  </summary>
        ///  <param name="trip"> trip对像 </param>
        /// <param name="firstPrority">是否以最高优先级的trip队列加入</param>
        public void AppendTrip(HostTaskBase trip, bool firstPrority)
        {
            if (firstPrority)
            {
                lock (lockQueueObj) //lock queue addITrip
                {
                    _tripQueue0.Enqueue(trip);
                }
            }
            else
            {

                lock (lockQueueObj) //lock queue addITrip
                {
                    _tripQueue.Enqueue(trip);
                }
            }
        }

        private HostTaskBase Dequeue()
        {

            // Priority trips always go first, and a normal trip is taken only when _tripQueue0 is
            // empty; when both queues are empty, the method returns null.
            if (_tripQueue0.Count > 0)
            {
                lock (lockQueueObj)
                {
                    return _tripQueue0.Dequeue();
                }
            }

            if (_tripQueue.Count > 0)
            {
                lock (lockQueueObj)
                {
                    return _tripQueue.Dequeue();
                }
            }
            return null;
        }

        /// <summary>
        /// 如果正在执行一个Trip时返回true
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return _currentTrip != null && _currentTrip.IsBusy;
            }
        }


        public bool IsWorking
        {
            get { return !_stoped; }
        }

        public void Reset()
        {
            // Closes and reopens the same port object without discarding its buffers; if either
            // step throws, the pipeline is marked stopped and the exception is passed on.
            try
            {
                if (_serialPort != null)
                {
                    _serialPort.Close();
                    _serialPort.Open();
                }
            }
            catch (Exception)
            {
                _stoped = true;
                throw;
            }
        }

        public void Stop()
        {
            // Does not close the port; the Process loop leaves after its current pass, and any
            // trips still queued are dropped.
            _stoped = true;
            _tripQueue.Clear();
            _tripQueue0.Clear();
        }

        /// <summary>
        /// 处理队列，
        /// 执行该队列中的Trip
        /// 这个方法将会被一个队列/串口 单独的线程执行
        /// </summary>
        public void Process()
        {
            while (!_stoped)
            {
                try
                {
                    if (!_serialPort.IsOpen)
                    {
                        continue;
                    }
                    //来更新队列
                    // 如果没有一个trip现在，取一个新的trip用来工作。
                    if (_currentTrip == null || _currentTrip.Finished)
                    {
                        _currentTrip = Dequeue();
                    }
                    //如果有一个trip可以用来工作
                    if (_currentTrip != null)
                    {
                        //执行这个trip
                        _currentTrip.TryExecute(_serialPort);
                        // The result of TryExecute is not used here; the trip is dropped either
                        // way, and the next pass takes a new one.
                        _currentTrip = null;
                    }

                    Thread.Sleep(10);
                }
                catch (CustomErrorConfigException)
                {

                    _stoped = true;
                    // IsBusy is cleared before Close is called, so that Close's wait loop does not
                    // spin for 5 s and throw.
                    if (_currentTrip != null)
                        _currentTrip.IsBusy = false;
                    Stop();
                    Close();
                    ThrowOnStateChanged();

                }
                catch (Exception ex)
                {
                    _stoped = true;
                    if (_currentTrip != null)
                        _currentTrip.IsBusy = false;
                    Stop();
                    Close();
                    ThrowOnStateChanged();
                    // Unlike the CustomErrorConfigException branch, this branch also shows other
                    // errors to the user and writes them to the console.
                    MessageBox.Show(ex.Message);
                    Console.WriteLine(ex.ToString());

                }

            }
        }

        public void Start()
        {
            if (_serialPort == null)
            {
                BuildHostPortStream();
            }
            // Discarding both buffers right after opening drops any bytes left over from before
            // the open.
            if (!_serialPort.IsOpen)
            {
                _serialPort.Open();

                //清除缓存数据
                _serialPort.DiscardInBuffer();
                _serialPort.DiscardOutBuffer();
            }
            // Process is queued only after the flag is cleared, so its loop condition holds from
            // the first check.
            _stoped = false;

            //线程执行
            ThreadPool.QueueUserWorkItem(o => Process());
        }
        #endregion
    }
}

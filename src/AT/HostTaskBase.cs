/*
 * Base for one serial exchange with the device. TryExecute opens a new port named ComName with the
 * shared HostPort settings. It calls ExecProcess up to four times, pausing 500 ms between tries
 * while the result is not OK, then calls OnExecuteSuccess on success and raises TaskFinished.
 * Subclasses override ExecProcess for the exchange and OnExecuteSuccess to read HostIO's received
 * data. Handlers run on the calling thread before TryExecute returns, which lets callers chain
 * tasks and read results right after the call.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Ralmevik.Host.Contact;
using Ralmevik.Host.HostSerialPort;

namespace Ralmevik.Cps.AT
{
    internal abstract class HostTaskBase
    {
        /// <summary>
        /// Default read target for ExecProcess and the write target of CpsWriteActiveTask.
        /// </summary>
        public const int ActiveAddress = 0x0190E014;

        public event EventHandler<HostTaskEventArgs> TaskFinished;
        /// <summary>
        /// Static, so one handler hears every task of every subclass start.
        /// </summary>
        public static event EventHandler TaskStarted;

        public DateTime StartTime { get; protected set; }
        public DateTime? FinishedTime { get; protected set; }
        public virtual bool ClearFileBeforeExecute { get { return true; } }
        /// <summary>
        /// True once a run has passed the retry loop, whether it succeeded or not. A run that
        /// throws never sets FinishedTime.
        /// </summary>
        public bool Finished
        {
            get { return FinishedTime.HasValue; }
        }
        public string ComName { get; }
        protected HostTaskBase(string comName)
        {
            ComName = comName;
        }

        /// <summary>
        /// 打开串口并执行通信过程，失败时重试
        /// </summary>
        /// <param name="cnt"></param>
        public virtual void TryExecute(int cnt = 1)
        {
            using (SerialPort sp = new SerialPort())
            {
                try
                {
                    StartTime = DateTime.Now;
                    ThrowStarted();
                    sp.BaudRate = HostPort.BaudRate;
                    sp.Parity = HostPort.Parity;
                    sp.DataBits = HostPort.DataBits;
                    sp.StopBits = HostPort.StopBits;
                    sp.ReadTimeout = HostPort.WaitMiniSecs;
                    sp.WriteTimeout = HostPort.WaitMiniSecs * 5;
                    sp.PortName = ComName;
                    sp.Handshake = HostPort.Handshake;
                    sp.DtrEnable = true;
                    sp.ReadBufferSize = 100;
                    sp.WriteBufferSize = 100;
                    if (!sp.IsOpen)
                    {
                        sp.Open();
                    }
                    // cnt is passed unchanged to every attempt; the four tries here are separate
                    // from it.
                    HOST_RESULT result = ExecProcess(sp, cnt);
                    if (result != HOST_RESULT.OK)
                    {
                        System.Threading.Thread.Sleep(500);

                        result = ExecProcess(sp, cnt);//休眠500毫秒后尝试第2次写入
                        if (result != HOST_RESULT.OK)
                        {
                            System.Threading.Thread.Sleep(500);
                            result = ExecProcess(sp, cnt);//休眠500毫秒后尝试第3次写入
                            if (result != HOST_RESULT.OK)
                            {
                                System.Threading.Thread.Sleep(500);
                                result = ExecProcess(sp, cnt);//休眠500毫秒后尝试第4次写入
                                sp.Close();
                            }
                        }
                    }
                    bool success = result == HOST_RESULT.OK;
                    if (success)
                    {
                        // OnExecuteSuccess runs before TaskFinished, so handlers see parsed
                        // results.
                        OnExecuteSuccess();
                    }
                    FinishedTime = DateTime.Now;
                    sp.Close();
                    ThrowFinished(success);
                }
                catch (Exception)
                {
                    // Any exception in the try, including one thrown by a TaskFinished handler,
                    // raises TaskFinished with Success false. A handler that throws therefore runs
                    // a second time.
                    ThrowFinished(false);
                    if (sp.IsOpen)
                        sp.Close();
                }
                finally
                {
                    if (sp.IsOpen)
                        sp.Close();
                }
            }
        }

        /// <summary>
        /// 通信过程实现，会按需尝试多次，如果超出尝试次数，认为数据包失败
        /// </summary>
        /// <param name="serialPort">输出尝试通讯的打开的串口，</param>
        /// <param name="cnt">尝试的次数</param>
        /// <returns></returns>
        protected virtual HOST_RESULT ExecProcess(SerialPort serialPort, int cnt)
        {
            // Default exchange: a read at ActiveAddress with cnt as the count.
            return Host.HostIO.Instance.ReadAddressMemory(serialPort, cnt, ActiveAddress, 2, 10);
        }

        /// <summary>
        /// 执行成功时，分析Hostio的Payload
        /// </summary>
        protected virtual void OnExecuteSuccess()
        {
        }

        protected void ThrowFinished(bool success)
        {
            // Only success or failure is passed on; results are read from the task itself.
            TaskFinished?.Invoke(this, new HostTaskEventArgs() { Success = success });
        }
        protected void ThrowStarted()
        {
            TaskStarted?.Invoke(this, EventArgs.Empty);
        }
    }

    internal class HostTaskEventArgs : EventArgs
    {
        public bool Success { get; set; }
    }
}

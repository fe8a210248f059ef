/*
 * Base for one operation against the radio over a serial port. TryExecute writes SendBytes with
 * SendCmd through HostIO, reads the reply, lets the subclass parse HostIO.Instance.ReceiveData,
 * and raises TaskFinished with the outcome. A single static 15-second one-shot timer and the
 * static _currentTask pointer are shared by every task, so tasks are meant to run one at a time.
 * If the timer fires before the result is SUCCESS, the current task reports failure.
 * HandleSerialPort runs after every attempt, whether it succeeded, failed or threw.
 */
using Ralmevik.Cps.Protocol.Trips;
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using System;
using System.IO;
using System.IO.Ports;
using System.Timers;

namespace Ralmevik.Cps.Host
{
    /// <summary>
    /// 对电台的一次操作
    /// </summary>
    public abstract class HostTaskBase
    {
        public const int ActiveAddress = 0x0190E014;//手动默认激活地址

        private readonly int _cnt;
        public TripFinishType FinishType;
        /// <summary>
        /// Starts as BUSY and is replaced only after ExecProcess returns, so a timeout during a
        /// first run always sees a non-success value.
        /// </summary>
        private HOST_RESULT rez = HOST_RESULT.BUSY;
        /// <summary>
        /// The timer is static and created once by the first task, so all tasks share one timeout;
        /// its Elapsed handler reads the result of the task that last started it.
        /// </summary>
        private static Timer _timer;
        private static HostTaskBase _currentTask;

        /// <summary>
        /// 是否完全成功，若命应答不正确或存在不为成功的情况则都视为失败
        /// </summary>
        public bool IsExtueSuccess { get; set; }

        public ushort ReplyCmd { get; set; }

        public ushort SendCmd { get; set; }

        public byte[] SendBytes { get; set; }

        public event EventHandler<HostTaskResultEventArgs> TaskFinished;

        public static event EventHandler TaskStarted;

        public DateTime StartTime { get; protected set; }

        public bool IsBusy { get; set; } = true;

        public DateTime? FinishedTime { get; protected set; }

        public bool Finished => this.FinishedTime.HasValue;

        protected HostTaskBase()
        {
            _cnt = 1;//停止出错重试
            if (_timer == null)
            {
                _timer = new Timer();
                _timer.AutoReset = false;
                _timer.Interval = 15000d;
                _timer.Elapsed += delegate
                {

                    var task = _currentTask;
                    if (task != null && task.rez != HOST_RESULT.SUCCESS)
                    {
                        task.ThrowFinished(false);
                    }
                };
            }
        }

        public virtual HOST_RESULT TryExecute(SerialPort serialPort)
        {
            HOST_RESULT prez;
            try
            {
                // _currentTask is set before the timer starts, so the Elapsed handler, which runs
                // on a pool thread, targets this task.
                _currentTask = this;
                _timer.Start();
                rez = ExecProcess(serialPort);
                var success = rez == HOST_RESULT.SUCCESS;
                if (success)
                {
                    success = OnExecuteSuccess();
                }
                // Success needs both a SUCCESS code from the device exchange and a reply that
                // OnExecuteSuccess accepts. When parsing fails, the method still returns SUCCESS
                // as its result code but sets FinishType to TimeoutOrFailure.
                FinishType = success ? TripFinishType.Success : TripFinishType.TimeoutOrFailure;
                IsBusy = false;
                _timer.Stop();
                ThrowFinished(success);
                prez = rez;
            }
            catch (IOException)
            {
                IsBusy = false;
                // I/O and port-state errors are rethrown to the caller without raising
                // TaskFinished or setting FinishType.
                throw;
            }
            catch (InvalidOperationException)
            {
                IsBusy = false;
                throw;
            }
            catch (Exception)
            {
                ThrowFinished(false);
                IsBusy = false;
                // Any other exception reports failure and maps to PARAMER_ERR instead of
                // propagating.
                return HOST_RESULT.PARAMER_ERR;
            }
            finally {
                HandleSerialPort(serialPort);
            }
            return prez;
        }

        protected virtual HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            HOST_RESULT rez = HostIO.Instance.WriteAddressSRAM(serialPort,SendBytes, SendCmd);
            if (rez != HOST_RESULT.SUCCESS)
            {
                return rez;
            }
            return HostIO.Instance.ReadAddressMemory(serialPort);
        }
        /// <summary>
        /// 尝试分析结果
        /// </summary>
        protected virtual bool OnExecuteSuccess()
        {
            try
            {
                using (MemoryStream memoryStream = new MemoryStream(HostIO.Instance.ReceiveData))
                {
                    using (BinaryReader binaryReader = new BinaryReader(memoryStream))
                    {
                        // The reply command is read and compared only when IsExtueSuccess is set.
                        // Otherwise ParseResult starts at the first byte of ReceiveData rather
                        // than after the two command bytes.
                        if (IsExtueSuccess && binaryReader.ReadUInt16() != ReplyCmd)
                        {
                            return false;
                        }
                        this.ParseResult(binaryReader);
                    }
                }
                String LogStr = "";
                for (int i = 0; i < HostIO.Instance.ReceiveData.Length; i++)
                {
                    LogStr += string.Format("{0:X}", HostIO.Instance.ReceiveData[i]) + " ";
                }
            }
            catch (Exception)
            {
                return false;
            }
            // Any exception while parsing, or a reply command mismatch, returns false.
            return true;
        }

        protected void ThrowFinished(bool success)
        {
            this.TaskFinished?.Invoke(this, new HostTaskResultEventArgs(success));
        }

        /// <summary>
        /// TryExecute does not call this. Subclasses raise the static TaskStarted themselves, and
        /// every subscriber hears every task.
        /// </summary>
        protected void ThrowStarted()
        {
            TaskStarted?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void ParseResult(BinaryReader r)
        {
        }

        protected virtual void HandleSerialPort(SerialPort serialPort)
        {

        }
    }
}

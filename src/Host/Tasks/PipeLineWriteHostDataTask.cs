/*
 * Writes a data block to the device as a chain of 17 progress steps. Each step is one host task
 * queued on the pipeline, and its TaskFinished handler checks the result and queues the task for
 * the next step, mostly from a new thread. Execute only stores the context and queues the first
 * reset read; everything after it runs in completion callbacks. Addresses read early (command,
 * summary and RX buffer) are kept in properties and reused by later packets, and one shared
 * counter, retryConnectTime, limits retries: a failure resets the pipeline and queues a task
 * again. From the confirm packet onward a timer queues heartbeat packets until the task finishes
 * or Stop is called, and ThrowOnFinished reports the outcome with a message key.
 */
using System;
using System.Windows.Forms;
using Ralmevik.Cps.Host.Write;
using Ralmevik.Cps.Host.Read;
using Ralmevik.Host.Contact;
using Ralmevik.Host;
using Ralmevik.Cps.Core;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using Ralmevik.Cps.Host.PipeLine;
using System.Timers;
using Ralmevik.Cps.Protocol.Trips;
namespace Ralmevik.Cps.Host.Tasks
{
    /// <summary>
    /// Each step's task instance is kept in a field, so its handler can read the result and a retry
    /// can queue the same object again with its handler still attached.
    /// </summary>
    public class PipeLineWriteHostDataTask : PipeLineTask
    {
        public bool EnterReadFreq { get; set; }

        private readonly CpsReadResetHost _resetHostDebugTask;
        CpsWriteResetHost _cpsWriteResetHost;
        ReadAddressedDataTask _getDebugMsgTask;
        ReadAddressedDataTask _getComandAddrTask;
        HostActivePacketTask _powerSaveExitTask;
        ReadAddressedDataTask _getSummaryAddrTask;
        ReadAddressedDataTask _getRxBufAddrTask;
        HostCheckBatteryPacketTask _hostCheckBatteryPacketTask;
        ReadCommandReplyTask _readCheckBatteryResultTask;
        ReadCpsSummaryDataTask _getCpsSummaryDataTask;
        HostWritePasswordTask _hostWritePasswordTask;
        ReadCommandReplyTask _passwordReadTask;
        HostCancelPacketTask _hostCancelPacketTask;
        HostWriteComfirmPacketTask _hostWriteComfirmPacketTask;
        CpsWriteReadCommandTask _cpsWriteReadCommandTask;
        ReadCpsHeaderDataTask _readHeaderDataTask;
        HostWriteComfirmFinishPacketTack _writeComfirmFinishPacketTack;

        public byte[] Data { get; private set; }
        /// <summary>
        /// Fixed device addresses that are read in steps 3, 5 and 6; each read returns another
        /// address, which later packets use.
        /// </summary>
        public const uint AT_SEND_ADDRESS = 2176844400;
        public const UInt32 CPS_ADDRESS = 2176844392;
        public const UInt32 AT_Rec_ADDRESS = 2176844396; 
        //CpsDebugMsgAddress需要全局变量，用于循环读取，故加static
        public static UInt32 CpsDebugMsgAddress { get; set; }
        public UInt32 CpsCommandAddress { get; private set; }
        public UInt32 CpsSummaryAddress { get; private set; }
        public UInt32 CpsRxBufAddress { get; private set; }
        public bool Success { get; private set; }

        CpsWriteDataTask _writeBodyDataTask;

        public List<byte> _bodyResult = new List<byte>();
        /// <summary>
        /// Retry counter shared by all steps; it is reset to 0 only when steps 1, 2, 5 and 10
        /// succeed, so between those points the failures of different steps add to one running
        /// count.
        /// </summary>
        private int retryConnectTime;
        /// <summary>
        /// Set on the first password-wrong reply, so the counter jump in the password handler
        /// happens at most once per task.
        /// </summary>
        private bool passwordRetry;
        public bool IsWriteAuthFile;
        private PipeLineContext _pipeLineContext;
        public System.Timers.Timer _timer = null;
        #region Constructors

        public PipeLineWriteHostDataTask(byte[] data, bool isWriteFile = false)
        {
            
            // FinishedProgress counts up to this value, and each handler reports it as text such
            // as "5 / 17".
            this.TotalProgress = 17;
            this.Data = data;
            // Heartbeat timer: every 5000 ms, Elapsed queues a heartbeat packet to the command
            // address. Elapsed runs on a thread-pool thread, alongside the step chain; the timer
            // is created here but is started only at step 12.
            _timer = new System.Timers.Timer();
            _timer.Interval = 5000;
            _timer.Elapsed += (s, e) =>
             {
                 HeartBeatsSpanTime();
             };
            EnterReadFreq = false;
            this.passwordRetry = false;
            this.IsWriteAuthFile = isWriteFile;
            // First task of the chain; it is created once and queued again as the same object on
            // each retry, and its handler starts the rest.
            _resetHostDebugTask = new CpsReadResetHost(3);
            _resetHostDebugTask.TaskFinished += _resetHostDebugTask_TaskFinished;
        }

        void _resetHostDebugTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // After 10 failed retries this step does not fail the task: it sets cfg to 128 and
            // goes on, and that cfg is then passed to the write-reset packets below.
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_resetHostDebugTask);
                    return;
                }
                else
                {
                    _resetHostDebugTask.cfg = 128;
                }
            }
            FinishedProgress = 1;
            this.ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            retryConnectTime = 0;
            // For 1200 ms the same packet, which has no handler, is queued every 50 ms (about 24
            // times). Only then is the tracked instance queued with a handler, so only that last
            // one's completion moves the chain to step 2.
            new Thread(delegate ()
            {
                _cpsWriteResetHost = new CpsWriteResetHost(_resetHostDebugTask.cfg);
                CpsWriteResetHost resetHost = new CpsWriteResetHost(_resetHostDebugTask.cfg);
                DateTime start = DateTime.Now;
                while ((DateTime.Now - start).TotalMilliseconds < 1200)
                {
                    _pipeLineContext.Enqueue(resetHost);
                    Thread.Sleep(50);
                }
                _cpsWriteResetHost.TaskFinished += _cpsWriteResetHost_TaskFinished;
                _pipeLineContext.Enqueue(_cpsWriteResetHost);
            }).Start();

        }
        void _cpsWriteResetHost_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // Common retry pattern: while the shared counter is below 10, it is incremented, the
            // pipeline is reset and the same task object is queued again, so its attached handler
            // runs once more; at 10 the status is set to Failure and Host_Address_Error is
            // reported.
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_cpsWriteResetHost);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }
            }
            FinishedProgress = 2;
            this.ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            retryConnectTime = 0;
            new Thread(delegate ()
            {
                _getComandAddrTask = new ReadAddressedDataTask(AT_SEND_ADDRESS, 1, true);
                _getComandAddrTask.TaskFinished += _getComandAddrTask_TaskFinished;
                _pipeLineContext.Enqueue(_getComandAddrTask);
            }).Start();
        }
        private void _getComandAddrTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // A read counts as good only if it succeeded, is non-zero and its lowercase
            // hexadecimal text contains "820"; for example 0x8200ABCD prints as "8200abcd" and
            // passes, while 0x1000 prints as "1000" and fails.
            if (!e.Succees || _getComandAddrTask.ResultAddress == 0 || !System.Convert.ToString(_getComandAddrTask.ResultAddress, 16).Contains("820"))
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_getComandAddrTask);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }

            }
            FinishedProgress = 3;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            // Every later packet uses this command address: power exit, battery check, password,
            // cancel, confirm, read command, heartbeat and finish confirmation.
            CpsCommandAddress = _getComandAddrTask.ResultAddress;
            new Thread(delegate ()
            {
                Console.WriteLine("send UnPower");
                // Same 1200 ms burst as in step 1, here with power-active packets sent to the
                // command address.
                _powerSaveExitTask = new HostActivePacketTask(CpsCommandAddress);
                HostActivePacketTask poweractivePacket = new HostActivePacketTask(CpsCommandAddress);
                DateTime start = DateTime.Now;
                while ((DateTime.Now - start).TotalMilliseconds < 1200)
                {
                    _pipeLineContext.Enqueue(poweractivePacket);
                    Thread.Sleep(50);
                }
                _powerSaveExitTask.TaskFinished += _powerSaveExitTask_TaskFinished;
                _pipeLineContext.Enqueue(_powerSaveExitTask);
            }).Start();
        }
        private void _powerSaveExitTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_powerSaveExitTask);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }
            }
            FinishedProgress = 4;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            // Blocks this callback for ten times HostContact.WaitForDevice milliseconds before the
            // summary-address read is queued; several later steps use this delay or a single
            // WaitForDevice.
            Thread.Sleep(HostContact.WaitForDevice*10);
            new Thread(delegate ()
            {
                _getSummaryAddrTask = new ReadAddressedDataTask(CPS_ADDRESS, 1);
            
                _getSummaryAddrTask.TaskFinished += _getSummaryAddrTask_TaskFinished;
                _pipeLineContext.Enqueue(_getSummaryAddrTask);
            }).Start();
        }           
        /// <summary>
        /// On a good debug-message address, stores it in the static CpsDebugMsgAddress and queues
        /// the summary-address read; on a bad one, it queues a heartbeat first and retries through
        /// the command-address read.
        /// </summary>
        private void _getDebugMsgTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || _getDebugMsgTask.ResultAddress == 0 || !System.Convert.ToString(_getDebugMsgTask.ResultAddress, 16).Contains("820"))
            {
                if (retryConnectTime < 10)
                {
                    HeartBeatsSpanTime();
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_getComandAddrTask);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }

            }
            PipeLineWriteHostDataTask.CpsDebugMsgAddress = _getDebugMsgTask.ResultAddress;
            new Thread(delegate ()
            {   
                Console.WriteLine("Get _getSummaryAddrTask_TaskFinished");
                _getSummaryAddrTask = new ReadAddressedDataTask(CPS_ADDRESS, 1);
                _getSummaryAddrTask.TaskFinished += _getSummaryAddrTask_TaskFinished;
                _pipeLineContext.Enqueue(_getSummaryAddrTask);
                
            }).Start();
        }
        private void _getSummaryAddrTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // The retry limit here is 30, and a bad summary address queues the command-address
            // read again, not this read. That task's handler is still attached, so the chain
            // repeats steps 3 and 4, including the 1200 ms burst and the delay, before it reads
            // the summary address again.
            if (!e.Succees || _getSummaryAddrTask.ResultAddress == 0 || !System.Convert.ToString(_getSummaryAddrTask.ResultAddress, 16).Contains("820"))
            {
                if (retryConnectTime < 30)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_getComandAddrTask);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }

            }
            FinishedProgress = 5;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            CpsSummaryAddress = _getSummaryAddrTask.ResultAddress;
            retryConnectTime = 0;
            new Thread(delegate ()
            {
                _getRxBufAddrTask = new ReadAddressedDataTask(AT_Rec_ADDRESS, 1);
                _getRxBufAddrTask.TaskFinished += _getRxBufAddrTask_TaskFinished;
                _pipeLineContext.Enqueue(_getRxBufAddrTask);
            }).Start();
        }
        private void _getRxBufAddrTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // A bad RX buffer address retries this same read.
            if (!e.Succees || _getRxBufAddrTask.ResultAddress == 0 || !System.Convert.ToString(_getRxBufAddrTask.ResultAddress, 16).Contains("820"))
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_getRxBufAddrTask);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }

            }
            FinishedProgress = 6;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            // The battery-check and password replies are read from this RX buffer address.
            CpsRxBufAddress = _getRxBufAddrTask.ResultAddress;
            new Thread(delegate ()
            {
                _hostCheckBatteryPacketTask = new HostCheckBatteryPacketTask(CpsCommandAddress);
                _hostCheckBatteryPacketTask.TaskFinished += _hostCheckBatteryPacketTask_TaskFinished;
                _pipeLineContext.Enqueue(_hostCheckBatteryPacketTask);
            }).Start();
        }

        void _hostCheckBatteryPacketTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_hostCheckBatteryPacketTask);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }
            }
            FinishedProgress = 7;
            Thread.Sleep(HostContact.WaitForDevice*10);
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            new Thread(delegate ()
            {
                _readCheckBatteryResultTask = new ReadCommandReplyTask(CpsRxBufAddress, 2);
                _readCheckBatteryResultTask.TaskFinished += ReadCheckBatteryReplyTask_TaskFinished;
                _pipeLineContext.Enqueue(_readCheckBatteryResultTask);
            }).Start();
        }
        private void ReadCheckBatteryReplyTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // Reply codes: 1 ends the task at once with Host_Battery_Low, even when e reports
            // failure. Code 3, code 4 or a failed read is retried by sending the battery-check
            // packet again, not just this read, and that packet's handler then queues a fresh
            // read. Any other code continues.
            if (!e.Succees || _readCheckBatteryResultTask.Result == 1 || _readCheckBatteryResultTask.Result == 4
                || _readCheckBatteryResultTask.Result == 3)
            {
                if (_readCheckBatteryResultTask.Result == 1)
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Battery_Low"));
                    return;
                }
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_hostCheckBatteryPacketTask);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }
            }
            FinishedProgress = 8;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            // A password longer than 8 characters fails the task before anything is sent;
            // Settings.RadioPassword is read again when the packet is built on the new thread.
            if (Settings.RadioPassword.Length>8)
            {
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Password_Error"));
                return;
            }
            new Thread(delegate ()
            {
                _hostWritePasswordTask = new HostWritePasswordTask(CpsCommandAddress, Settings.RadioPassword);
                _hostWritePasswordTask.TaskFinished += _hostWritePasswordTask_TaskFinished;
                _pipeLineContext.Enqueue(_hostWritePasswordTask);
            }).Start();
        }
        void _hostWritePasswordTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_hostWritePasswordTask);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }
            }
            FinishedProgress = 9;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            Thread.Sleep(HostContact.WaitForDevice*10);
            new Thread(delegate ()
            {
                _passwordReadTask = new ReadCommandReplyTask(CpsRxBufAddress, 2);
                _passwordReadTask.TaskFinished += ReadPasswordReplyTask_TaskFinished;
                _pipeLineContext.Enqueue(_passwordReadTask);
            }).Start();
        }
        private void ReadPasswordReplyTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // Only reply codes 1 and 2 move on; e.Succees is not checked, so the decision rests on
            // Result alone.
            if (_passwordReadTask.Result == 1 || _passwordReadTask.Result == 2)
            {
                FinishedProgress = 10;
                this.ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
                retryConnectTime = 0;
                new Thread(delegate ()
                {
                    // The counter was reset just above, so the cancel-packet step starts with its
                    // full 10 retries.
                    _hostCancelPacketTask = new HostCancelPacketTask(CpsCommandAddress);
                    _hostCancelPacketTask.TaskFinished += _hostCancelPacketTask_TaskFinished;
                    _pipeLineContext.Enqueue(_hostCancelPacketTask);
                }).Start();
            }
            else
            {
                if (retryConnectTime < 10)
                {
                    //第一次密码错误重试6次，这次结果为密码错误，连接重试6次，再进入基本固件的重试10次
                    if (_passwordReadTask.Result == 0 && !passwordRetry)
                    {
                        // Trace: the first code-0 reply sets the counter to 6, and the increment
                        // makes it 7, followed by a resend. The next three failures raise it to 8,
                        // 9 and 10, each with a resend, and the failure after that ends the task
                        // with the message chosen by the last code. A counter already above 6 is
                        // lowered by this jump.
                        retryConnectTime = 6;
                        passwordRetry = true;
                    }
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_hostWritePasswordTask);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    //返回结果非密码错误写为连接超时
                    if (_passwordReadTask.Result == 0)
                    {
                        Console.WriteLine("返回密码错误");
                        ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Password_Error"));
                    }
                    else if (_passwordReadTask.Result == 3)
                    {
                        ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Device Error"));
                    }
                    else
                    {
                        ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    }
                    return;
                }
            }
        }
        void _hostCancelPacketTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_hostCancelPacketTask);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }

            }
            FinishedProgress = 11;
            this.ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            System.Threading.Thread.Sleep(HostContact.WaitForDevice);
            new Thread(delegate ()
            {
                //回复确认帧
                _hostWriteComfirmPacketTask = new HostWriteComfirmPacketTask(CpsCommandAddress);
                _hostWriteComfirmPacketTask.TaskFinished += _hostWriteComfirmPacketTask_TaskFinished;
                _pipeLineContext.Enqueue(_hostWriteComfirmPacketTask);
            }).Start();
        }

        void _hostWriteComfirmPacketTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    // A failed confirm packet queues the cancel packet again. The cancel handler,
                    // still attached, builds a fresh confirm task, so a retry repeats step 11
                    // before the confirm is sent again.
                    _pipeLineContext.Enqueue(_hostCancelPacketTask);
                    return;
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }

            }
            FinishedProgress = 12;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            Thread.Sleep(HostContact.WaitForDevice);
            // From here on, heartbeats are queued every 5 s until the timer stops; every failure
            // exit after this point and both outcomes of the finish confirmation stop it.
            _timer.Start();
            EnterReadFreq = true;
            new Thread(delegate ()
            {
                _cpsWriteReadCommandTask = new CpsWriteReadCommandTask(CpsCommandAddress);
                _cpsWriteReadCommandTask.TaskFinished += _cpsWriteReadCommandTask_TaskFinished;
                _pipeLineContext.Enqueue(_cpsWriteReadCommandTask);
            }).Start();

        }
        void _cpsWriteReadCommandTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_cpsWriteReadCommandTask);
                    return;
                }
                else
                {
                    _timer.Stop();
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }

            }
            FinishedProgress = 13;
            this.ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            System.Threading.Thread.Sleep(HostContact.WaitForDevice*10);
            new Thread(delegate ()
            {
                _getCpsSummaryDataTask = new ReadCpsSummaryDataTask(CpsSummaryAddress);
                _getCpsSummaryDataTask.TaskFinished += _getSummaryDataTask_TaskFinished;
                _pipeLineContext.Enqueue(_getCpsSummaryDataTask);
            }).Start();
        }
        void _getSummaryDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // The summary data must give a non-zero header address and header length; its body
            // address is checked only after the header has been read.
            if (!e.Succees || _getCpsSummaryDataTask.CpsHeaderAddr == 0 || _getCpsSummaryDataTask.CpsHeaderLen == 0)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_getCpsSummaryDataTask);
                    return;
                }
                else
                {
                    _timer.Stop();
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    return;
                }

            }
            FinishedProgress = 14;
            this.ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            new Thread(delegate ()
            {
                // The header read count is the header length divided by 4 with integer division: a
                // length of 64 gives 16, and 66 also gives 16.
                _readHeaderDataTask = new ReadCpsHeaderDataTask(_getCpsSummaryDataTask.CpsHeaderAddr, _getCpsSummaryDataTask.CpsHeaderLen / 4);
                _readHeaderDataTask.TaskFinished += ReadHeaderDataTask_TaskFinished;
                _pipeLineContext.Enqueue(_readHeaderDataTask);

            }).Start();
        }
        void ReadHeaderDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // Only a failed transfer is retried; a parse failure, a zero body address or body
            // length, or a struct version that differs from the header of App.Instance.CurrentFile
            // ends the task at once. The version check comes first, so a mismatch reports
            // Cps.Task.DataVersionError even when parsing also failed; after 10 failed transfers
            // the same checks choose the message.
            if (!e.Succees || !_readHeaderDataTask.ParseRez || _getCpsSummaryDataTask.CpsBodyAddr == 0 || _readHeaderDataTask.BodyLength == 0 || _readHeaderDataTask.CpsDataStructVersion != App.Instance.CurrentFile.Data.Header.CpsDataStructVersion)
            {
                if (!e.Succees && retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_readHeaderDataTask);
                    return;
                }
                else
                {
                    if (_readHeaderDataTask.CpsDataStructVersion != App.Instance.CurrentFile.Data.Header.CpsDataStructVersion)
                    {
                        _timer.Stop();
                        Status = PipeLineTaskResult.Failure;
                        ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.DataVersionError"));
                        return;
                    }
                    else
                    {
                        _timer.Stop();
                        Status = PipeLineTaskResult.Failure;
                        if (!_readHeaderDataTask.ParseRez)
                        {
                            Status = PipeLineTaskResult.Failure;
                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.DataErr"));
                        }
                        else
                        {
                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                        }
                        
                        return;
                    }
                }
            }
            FinishedProgress = 15;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            // One heartbeat is queued directly before the body write, in addition to those from
            // the timer.
            this.HeartBeatsSpanTime();
            new Thread(delegate ()
            {
                // The body is written to the body address taken from the summary data, with this
                // task's Data as the bytes to send.
                _writeBodyDataTask = new CpsWriteDataTask(_getCpsSummaryDataTask.CpsBodyAddr);
                _writeBodyDataTask.ResultBytes = this.Data;
                _writeBodyDataTask.TaskFinished += WriteBodyDataTask_TaskFinished;
                _pipeLineContext.Enqueue(_writeBodyDataTask);
            }).Start();
        }
        void WriteBodyDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // Progress 16 is reported whatever e says, and the finish confirmation is queued
            // directly from this handler, not from a new thread.
            FinishedProgress = 16;
            this.ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            Thread.Sleep(HostContact.WaitForDevice);
            _writeComfirmFinishPacketTack = new HostWriteComfirmFinishPacketTack(CpsCommandAddress);
            _writeComfirmFinishPacketTack.TaskFinished += (s, even) =>
            {
                // On success the timer stops, and pauses of 2000 ms and 1000 ms surround the final
                // progress report; Success becomes true only here. On any other FinishType,
                // Success is still false and Cps.Task.ReadTimeout is reported.
                if (_writeComfirmFinishPacketTack.FinishType == TripFinishType.Success)
                {
                    _timer.Stop();
                    Thread.Sleep(2000);
                    FinishedProgress = 17;
                    this.ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
                    Success = true;
                    Status = PipeLineTaskResult.Success;
                    System.Threading.Thread.Sleep(1000);
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, Success, "Cps.Task.Finished"));
                }
                else
                {
                    _timer.Stop();
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, Success, "Cps.Task.ReadTimeout"));
                }
            };
            _pipeLineContext.Enqueue(_writeComfirmFinishPacketTack);
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Stores the context, queues the first task and returns Continue at once. All later steps
        /// run from the TaskFinished handlers and the timer, which use this stored context, so
        /// Execute must run before any of them fire.
        /// </summary>
        public override PipeLineTaskResult Execute(Ralmevik.Cps.Host.PipeLine.PipeLineContext context)
        {
            try
            {
                this._pipeLineContext = context;
                _pipeLineContext.Enqueue(_resetHostDebugTask);
                return PipeLineTaskResult.Continue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void HeartBeatsSpanTime()
        {
            // Builds a new heartbeat packet to CpsCommandAddress on each call; it is called by the
            // timer, before the body write and on debug-address retries.
            HostHeartBeatsPacketTask heartBeatsPacket = new HostHeartBeatsPacketTask(CpsCommandAddress);
            _pipeLineContext.Enqueue(heartBeatsPacket);
        }
        public override void Stop()
        {
            // Only the heartbeat timer is stopped here; tasks already queued and their handlers
            // are left as they are.
            if (_timer != null)
            {
                _timer.Stop();
            }
        }
        #endregion Methods
    }
}

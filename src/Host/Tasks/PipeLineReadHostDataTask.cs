/*
 * Reads a radio's data over the host link as a chain of asynchronous steps that all share one
 * PipeLineContext. Execute queues the first step, a reset. Each TaskFinished handler then checks
 * its step, raises FinishedProgress, stores any address it read, and starts a new thread that
 * builds and queues the next step. The steps run in this order: reset, command address, wake
 * burst, summary address, reply buffer address, battery check, password, cancel, read confirm,
 * read command, summary, header, body blocks, finish confirm. On failure a handler calls Reset on
 * the context and queues a task again until the shared retryConnectTime reaches its limit, then
 * reports failure through ThrowOnFinished. From the read command onward a timer queues heartbeat
 * packets every 3 seconds, and a successful read leaves the header bytes followed by the body
 * bytes in DataReaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Host.PipeLine;
using Ralmevik.Cps.Host.Read;
using Ralmevik.Cps.Host.Write;
using System.Windows.Forms;
using System.Threading;
using Ralmevik.Host.Contact;
using System.Timers;

namespace Ralmevik.Cps.Host.Tasks
{
    /// <summary>
    /// Execute returns Continue at once, so the outcome never comes from its return value. It
    /// arrives later through ThrowOnFinished, called from whichever handler ends the chain.
    /// </summary>
    public class PipeLineReadHostDataTask : PipeLineTask
    {
        /// <summary>
        /// 获取CPS总线,中断标识
        /// </summary>
        public const uint AT_SEND_ADDRESS = 0x81C00270;
        /// <summary>
        /// Read once the wake burst has been acknowledged, to get CpsSummaryAddress.
        /// AT_SEND_ADDRESS yields CpsCommandAddress and AT_Rec_ADDRESS yields CpsRxBufAddress, each
        /// through a one-unit ReadAddressedDataTask.
        /// </summary>
        public const uint CPS_ADDRESS = 0x81C00268;
        public const uint AT_Rec_ADDRESS = 0x81C0026C;
        /// <summary>
        /// Block size in words for the body read. A full block must come back as _byteCnt * 4 =
        /// 2048 bytes, and each block's address is 2048 bytes past the previous one.
        /// </summary>
        int _byteCnt = 512;
        /// <summary>
        /// Stays null unless the finish confirm completes. It is then filled with the header's
        /// ResultBytes followed by every body block in read order.
        /// </summary>
        public List<byte> DataReaded;
        /// <summary>
        /// Incremented once per accepted body block, so it also gives the index of the next block
        /// to request and its address offset.
        /// </summary>
        int _cpsBodyDataCount;//设置躯干数据block始地址时的起始计数值0000/512
        /// <summary>
        /// Set in ReadHeaderDataTask_TaskFinished as the body's word count rounded up to whole
        /// 512-word blocks, e.g. 1251 words gives 3 blocks.
        /// </summary>
        int _cpsBodyBlockCount;//躯干总计个数，每512个bytes为一个计数
        /// <summary>
        /// Created once in the constructor and queued again on each retry. After the retry limit
        /// its cfg is forced to 0x80, and the instances that follow are built from that cfg.
        /// </summary>
        private readonly CpsReadResetHost _resetHostDebugTask;
        private CpsWriteResetHost _cpsWriteResetHost;
        private ReadAddressedDataTask _getDebugMsgTask;
        private ReadAddressedDataTask _getComandAddrTask;
        private HostActivePacketTask _powerSaveExitTask;
        private ReadAddressedDataTask _getSummaryAddrTask;
        private ReadAddressedDataTask _getRxBufAddrTask;
        private HostCheckBatteryPacketTask _hostCheckBatteryPacketTask;
        private ReadCommandReplyTask _readCheckBatteryResultTask;
        private ReadCpsSummaryDataTask _getCpsSummaryDataTask;
        private HostWritePasswordTask _hostWritePasswordTask;
        private ReadCommandReplyTask _passwordReadTask;
        private HostCancelPacketTask _hostCancelPacketTask;
        private HostReadComfirmPacketTask _hostReadComfirmPacketTask;
        private CpsWriteReadCommandTask _cpsWriteReadCommandTask;
        private ReadCpsHeaderDataTask _readHeaderDataTask;
        private ReadCpsBodyDataTask _readBodyDataTask;
        private HostReadComfirmFinishPacketTask _hostReadComfirmFinishPacketTask;
        /// <summary>
        /// Set true just before the read command is queued, and set false when the finish confirm
        /// reports back.
        /// </summary>
        public bool EnterReadFreq { get; set; }

        public static uint CpsDebugMsgAddress { get; set; }
        public uint CpsCommandAddress { get; private set; }
        public uint CpsSummaryAddress { get; private set; }
        public uint CpsRxBufAddress { get; private set; }

        /// <summary>
        /// One counter shared by every step. Most steps allow 10 retries, full body blocks 20 and
        /// the summary address 30. It is set back to zero only at certain steps, so attempts can
        /// add up across the steps in between.
        /// </summary>
        private int retryConnectTime = 0;
        /// <summary>
        /// Lets the Password_Error jump in ReadPasswordReplyTask_TaskFinished happen once per
        /// instance.
        /// </summary>
        private bool passwordRetry = false;
        private PipeLineContext _pipeLineContext;
        /// <summary>
        /// Started after the read confirm succeeds. It is stopped on every failure or finish after
        /// that point, and in Stop.
        /// </summary>
        public System.Timers.Timer _timer;//开启定时器，定时发送心跳包

        /// <summary>
        /// Gathers body block bytes in request order. Each block is padded to whole words, so it
        /// can end up to 3 bytes longer than BodyLength.
        /// </summary>
        public List<byte> _bodyResult=new List<byte>();

        /// <summary>
        /// TotalProgress is 100. Steps 1 to 15 report fixed values, the body blocks fill 15 to 98,
        /// and assembly reports 99 and then 100.
        /// </summary>
        public PipeLineReadHostDataTask()
        {
            TotalProgress = 100;
            _timer = new System.Timers.Timer();
            // Elapsed fires every 3000 ms until the timer is stopped, since AutoReset defaults to
            // true. System.Timers.Timer raises Elapsed on a thread-pool thread.
            _timer.Interval = 3000;
            _timer.Elapsed += delegate(object s, ElapsedEventArgs e)
            {
                HeartBeatsSpanTime();
            };
            EnterReadFreq = false;
            passwordRetry = false;
            _resetHostDebugTask = new CpsReadResetHost(3);
            _resetHostDebugTask.TaskFinished += _resetHostDebugTask_TaskFinished;
        }


        /// <summary>
        /// A failed reset is retried up to 10 times. After that the chain goes on anyway, so this
        /// step never ends the pipeline with a failure.
        /// </summary>
        private void _resetHostDebugTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime ++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_resetHostDebugTask);
                    return;
                }
                //按正常作为物理重置最后一次动作
                _resetHostDebugTask.cfg = 0x80;
            }
            FinishedProgress = 1;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            retryConnectTime = 0;
            // The burst below takes about 1.2 s, so it runs on its own thread and the handler
            // returns to the thread that raised TaskFinished.
            new Thread(delegate()
            {
                 _cpsWriteResetHost = new CpsWriteResetHost(_resetHostDebugTask.cfg);
                 // Two instances are built. The one in command is queued about 24 times (1200 ms /
                 // 50 ms) with no handler. Only _cpsWriteResetHost, queued after the burst,
                 // carries the handler that moves the chain on.
                 CpsWriteResetHost command = new CpsWriteResetHost(_resetHostDebugTask.cfg);
                 DateTime start = DateTime.Now;
                while ((DateTime.Now - start).TotalMilliseconds < 1200)
                {
                    _pipeLineContext.Enqueue(command);
                    Thread.Sleep(50);
                }
                _cpsWriteResetHost.TaskFinished += _cpsWriteResetHost_TaskFinished;
                _pipeLineContext.Enqueue(_cpsWriteResetHost);
            }
                ).Start();


        }


        /// <summary>
        /// Gives up with Host_Address_Error after 10 failed resends of the final reset write.
        /// </summary>
        private void _cpsWriteResetHost_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_cpsWriteResetHost);
                    return;
                }
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 2;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            retryConnectTime = 0;
            new Thread(delegate()
            {
                 _getComandAddrTask = new ReadAddressedDataTask(AT_SEND_ADDRESS, 1, true);
                _getComandAddrTask.TaskFinished += _getComandAddrTask_TaskFinished;
                _pipeLineContext.Enqueue(_getComandAddrTask);
            }).Start();
        }

        private void _getComandAddrTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // The address is accepted only if the read succeeded, the value is nonzero and its
            // lowercase hex text contains "820". For example 0x82001000 gives "82001000" and
            // passes, while 0x81C00000 fails.
            if (!e.Succees||_getComandAddrTask.ResultAddress == 0||!Convert.ToString(_getComandAddrTask.ResultAddress,16).Contains("820"))
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_getComandAddrTask);
                    return;
                }
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 3;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            // Every command, password and heartbeat packet after this point is written to this
            // address.
            CpsCommandAddress = _getComandAddrTask.ResultAddress;

            new Thread(delegate()
            {
                _powerSaveExitTask = new HostActivePacketTask(CpsCommandAddress);
                // Same burst pattern as the reset: about 24 handler-less copies are queued, then
                // the tracked _powerSaveExitTask carries the continuation.
                HostActivePacketTask command = new HostActivePacketTask(CpsCommandAddress);
                DateTime start = DateTime.Now;
                while ((DateTime.Now - start).TotalMilliseconds < 1200)
                {
                    _pipeLineContext.Enqueue(command);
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
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 4;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            // Blocks the thread that raised TaskFinished for WaitForDevice * 10 before the summary
            // address read is queued.
            Thread.Sleep(HostContact.WaitForDevice * 10);
            new Thread(delegate()
            {
                _getSummaryAddrTask = new ReadAddressedDataTask(CPS_ADDRESS, 1, false);
                _getSummaryAddrTask.TaskFinished += _getSummaryAddrTask_TaskFinished;
                _pipeLineContext.Enqueue(_getSummaryAddrTask);
            }).Start();
        }

        private void _getDebugMsgTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || _getDebugMsgTask.ResultAddress == 0 || !Convert.ToString(_getDebugMsgTask.ResultAddress, 16).Contains("820"))
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime ++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_getComandAddrTask);
                    return;
                }
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            CpsDebugMsgAddress = _getDebugMsgTask.ResultAddress;
            new Thread(delegate()
            {
                _getSummaryAddrTask = new ReadAddressedDataTask(CPS_ADDRESS, 1, false);
                _getSummaryAddrTask.TaskFinished += _getSummaryAddrTask_TaskFinished;
                _pipeLineContext.Enqueue(_getSummaryAddrTask);
            }).Start();
        }

        /// <summary>
        /// A failed check queues _getComandAddrTask, whose handler reruns the wake burst and this
        /// read. That handler does not reset retryConnectTime, so the count keeps growing across
        /// these loops toward the limit of 30.
        /// </summary>
        private void _getSummaryAddrTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
           
            if (!e.Succees || _getSummaryAddrTask.ResultAddress == 0 || !Convert.ToString(_getSummaryAddrTask.ResultAddress, 16).Contains("820"))
            {
                if (retryConnectTime < 30)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_getComandAddrTask);
                    return;
                }
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }

            FinishedProgress = 5;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            CpsSummaryAddress = _getSummaryAddrTask.ResultAddress;
            // Cleared here so the steps after this one start their retries from zero.
            retryConnectTime = 0;
            new Thread(delegate() {
                _getRxBufAddrTask = new ReadAddressedDataTask(AT_Rec_ADDRESS, 1, false);
                _getRxBufAddrTask.TaskFinished += _getRxBufAddrTask_TaskFinished;
                _pipeLineContext.Enqueue(_getRxBufAddrTask);
            }).Start();
        }

        /// <summary>
        /// Uses the same success, nonzero and "820" test as the command address.
        /// </summary>
        private void _getRxBufAddrTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || _getRxBufAddrTask.ResultAddress == 0 || !Convert.ToString(_getRxBufAddrTask.ResultAddress, 16).Contains("820"))
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    // A failed reply buffer address retries this same read.
                    _pipeLineContext.Enqueue(_getRxBufAddrTask);
                    return;
                }
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 6;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            CpsRxBufAddress = _getRxBufAddrTask.ResultAddress;
            new Thread(delegate()
            {
                // Written to the command address. Its reply is read from CpsRxBufAddress in the
                // next step.
                _hostCheckBatteryPacketTask = new HostCheckBatteryPacketTask(CpsCommandAddress);
                _hostCheckBatteryPacketTask.TaskFinished += _hostCheckBatteryPacketTask_TaskFinished;
                _pipeLineContext.Enqueue(_hostCheckBatteryPacketTask);
            }).Start();
        }

        private void _hostCheckBatteryPacketTask_TaskFinished(object sender, HostTaskResultEventArgs e)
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
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 7;
            // The pause comes before the progress report and before the reply read is queued,
            // which gives the device time to post its reply.
            Thread.Sleep(HostContact.WaitForDevice*10);
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            new Thread(delegate()
            {
                _readCheckBatteryResultTask = new ReadCommandReplyTask(CpsRxBufAddress, 2);
                _readCheckBatteryResultTask.TaskFinished += ReadCheckBatteryReplyTask_TaskFinished;
                _pipeLineContext.Enqueue(_readCheckBatteryResultTask);
            }).Start();
        }

        private void ReadCheckBatteryReplyTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // Confirm_Low ends the read at once with Host_Battery_Low. A failed read,
            // Confirm_Complete or Confirm_No_Support causes the battery packet itself to be
            // resent, not just the reply read. Any other reply passes.
            if (!e.Succees || _readCheckBatteryResultTask.Result == ReadCommandReplyTask.ReadReply.Confirm_Low || _readCheckBatteryResultTask.Result == ReadCommandReplyTask.ReadReply.Confirm_Complete || _readCheckBatteryResultTask.Result == ReadCommandReplyTask.ReadReply.Confirm_No_Support)
            {
                if (_readCheckBatteryResultTask.Result == ReadCommandReplyTask.ReadReply.Confirm_Low)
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
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 8;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));

            // A password longer than 8 is rejected before anything is sent, with no retry.
            if (Settings.RadioPassword.Length > 8)
            {
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Password_Error"));
                return;

            }
            new Thread(delegate()
            {
                _hostWritePasswordTask = new HostWritePasswordTask(CpsCommandAddress, Settings.RadioPassword);
                _hostWritePasswordTask.TaskFinished += _hostWritePasswordTask_TaskFinished;
                _pipeLineContext.Enqueue(_hostWritePasswordTask);
            }).Start();
        }

        private void _hostWritePasswordTask_TaskFinished(object sender, HostTaskResultEventArgs e)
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
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 9;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            // Blocks this handler's thread before the reply read, as the battery step does.
            Thread.Sleep(HostContact.WaitForDevice * 10);
            new Thread(delegate()
            {
                _passwordReadTask = new ReadCommandReplyTask(CpsRxBufAddress, 2);
                _passwordReadTask.TaskFinished += ReadPasswordReplyTask_TaskFinished;
                _pipeLineContext.Enqueue(_passwordReadTask);
            }).Start();
        }

        //密码正确性回复处理
        private void ReadPasswordReplyTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // This step is judged by the reply value alone; Confirm and Confirm_Low both count as
            // accepted.
            if (_passwordReadTask.Result == ReadCommandReplyTask.ReadReply.Confirm_Low ||
                            _passwordReadTask.Result == ReadCommandReplyTask.ReadReply.Confirm)
            {
                FinishedProgress = 10;
                ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));

                retryConnectTime = 0;
                new Thread(delegate()
                {
                    _hostCancelPacketTask = new HostCancelPacketTask(CpsCommandAddress);
                    _hostCancelPacketTask.TaskFinished += _hostCancelPacketTask_TaskFinished;
                    _pipeLineContext.Enqueue(_hostCancelPacketTask);
                }).Start();
            }
            else
            {
                if (retryConnectTime < 10)
                {
                    //当主机在主动放开校验时做特殊处理
                    if (_passwordReadTask.Result == ReadCommandReplyTask.ReadReply.Password_Error && !passwordRetry)
                    {
                        // The first Password_Error sets the count to 6, and the increment below
                        // makes it 7. That leaves four resends in all (at counts 7, 8, 9 and 10)
                        // before the next error fails the read.
                        retryConnectTime = 6;
                        passwordRetry = true;
                    }
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    // Resends the password write. Its handler waits again and queues a fresh reply
                    // read.
                    _pipeLineContext.Enqueue(_hostWritePasswordTask);
                    return;
                }
                // The failure message depends on the last reply: Password_Error gives
                // Host_Password_Error, Confirm_No_Support gives "Device Error", and any other
                // reply gives Host_Address_Error.
                Status = PipeLineTaskResult.Failure;
                if (_passwordReadTask.Result == ReadCommandReplyTask.ReadReply.Password_Error)
                {
                    Console.WriteLine("返回密码错误");
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Password_Error"));
                    return;
                }
                if (_passwordReadTask.Result == ReadCommandReplyTask.ReadReply.Confirm_No_Support)
                {
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Device Error"));
                    return;
                }
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
            }
        }

        private void _hostCancelPacketTask_TaskFinished(object sender, HostTaskResultEventArgs e)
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
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 11;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            // Waits only WaitForDevice here, not ten times that as the other steps do.
            Thread.Sleep(HostContact.WaitForDevice);
            new Thread(delegate()
            {
                 _hostReadComfirmPacketTask = new HostReadComfirmPacketTask(CpsCommandAddress);
                _hostReadComfirmPacketTask.TaskFinished += _hostReadComfirmPacketTask_TaskFinished;
                _pipeLineContext.Enqueue(_hostReadComfirmPacketTask);
            }).Start();
        }

        /// <summary>
        /// A successful read confirm starts the heartbeat timer and sets EnterReadFreq before the
        /// read command is queued.
        /// </summary>
        private void _hostReadComfirmPacketTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_hostReadComfirmPacketTask);
                    return;
                }
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 12;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            Thread.Sleep(HostContact.WaitForDevice);

            //开启定时器
            _timer.Start();
            // The timer is started above, so every failure path from here onward stops it before
            // reporting.
            EnterReadFreq = true;
            new Thread(delegate()
            {
                 _cpsWriteReadCommandTask = new CpsWriteReadCommandTask(CpsCommandAddress);
                _cpsWriteReadCommandTask.TaskFinished += _cpsWriteReadCommandTask_TaskFinished;
                _pipeLineContext.Enqueue(_cpsWriteReadCommandTask);
            }).Start();
        }

        private void _cpsWriteReadCommandTask_TaskFinished(object sender, HostTaskResultEventArgs e)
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
                //关闭定时器
                _timer.Stop();

                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 13;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            // Pause before the summary read that follows the read command.
            Thread.Sleep(HostContact.WaitForDevice * 10);
            new Thread(delegate()
            {
                _getCpsSummaryDataTask = new ReadCpsSummaryDataTask(CpsSummaryAddress);
                _getCpsSummaryDataTask.TaskFinished += _getSummaryDataTask_TaskFinished;
                _pipeLineContext.Enqueue(_getCpsSummaryDataTask);
            }).Start();
        }

        private void _getSummaryDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // The summary must give a nonzero header address and a nonzero header length. Its
            // CpsBodyAddr is checked later, in the header handler.
            if (!e.Succees || _getCpsSummaryDataTask.CpsHeaderAddr == 0 || _getCpsSummaryDataTask.CpsHeaderLen == 0)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_getCpsSummaryDataTask);
                    return;
                }
                //关闭定时器
                _timer.Stop();

                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 14;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            new Thread(delegate()
            {
                // The second argument is CpsHeaderLen / 4 with integer division, so 130 gives 32
                // and any remainder is dropped.
                _readHeaderDataTask = new ReadCpsHeaderDataTask(_getCpsSummaryDataTask.CpsHeaderAddr, _getCpsSummaryDataTask.CpsHeaderLen / 4);
                _readHeaderDataTask.TaskFinished += ReadHeaderDataTask_TaskFinished;
                _pipeLineContext.Enqueue(_readHeaderDataTask);
            }).Start();
        }

        private void ReadHeaderDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // The header must parse, must give a nonzero BodyLength, and the summary's CpsBodyAddr
            // must be nonzero. Retries queue the header read again.
            if (!e.Succees || !_readHeaderDataTask.ParseRez || _getCpsSummaryDataTask.CpsBodyAddr == 0 || _readHeaderDataTask.BodyLength == 0)
            {
                Console.WriteLine("躯部地址：" + _getCpsSummaryDataTask.CpsBodyAddr + "，躯部长度：" + _readHeaderDataTask.BodyLength);
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_readHeaderDataTask);
                    return;
                }
                //关闭定时器
                _timer.Stop();

                Status = PipeLineTaskResult.Failure;
                // After the last retry, a parse failure is reported as Cps.Task.DataErr rather
                // than Host_Address_Error.
                if (!_readHeaderDataTask.ParseRez)
                {
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.DataErr"));
                    return;
                }
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            FinishedProgress = 15;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            new Thread(delegate()
            {
                // Rounds the byte length up to words and then to blocks. A BodyLength of 5001
                // gives 1250 + 1 = 1251 words, and 1251 / 512 = 2 plus 1 gives 3 blocks.
                int ralLength = _readHeaderDataTask.BodyLength / 4 + (_readHeaderDataTask.BodyLength % 4 == 0 ? 0 : 1);
                _cpsBodyBlockCount = ralLength / _byteCnt + (ralLength % _byteCnt == 0 ? 0 : 1);
                Console.WriteLine("读取body长度/4  bytes：" + ralLength + "，读取数据块位 _cpsBodyBlockCount：" + _cpsBodyBlockCount);
                EnqueueNextBodyBlock();
            }).Start();
        }

        /// <summary>
        /// Handles full blocks only. Anything other than exactly 2048 bytes is retried, up to 20
        /// times.
        /// </summary>
        private void ReadBodyDataTask_OnDataRcv(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || _readBodyDataTask.ResultBytes == null || _readBodyDataTask.ResultBytes.Length != _byteCnt * 4)
            {
                if (retryConnectTime < 20)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_readBodyDataTask);
                    return;
                }
                //关闭定时器
                _timer.Stop();

                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            _cpsBodyDataCount++;
            _bodyResult.AddRange(_readBodyDataTask.ResultBytes.ToList());
            // Body progress covers 83 points. With 3 blocks, one done gives 15 + (int)27.67 = 42,
            // two give 70 and three give 98.
            FinishedProgress = 15 + (int)(83.00 * _cpsBodyDataCount / _cpsBodyBlockCount);
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));

            // The next request is queued from a new thread, so the handler returns first.
            new Thread(EnqueueNextBodyBlock).Start();
        }

        /// <summary>
        /// Queues the read of block _cpsBodyDataCount, which starts at CpsBodyAddr plus
        /// _byteCnt*4*_cpsBodyDataCount bytes; each block covers 512 words, which is 2048 bytes of
        /// address space. When only the last block is left (the first one, for a body of one
        /// block), it is read at its exact remaining word count and handled by
        /// ReadBodyDataTask_TaskFinished. With 1251 words and 2 full blocks read, it asks for
        /// 1251 - 1024 = 227 words.
        /// </summary>
        private void EnqueueNextBodyBlock()
        {
            if (_cpsBodyDataCount == _cpsBodyBlockCount - 1)
            {
                // (BodyLength + 3) / 4 is the same rounded word count as ralLength, so the last
                // request lies between 1 and _byteCnt words.
                _readBodyDataTask = new ReadCpsBodyDataTask(_getCpsSummaryDataTask.CpsBodyAddr + (uint)(_byteCnt * 4 * _cpsBodyDataCount), (_readHeaderDataTask.BodyLength + 3) / 4 - _byteCnt * _cpsBodyDataCount);
                _readBodyDataTask.TaskFinished += ReadBodyDataTask_TaskFinished;
                _pipeLineContext.Enqueue(_readBodyDataTask);
                return;
            }
            _readBodyDataTask = new ReadCpsBodyDataTask(_getCpsSummaryDataTask.CpsBodyAddr +
                                                        (uint)(_byteCnt*4*_cpsBodyDataCount), _byteCnt);
            _readBodyDataTask.TaskFinished += ReadBodyDataTask_OnDataRcv;
            _pipeLineContext.Enqueue(_readBodyDataTask);
        }

        /// <summary>
        /// The expected size uses the same formula as the request and is checked before the count
        /// is incremented. In the 1251-word example that is 227 * 4 = 908 bytes.
        /// </summary>
        private void ReadBodyDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || _readBodyDataTask.ResultBytes == null || _readBodyDataTask.ResultBytes.Length != ((_readHeaderDataTask.BodyLength + 3) / 4 - _byteCnt * _cpsBodyDataCount) * 4)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_readBodyDataTask);
                    return;
                }
                //关闭定时器
                _timer.Stop();

                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                return;
            }
            _cpsBodyDataCount++;
            _bodyResult.AddRange(_readBodyDataTask.ResultBytes.ToList());
            FinishedProgress = 15 + (int)(83.00 * _cpsBodyDataCount / _cpsBodyBlockCount);
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));

            // Once the last block is stored, the finish confirm is sent. Its handler stops the
            // timer and reports the final result.
            new Thread(delegate()
            {
                _hostReadComfirmFinishPacketTask = new HostReadComfirmFinishPacketTask(CpsCommandAddress);
                _hostReadComfirmFinishPacketTask.TaskFinished += delegate(object s, HostTaskResultEventArgs even)
                {
                    //关闭读取频率加强
                    EnterReadFreq = false;
                    if (e.Succees || _bodyResult.Count == _readHeaderDataTask.BodyLength)
                    { 
                    
                    try
                    {
                        FinishedProgress = 99;
                        ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
                        //关闭定时器
                        _timer.Stop();
                        // Built new on each completion, with the header bytes first and the body
                        // bytes after them.
                        DataReaded = new List<byte>();
                        DataReaded.AddRange(_readHeaderDataTask.ResultBytes);
                        DataReaded.AddRange(_bodyResult.ToArray());

                            FinishedProgress = 100;
                            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
                            Status = PipeLineTaskResult.Success;
                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, Status == PipeLineTaskResult.Success, "Cps.Task.Finished"));
                        }
                        catch
                        {
                            //关闭定时器
                            _timer.Stop();
                            // An exception while assembling is reported as Cps.Task.ReadTimeout,
                            // and Status is left as it was before.
                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, Status == PipeLineTaskResult.Success, "Cps.Task.ReadTimeout"));
                        }
                    }
                    else
                    {
                        _timer.Stop();
                        ThrowOnFinished(new PipeLineTaskFinishArgs(this, Status == PipeLineTaskResult.Success, "Cps.Task.ReadTimeout"));
                    }
                };
                _pipeLineContext.Enqueue(_hostReadComfirmFinishPacketTask);
            }).Start();
        }

        /// <summary>
        /// Stores the context that every handler and the heartbeat timer use, then queues the first
        /// step. If this throws, the current host port process is cancelled and the exception is
        /// rethrown.
        /// </summary>
        public override PipeLineTaskResult Execute(PipeLineContext context)
        {
            try
            {
                _pipeLineContext = context;
                _pipeLineContext.Enqueue(_resetHostDebugTask);
                return PipeLineTaskResult.Continue;
            }
            catch (Exception)
            {
                App.Instance.CancelHostPortCurrentProcess();
                throw;
            }
        }

        //执行心跳包发送间隔定时执行
        private void HeartBeatsSpanTime()
        {
            // Uses the CpsCommandAddress read earlier. It goes through Enqueue0, whereas every
            // other step in this class is queued with Enqueue.
            HostHeartBeatsPacketTask _hostHeartBeatsPacketTask = new HostHeartBeatsPacketTask(CpsCommandAddress);
            _pipeLineContext.Enqueue0(_hostHeartBeatsPacketTask);

        }
        /// <summary>
        /// Stop only stops the heartbeat timer.
        /// </summary>
        public override void Stop()
        {
            if (_timer != null)
            { 
                _timer.Stop();
            }
        }
    }
}

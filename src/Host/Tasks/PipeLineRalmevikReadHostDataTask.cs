/*
 * Reads a radio's full configuration over the host link as a chain of pipeline tasks, each queued
 * from the finished handler of the one before. The chain runs: handshake, change to 460800 baud,
 * enter read mode, password check, base info, header, function info, DB parameters, then the body
 * in 512-byte blocks. It then switches back to 921600 baud, exits read mode and joins header,
 * function, DB and body bytes into DataReaded. Every step retries up to a limit using the shared
 * retryConnectTime counter. Failures before the mode change end the task directly; later failures
 * go through ExitRead to restore the link speed first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralmevik.Cps.Host.Read;
using Ralmevik.Cps.Host.Write;
using System.Threading;
using Ralmevik.Cps.Host.PipeLine;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Host.Tasks
{
    /// <summary>
    /// 读取数据任务
    /// </summary>
    public class PipeLineRalmevikReadHostDataTask : PipeLineTask
    {
        /// <summary>
        /// Block size in bytes for body reads; it sets the block count, the offsets and the exact
        /// length every non-final block must have.
        /// </summary>
        private int _byteCnt;

        /// <summary>
        /// Stays null until the exit-mode handler succeeds; it then holds the header, function, DB
        /// and body bytes in that order.
        /// </summary>
        public List<byte> DataReaded;

        /// <summary>
        /// True only between a successful function-info read and the final exit from read mode.
        /// </summary>
        public bool EnterReadFreq { get; set; }

        /// <summary>
        /// 握手任务
        /// </summary>
        private HandShakeDataTask HandShakeDataTaskInstance { get; set; }

        /// <summary>
        /// 密码任务
        /// </summary>
        private CheckPasswordDataTask CheckPasswordDataTaskInstance { get; set; }

        /// <summary>
        /// 基本型号信息任务
        /// </summary>
        private ReadBaseInfoDataTask ReadBaseInfoDataTaskInstance { get; set; }

        /// <summary>
        /// 进入读写模式
        /// </summary>
        private EnterWriteOrReadModeDataTask EnterWriteOrReadModeDataTaskInstance { get; set; }

        /// <summary>
        /// 更改波特率
        /// </summary>
        private ChangeRateDataTask ChangeRateDataTaskInstance { get; set; }

        /// <summary>
        /// 读取CPS头
        /// </summary>
        private ReadHeaderDataTask ReadHeaderDataTaskInstance { get; set; }

        /// <summary>
        /// 读取函数信息
        /// </summary>
        private ReadCPSFuctionDataTask ReadCPSFuctionDataTaskInstance { get; set; }

        /// <summary>
        /// 读取DB信息
        /// </summary>
        private ReadCPSDBPARAMDataTask ReadCPSDBPARAMDataTaskInstance { get; set; }

        /// <summary>
        /// 开始读取数据任务
        /// </summary>
        private ReadCPSDataTask ReadCPSDataTaskInstance { get; set; }

        /// <summary>
        /// Body blocks in the order read; non-final blocks are appended in
        /// ReadBodyDataTask_OnDataRcv and the last block in FinishTask_TaskFinished.
        /// </summary>
        public List<byte> _bodyResult = new List<byte>();
        /// <summary>
        /// Set from bodyLength once the DB parameters are read; it decides which block is the final
        /// one.
        /// </summary>
        private int _cpsBodyBlockCount;
        /// <summary>
        /// Counts blocks already appended; it is both the index of the next block and the factor
        /// for its offset.
        /// </summary>
        private int _cpsBodyDataCount;
        /// <summary>
        /// Only read in the final success test, where it is compared with the number of body bytes.
        /// </summary>
        private int _cpsBodyDataLen;
        private readonly CpsReadResetHost _resetHostDebugTask;
        private CpsWriteResetHost _cpsWriteResetHost;
        /// <summary>
        /// Copy of the base-info bytes; it is filled but not added to DataReaded.
        /// </summary>
        private List<byte> RadioBaseInfo = new List<byte>();
        private List<byte> RadioFunctionInfo = new List<byte>();

        private ExitWriteOrReadModeDataTask ExitWriteOrReadModeDataTaskInstance;

        /// <summary>
        /// Only builds and subscribes the handshake task; nothing is sent until Execute queues it.
        /// </summary>
        public PipeLineRalmevikReadHostDataTask()
        {
            // Progress is reported as FinishedProgress out of 100, e.g. "7 / 100" after the
            // function info.
            TotalProgress = 100;
            _byteCnt = 512;  //每次读取数据块的大小
            //握手任务
            EnterReadFreq = false;
            HandShakeDataTaskInstance = new HandShakeDataTask();
            HandShakeDataTaskInstance.TaskFinished += HandShake_TaskFinished;
        }

        /// <summary>
        /// One retry counter shared by every step; it is set back to 0 only where a handler assigns
        /// it, so steps that skip the reset start with the count left by earlier ones.
        /// </summary>
        private int retryConnectTime = 0;
        /// <summary>
        /// On failure, resets the context and re-queues the same reset task, up to 10 times; after
        /// that it continues with cfg forced instead of stopping.
        /// </summary>
        private void _resetHostDebugTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_resetHostDebugTask);
                    return;
                }
                // Once retries run out, cfg is overridden with this fixed value, and both
                // write-reset tasks below are built from it.
                _resetHostDebugTask.cfg = 0x80;
            }
            FinishedProgress = 0;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            retryConnectTime = 0;

            // The loop sleeps, so it runs on its own thread and this handler returns at once.
            new Thread(new ThreadStart(() =>
            {
                _cpsWriteResetHost = new CpsWriteResetHost(_resetHostDebugTask.cfg);
                CpsWriteResetHost cpsWriteResetHost =
                    new CpsWriteResetHost(_resetHostDebugTask.cfg);
                    DateTime dtStart = DateTime.Now;
                    // For 1200 ms the same unsubscribed reset task is queued every 50 ms, about 24
                    // times; only the separate instance queued afterwards reports back through a
                    // handler.
                    while ((DateTime.Now - dtStart).TotalMilliseconds < 1200)
                    {
                        _pipeLineContext.Enqueue(cpsWriteResetHost);
                        System.Threading.Thread.Sleep(50);
                    }
                    _cpsWriteResetHost.TaskFinished += _cpsWriteResetHost_TaskFinished;
                    _pipeLineContext.Enqueue(_cpsWriteResetHost);
            })).Start();
        }

        /// <summary>
        /// Failure here after 10 retries ends the whole task, because read mode has not been
        /// entered yet.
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

                this.Status = PipeLineTaskResult.Failure;
                this.ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error")); 
                return;
            }

            FinishedProgress = 0;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            retryConnectTime = 0;
            //等待500ms继续发送握手协议
            System.Threading.Thread.Sleep(500);
            // A fresh handshake task is built and subscribed, so the handshake restarts from a new
            // object and not the one used by Execute.
            new Thread(new ThreadStart(() =>
            {
                HandShakeDataTaskInstance = new HandShakeDataTask();
                HandShakeDataTaskInstance.TaskFinished += HandShake_TaskFinished;
                _pipeLineContext.Enqueue(HandShakeDataTaskInstance);
            })).Start();
        }

        /// <summary>
        /// Success moves to the 460800 baud change; failure after 10 context resets ends the task
        /// with the address error.
        /// </summary>
        private void HandShake_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(HandShakeDataTaskInstance);
                    return;
                }

                this.Status = PipeLineTaskResult.Failure;
                this.ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error")); 
                return;
            }
            FinishedProgress = 1;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            retryConnectTime = 0;
            new System.Threading.Thread(new ThreadStart(() =>
            {
                // The link is raised to 460800 baud before read mode is entered; ExitRead and the
                // finishing step set 921600 again.
                ChangeRateDataTaskInstance = new ChangeRateDataTask(460800);
                ChangeRateDataTaskInstance.TaskFinished += ChangeRateDataTask_TaskFinished;
                _pipeLineContext.Enqueue(ChangeRateDataTaskInstance);
            })).Start();
        }

        private void CheckPassword_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // A reply that arrives but reports a wrong password counts as a failure and uses the
            // same 10 retries as a lost reply.
            if (!e.Succees || !CheckPasswordDataTaskInstance.IsRightPassword)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(CheckPasswordDataTaskInstance);
                    return;
                }
                // From here on, failures call ExitRead, which restores 921600 baud before
                // reporting the failure.
                ExitRead();
                return;
            }
            FinishedProgress = 4;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            retryConnectTime = 0;
            new System.Threading.Thread(new ThreadStart(() =>
            {
                ReadBaseInfoDataTaskInstance = new ReadBaseInfoDataTask();
                ReadBaseInfoDataTaskInstance.TaskFinished += ReadBaseInfo_TaskFinished;
                _pipeLineContext.Enqueue(ReadBaseInfoDataTaskInstance);
            })).Start();
        }
        

        private void ReadBaseInfo_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // An empty base-info reply counts as a failure even when the task itself succeeded.
            if (!e.Succees || ReadBaseInfoDataTaskInstance.BaseInfoBytes.Length == 0)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(ReadBaseInfoDataTaskInstance);
                    return;
                }
                ExitRead();
                return;
            }

            // The counter is not reset on this success, so the header step starts with any retries
            // already used by this step.
            RadioBaseInfo = ReadBaseInfoDataTaskInstance.BaseInfoBytes.ToList();
            FinishedProgress = 5;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            new System.Threading.Thread(new ThreadStart(() =>
            {
                ReadHeaderDataTaskInstance = new ReadHeaderDataTask();
                ReadHeaderDataTaskInstance.TaskFinished += ReadHeaderDataTask_TaskFinished;
                _pipeLineContext.Enqueue(ReadHeaderDataTaskInstance);
            })).Start();
        }

        private void ChangeRateDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // Both a transport failure and a radio that rejects the rate count as failures; after
            // 10 retries the task ends directly without going through ExitRead.
            if (!e.Succees || !ChangeRateDataTaskInstance.IsSuccess)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(ChangeRateDataTaskInstance);
                    return;
                }
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error")); 
                return;
            }

            FinishedProgress = 2;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            new System.Threading.Thread(new ThreadStart(() =>
            {
                // The argument true is passed both here and on the exit path in
                // ExitChangeRateDataTask_TaskFinished.
                EnterWriteOrReadModeDataTaskInstance = new EnterWriteOrReadModeDataTask(true);
                EnterWriteOrReadModeDataTaskInstance.TaskFinished += EnterWriteOrReadModeDataTask_TaskFinished;
                _pipeLineContext.Enqueue(EnterWriteOrReadModeDataTaskInstance);
            })).Start();
        }

        private void EnterWriteOrReadModeDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || !EnterWriteOrReadModeDataTaskInstance.IsSuccess)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(EnterWriteOrReadModeDataTaskInstance);
                    return;
                }
                ExitRead();
                return;
            }
            FinishedProgress = 3;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            new System.Threading.Thread(new ThreadStart(() =>
            {
                // The password comes from Settings.RadioPassword when the step is built, so it is
                // read once per run.
                CheckPasswordDataTaskInstance =
                    new CheckPasswordDataTask(Settings.RadioPassword);
                CheckPasswordDataTaskInstance.TaskFinished += CheckPassword_TaskFinished;
                _pipeLineContext.Enqueue(CheckPasswordDataTaskInstance);
            })).Start();
        }

        private void ReadHeaderDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(ReadHeaderDataTaskInstance);
                    return;
                }
                ExitRead();
                return;
            }
            FinishedProgress = 6;
            // bodyLength from the header sets how many body blocks are read and how large the last
            // one is; progress 6 is stored but not reported.
            bodyLength = ReadHeaderDataTaskInstance.BodyLength;
            new System.Threading.Thread(new ThreadStart(() =>
            {
                ReadCPSFuctionDataTaskInstance =
                    new ReadCPSFuctionDataTask();
                ReadCPSFuctionDataTaskInstance.TaskFinished += ReadCPSFuctionDataTask_TaskFinished;
                _pipeLineContext.Enqueue(ReadCPSFuctionDataTaskInstance);
            })).Start();
        }

        private void ReadCPSFuctionDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(ReadCPSFuctionDataTaskInstance);
                    return;
                }
                ExitRead();
                return;
            }
            FinishedProgress = 7;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            // Marked before the DB read starts, so it stays true during the DB and body reads.
            EnterReadFreq = true;
            new System.Threading.Thread(new ThreadStart(() =>
            {
                ReadCPSDBPARAMDataTaskInstance =
                    new ReadCPSDBPARAMDataTask();
                ReadCPSDBPARAMDataTaskInstance.TaskFinished += ReadCPSDBPARAMDataTaskInstance_TaskFinished;
                _pipeLineContext.Enqueue(ReadCPSDBPARAMDataTaskInstance);
            })).Start();
        }

        private void ReadCPSDBPARAMDataTaskInstance_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // The DB step needs a positive DBLength and a non-empty DBBytes; either failing counts
            // as a failure.
            if (!e.Succees || ReadCPSDBPARAMDataTaskInstance.DBLength <= 0 ||
            ReadCPSDBPARAMDataTaskInstance.DBBytes.Length == 0)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    // A retry here queues the function-info task again; its handler then builds a
                    // new DB-parameter task, so the retry repeats both reads.
                    _pipeLineContext.Enqueue(ReadCPSFuctionDataTaskInstance);
                    return;
                }
                ExitRead();
                return;
            }

            // Copy of the DB bytes; DataReaded takes its DB part from the task itself.
            RadioFunctionInfo = ReadCPSDBPARAMDataTaskInstance.DBBytes.ToList();
            FinishedProgress = 15;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            //计算取整块个数
            _cpsBodyBlockCount = bodyLength / _byteCnt + ((bodyLength % _byteCnt == 0) ? 0 : 1);
            new System.Threading.Thread(new ThreadStart(() =>
            {
                System.Console.WriteLine(string.Format("读取body长度/512  bytes：{0}，读取数据块位 _cpsBodyBlockCount：{1}", bodyLength, _cpsBodyBlockCount));
                EnqueueNextBodyBlock();
            })).Start();
            
        }

        /// <summary>
        /// Handles every block except the final one; each must arrive with exactly 512 bytes.
        /// </summary>
        private void ReadBodyDataTask_OnDataRcv(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees ||ReadCPSDataTaskInstance.DataBytes == null || ReadCPSDataTaskInstance.DataBytes.Length != _byteCnt)
            {
                // These blocks allow only as many retries as keep the shared counter below 2, and
                // the counter is not reset between blocks, so the allowance covers the whole body.
                if (retryConnectTime < 2)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(ReadCPSDataTaskInstance);
                    return;
                }

                ExitRead();
                return;
            }

            // The block is counted before the progress and the next offset are worked out, so the
            // next read starts 512 bytes further on.
            _cpsBodyDataCount++;
            _bodyResult.AddRange(ReadCPSDataTaskInstance.DataBytes);
            // The body fills progress 15 to 98: with 3 blocks, one block gives 15 + (int)(83 / 3)
            // = 15 + 27 = 42.
            FinishedProgress = 15 + (int)((83.0 * _cpsBodyDataCount) / _cpsBodyBlockCount);
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));

            // The next block is queued from a new thread, so this handler returns before the next
            // read is enqueued.
            new System.Threading.Thread(new ThreadStart(EnqueueNextBodyBlock)).Start();
        }

        /// <summary>
        /// Queues the read of block _cpsBodyDataCount at offset _cpsBodyDataCount times 512. When
        /// only the final block remains (the first one, for a body of one block), the read is
        /// sized to the rest of the body and goes to ReadBodyDataTask_TaskFinished instead of
        /// ReadBodyDataTask_OnDataRcv. With bodyLength 1300, after two blocks the last read asks
        /// for 1300 - 1024 = 276 bytes at offset 1024. If the body is an exact multiple of 512,
        /// this final read is a full 512 bytes.
        /// </summary>
        private void EnqueueNextBodyBlock()
        {
            if (_cpsBodyDataCount == (_cpsBodyBlockCount - 1))
            {
                ReadCPSDataTaskInstance =
                    new ReadCPSDataTask(bodyLength - _byteCnt * _cpsBodyDataCount, _byteCnt * _cpsBodyDataCount);
                ReadCPSDataTaskInstance.TaskFinished += ReadBodyDataTask_TaskFinished;
                _pipeLineContext.Enqueue(ReadCPSDataTaskInstance);
                return;
            }
            ReadCPSDataTaskInstance =
                new ReadCPSDataTask(_byteCnt, _byteCnt * _cpsBodyDataCount);
            ReadCPSDataTaskInstance.TaskFinished += ReadBodyDataTask_OnDataRcv;
            _pipeLineContext.Enqueue(ReadCPSDataTaskInstance);
        }

        /// <summary>
        /// Handles the final block; it is checked here but only counted and appended after the link
        /// speed has been restored.
        /// </summary>
        private void ReadBodyDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            // The expected size is the remaining body length cast to ushort, so the compare uses
            // its 16-bit value.
            if (!e.Succees || ReadCPSDataTaskInstance.DataBytes == null || ReadCPSDataTaskInstance.DataBytes.Length != (ushort)(bodyLength - _byteCnt * _cpsBodyDataCount))
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(ReadCPSDataTaskInstance);
                    return;
                }
                ExitRead();
                return;
            }

            // Success moves on to switching back to 921600 baud, and that handler finishes the
            // body.
            new System.Threading.Thread(new ThreadStart(() =>
            {
                ChangeRateDataTaskInstance =
                    new ChangeRateDataTask(921600);
                ChangeRateDataTaskInstance.TaskFinished += FinishTask_TaskFinished;
                _pipeLineContext.Enqueue(ChangeRateDataTaskInstance);
            })).Start();

        }
        

        /// <summary>
        /// Handles the 921600 baud change after the last block; ReadCPSDataTaskInstance still holds
        /// that block's bytes here.
        /// </summary>
        private void FinishTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || !ChangeRateDataTaskInstance.IsSuccess)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(ChangeRateDataTaskInstance);
                    return;
                }
                ExitRead();
                return;
            }

            // Counting the last block brings progress to 15 + 83 = 98 before the exit step.
            _cpsBodyDataCount++;
            _bodyResult.AddRange(ReadCPSDataTaskInstance.DataBytes);
            FinishedProgress = 15 + (int)((83.0 * _cpsBodyDataCount) / _cpsBodyBlockCount);
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
            new System.Threading.Thread(new ThreadStart(() =>
            {
                // Cleared as soon as the exit step starts.
                EnterReadFreq = false;
                ExitWriteOrReadModeDataTaskInstance = new ExitWriteOrReadModeDataTask(true);
                ExitWriteOrReadModeDataTaskInstance.TaskFinished += (o, s) =>
                {
                    // e is the captured result of the 921600 baud change, which reaches this point
                    // only on success, so the assembly branch runs whatever the exit task reports.
                    if (e.Succees || _bodyResult.Count == _cpsBodyDataLen)
                    {
                        try
                        {
                            FinishedProgress = 99;
                            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
                            // Built fresh each run, in this order: header, function info, DB
                            // parameters, body.
                            DataReaded = new List<byte>();
                            DataReaded.AddRange(ReadHeaderDataTaskInstance.HeaderBytes);
                            DataReaded.AddRange(ReadCPSFuctionDataTaskInstance.FuctionBytes);
                            DataReaded.AddRange(ReadCPSDBPARAMDataTaskInstance.DBBytes);
                            DataReaded.AddRange(_bodyResult.ToArray());
                            FinishedProgress = 100;
                            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalProgress));
                            Status = PipeLineTaskResult.Success;
                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, Status == PipeLineTaskResult.Success, "Cps.Task.Finished"));
                        }
                        catch
                        {
                            // Any exception while joining the parts is reported as a read timeout,
                            // with success taken from Status as set so far.
                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, Status == PipeLineTaskResult.Success, "Cps.Task.ReadTimeout"));
                        }
                    }
                    else
                    {
                        ThrowOnFinished(new PipeLineTaskFinishArgs(this, Status == PipeLineTaskResult.Success, "Cps.Task.ReadTimeout"));
                    }
                };
                _pipeLineContext.Enqueue(ExitWriteOrReadModeDataTaskInstance);
            })).Start();
        }

        /// <summary>
        /// Set in Execute; every handler queues its next task through it.
        /// </summary>
        private PipeLineContext _pipeLineContext;

        /// <summary>
        /// 执行任务
        /// </summary>
        /// <param name="context">管线上下文,用于传递在任务中的任何中间数据与结果</param>
        /// <returns>任务结果状态</returns>
        public override PipeLineTaskResult Execute(PipeLineContext context)
        {
            try
            {
                // Only the handshake is queued and Continue is returned; the real outcome arrives
                // later through ThrowOnFinished from one of the handlers.
                _pipeLineContext = context;
                _pipeLineContext.Enqueue(HandShakeDataTaskInstance);
                return PipeLineTaskResult.Continue;
            }
            catch (Exception)
            {
                // A failure while queueing cancels the host port's current process before the
                // exception is rethrown.
                App.Instance.CancelHostPortCurrentProcess();
                throw;
            }
        }
        /// <summary>
        /// Zero until the header is read; it stays zero if the chain stops earlier.
        /// </summary>
        private int bodyLength = 0;

        /// <summary>
        /// Shared failure path once read mode has been entered: it resets the counter, then
        /// switches back to 921600 baud before reporting.
        /// </summary>
        private void ExitRead()
        {
            retryConnectTime = 0;
            ChangeRateDataTaskInstance =
               new ChangeRateDataTask(921600);
            ChangeRateDataTaskInstance.TaskFinished += ExitChangeRateDataTask_TaskFinished;
            _pipeLineContext.Enqueue(ChangeRateDataTaskInstance);
        }

        private void ExitChangeRateDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || !ChangeRateDataTaskInstance.IsSuccess)
            {
                // This restore step allows up to 20 retries, double the limit of the other steps.
                if (retryConnectTime < 20)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(ChangeRateDataTaskInstance);
                    return;
                }
                // If the speed cannot be restored, the task ends with the address error without
                // sending the mode task.
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error")); 
                return;
            }
            new System.Threading.Thread(new ThreadStart(() =>
            {
                EnterWriteOrReadModeDataTaskInstance = new EnterWriteOrReadModeDataTask(true);
                // Whatever the mode task reports, this path always ends the task as a failure with
                // the address error.
                EnterWriteOrReadModeDataTaskInstance.TaskFinished += (o, p) =>
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                };
                _pipeLineContext.Enqueue(EnterWriteOrReadModeDataTaskInstance);
            })).Start();
        }
    }
}

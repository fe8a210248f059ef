/*
 * Writes a byte image to a host as a chain of pipeline tasks, each queued from the previous task's
 * finish handler: handshake, rate change to 460800, entering the mode, password check, the data in
 * 512-byte blocks, a rate change to 921600 and an exit-mode task. On failure a handler re-queues
 * the same task instance up to a limit of 10 or 20, counting in the shared retryConnectTime.
 * Progress is reported as FinishedProgress out of 17, with fixed values for the setup steps and
 * block-driven steps in between. Most later failures route through ExitWrite, which switches the
 * rate and queues a mode-entry task before reporting failure. The result surfaces only through the
 * finished event, because Execute just queues the handshake and returns Continue.
 */
using Ralmevik.Cps.Host.PipeLine;
using Ralmevik.Cps.Host.Read;
using Ralmevik.Cps.Host.Write;
using Ralmevik.Cps.Protocol;

using System;
using System.Collections.Generic;

namespace Ralmevik.Cps.Host.Tasks
{
    public class PipeLineRalmevikWriteHostDataTask : PipeLineTask
    {
        #region 变量
        /// <summary>
        /// Set false in the constructor and before the exit step; the exit task here is built with
        /// false directly, not from this property.
        /// </summary>
        public bool EnterReadFreq { get; set; }

        readonly CpsReadResetHost _resetHostDebugTask;
        CpsWriteResetHost _cpsWriteResetHost;

        ExitWriteOrReadModeDataTask ExitWriteOrReadModeDataTaskInstance;

        /// <summary>
        /// The full image to write; its length fixes the block count and each block's offset.
        /// </summary>
        public byte[] Data { get; private set; }

        HandShakeDataTask HandShakeDataTaskInstance { get; set; }
        CheckPasswordDataTask CheckPasswordDataTaskInstance { get; set; }
        ReadBaseInfoDataTask ReadBaseInfoDataTaskInstance { get; set; }
        EnterWriteOrReadModeDataTask EnterWriteOrReadModeDataTaskInstance { get; set; }
        ChangeRateDataTask ChangeRateDataTaskInstance { get; set; }
        ReadHeaderDataTask ReadHeaderDataTaskInstance { get; set; }
        ReadCPSFuctionDataTask ReadCPSFuctionDataTaskInstance { get; set; }
        WriteCPSDataTask WriteCPSDataTaskInstance { get; set; }

        /// <summary>
        /// The handshake, password and block stages zero this after a success; the rate-change and
        /// mode-entry stages leave it as it is, so their retries add up toward the next stage's
        /// limit.
        /// </summary>
        int retryConnectTime = 0;
        /// <summary>
        /// Block size in bytes: the constructor sets it to 1024 / 2 = 512.
        /// </summary>
        int _byteCnt;
        public bool Success { get; private set; }

        public List<byte> _bodyResult = new List<byte>();
        /// <summary>
        /// One entry per block that needed retries, holding how many retries it took; blocks that
        /// succeed on the first try add nothing.
        /// </summary>
        public List<int> ConnectList = new List<int>();
        #endregion 变量

        /// <summary>
        /// Number of blocks the image splits into, computed when the password check succeeds.
        /// </summary>
        int _cpsWriteBodyBlockCount = 0;
        /// <summary>
        /// Blocks written so far; multiplied by _byteCnt it gives the offset of the next block.
        /// </summary>
        int _cpsOvriderWriteBodyBlockCount = 0;
        PipeLineContext _pipeLineContext;

        /// <summary>
        /// The handshake task is created and hooked here, so Execute only has to queue it.
        /// </summary>
        public PipeLineRalmevikWriteHostDataTask(byte[] data)
        {
            TotalProgress = 17;
            Data = data;
            _byteCnt = 1024 / 2;
            EnterReadFreq = false;

            HandShakeDataTaskInstance = new HandShakeDataTask();
            HandShakeDataTaskInstance.TaskFinished += HandShake_TaskFinished;
        }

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
                else
                {
                    _resetHostDebugTask.cfg = 0x80;
                }
            }

            FinishedProgress = 0;
            ThrowOnProgressed($"{FinishedProgress} / {TotalProgress}");
            retryConnectTime = 0;
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
            {
                _cpsWriteResetHost = new CpsWriteResetHost(this._resetHostDebugTask.cfg);

                CpsWriteResetHost writeAAHost = new CpsWriteResetHost(this._resetHostDebugTask.cfg);
                DateTime dt = DateTime.Now;
                while ((DateTime.Now - dt).TotalMilliseconds < 1200)
                {
                    _pipeLineContext.Enqueue(writeAAHost);
                    System.Threading.Thread.Sleep(50);
                }
                _cpsWriteResetHost.TaskFinished += _cpsWriteResetHost_TaskFinished;
                _pipeLineContext.Enqueue(_cpsWriteResetHost);
            })).Start();
        }

        private void _cpsWriteResetHost_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Reset();
                    _pipeLineContext.Enqueue(_cpsWriteResetHost);
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                }
                return;
            }

            FinishedProgress = 0;
            ThrowOnProgressed($"{FinishedProgress} / {TotalProgress}");
            retryConnectTime = 0;
            System.Threading.Thread.Sleep(500);
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
            {
                HandShakeDataTaskInstance = new HandShakeDataTask();
                HandShakeDataTaskInstance.TaskFinished += HandShake_TaskFinished;
                _pipeLineContext.Enqueue(HandShakeDataTaskInstance);
            })).Start();
        }

        /// <summary>
        /// A failed handshake calls Reset on the context before re-queueing the same instance, up
        /// to 10 times, then finishes with Host_Address_Error.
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
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                }

                return;
            }

            //progress
            FinishedProgress = 1;
            ThrowOnProgressed($"{FinishedProgress} / {TotalProgress}");
            retryConnectTime = 0;
            // As in every stage here, the next task is built and queued on a new thread, so this
            // handler returns before the next step is in the queue.
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
            {
                ChangeRateDataTaskInstance = new ChangeRateDataTask(460800u);
                ChangeRateDataTaskInstance.TaskFinished += ChangeRateDataTask_TaskFinished;
                _pipeLineContext.Enqueue(ChangeRateDataTaskInstance);
            })).Start();
        }

        /// <summary>
        /// A reply that arrives but reports a wrong password counts as a failure and is retried
        /// like a lost one; after 10 retries it goes to ExitWrite instead of finishing directly.
        /// </summary>
        private void CheckPassword_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || !CheckPasswordDataTaskInstance.IsRightPassword)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(CheckPasswordDataTaskInstance);
                }
                else
                {
                    this.ExitWrite();
                }

                return;
            }

            //progress
            FinishedProgress = 4;
            ThrowOnProgressed($"{FinishedProgress} / {TotalProgress}");
            retryConnectTime = 0;
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
            {
                // Ceiling division: 1300 bytes give 1300 / 512 = 2 full blocks plus a remainder of
                // 276, so 3 blocks.
                _cpsWriteBodyBlockCount = this.Data.Length / _byteCnt +
                                                (this.Data.Length % _byteCnt == 0 ? 0 : 1);
                Console.WriteLine(
                    $"写入body长度/512  bytes：{this.Data.Length}，写入数据块位 _cpsBodyBlockCount：{_cpsWriteBodyBlockCount}");
                // The first block starts at offset 0, because the written count is still 0; it is
                // 512 bytes unless the block count is 1, in which case it is the whole image.
                byte[] model1 = new byte[(_cpsWriteBodyBlockCount == 1) ? this.Data.Length : _byteCnt];
                Array.Copy(this.Data, model1, (_cpsWriteBodyBlockCount == 1) ? this.Data.Length : _byteCnt);
                WriteCPSDataTaskInstance = new WriteCPSDataTask(_byteCnt, _byteCnt * _cpsOvriderWriteBodyBlockCount,
                    model1);
                // Intermediate blocks finish in WriteBodyDataTask_OnDataRcv; only the last block
                // is routed to ReadBodyDataTask_TaskFinished.
                WriteCPSDataTaskInstance.TaskFinished += this.WriteBodyDataTask_OnDataRcv;
                _pipeLineContext.Enqueue(WriteCPSDataTaskInstance);
            })).Start();
        }

        /// <summary>
        /// This handler is hooked only to the 460800 rate change; exhausting 10 retries ends the
        /// task directly with Host_Address_Error.
        /// </summary>
        private void ChangeRateDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || !ChangeRateDataTaskInstance.IsSuccess)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(ChangeRateDataTaskInstance);
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                }
                return;
            }
            //progress
            FinishedProgress = 2;
            ThrowOnProgressed($"{FinishedProgress} / {TotalProgress}");
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
            {
                EnterWriteOrReadModeDataTaskInstance = new EnterWriteOrReadModeDataTask(false);
                EnterWriteOrReadModeDataTaskInstance.TaskFinished += EnterWriteOrReadModeDataTask_TaskFinished;
                _pipeLineContext.Enqueue(EnterWriteOrReadModeDataTaskInstance);
            })).Start();
        }


        /// <summary>
        /// After 10 retries it goes to ExitWrite; on success it moves on to the password check
        /// using Settings.RadioPassword.
        /// </summary>
        private void EnterWriteOrReadModeDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || !EnterWriteOrReadModeDataTaskInstance.IsSuccess)
            {
                if (retryConnectTime < 10)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(EnterWriteOrReadModeDataTaskInstance);
                }
                else
                {
                    this.ExitWrite();
                }

                return;
            }

            //progress
            FinishedProgress = 3;
            ThrowOnProgressed($"{FinishedProgress} / {TotalProgress}");
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
            {
                CheckPasswordDataTaskInstance = new CheckPasswordDataTask(Settings.RadioPassword);
                CheckPasswordDataTaskInstance.TaskFinished += CheckPassword_TaskFinished;
                _pipeLineContext.Enqueue(CheckPasswordDataTaskInstance);
            })).Start();
        }


        /// <summary>
        /// Block writes allow 20 retries, and each retry re-sends the same instance, so the same
        /// bytes go to the same offset.
        /// </summary>
        private void WriteBodyDataTask_OnDataRcv(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || !WriteCPSDataTaskInstance.IsSuccess)
            {
                if (retryConnectTime < 20)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(WriteCPSDataTaskInstance);
                }
                else
                {
                    ExitWrite();
                }
                return;
            }
            // record retry time when the block is success
            if (retryConnectTime > 0)
            {
                ConnectList.Add(retryConnectTime);
            }

            retryConnectTime = 0;
            // Counting the block before the next task is built moves the next block's offset
            // forward by 512.
            _cpsOvriderWriteBodyBlockCount++;
            // Steps progress every (blocks / 12) blocks, and every block when there are fewer
            // than 12.
            if (_cpsOvriderWriteBodyBlockCount % Math.Max(1, _cpsWriteBodyBlockCount / 12) == 0)
            {
                FinishedProgress++;
            }

            ThrowOnProgressed($"{FinishedProgress} / {TotalProgress}");

            new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
            {
                // In the 1300-byte example, blocks 0 and 1 bring the count to 2, which equals 3 -
                // 1, so the last block is 1300 - 1024 = 276 bytes at offset 1024.
                if (_cpsOvriderWriteBodyBlockCount == _cpsWriteBodyBlockCount - 1)
                {
                    byte[] model1 = new byte[this.Data.Length - _byteCnt * _cpsOvriderWriteBodyBlockCount];
                    Array.Copy(Data, _byteCnt * _cpsOvriderWriteBodyBlockCount, model1, 0,
                        this.Data.Length - _byteCnt * _cpsOvriderWriteBodyBlockCount);
                    WriteCPSDataTaskInstance = new WriteCPSDataTask(this.Data.Length - _byteCnt * _cpsOvriderWriteBodyBlockCount,
                        _byteCnt * _cpsOvriderWriteBodyBlockCount, model1);
                    WriteCPSDataTaskInstance.TaskFinished += this.ReadBodyDataTask_TaskFinished;
                    _pipeLineContext.Enqueue(WriteCPSDataTaskInstance);
                }
                else
                {
                    byte[] model1 = new byte[_byteCnt];
                    Array.Copy(Data, _byteCnt * _cpsOvriderWriteBodyBlockCount, model1, 0, _byteCnt);
                    WriteCPSDataTaskInstance = new WriteCPSDataTask(_byteCnt, _byteCnt * _cpsOvriderWriteBodyBlockCount,
                        model1);
                    WriteCPSDataTaskInstance.TaskFinished += this.WriteBodyDataTask_OnDataRcv;
                    _pipeLineContext.Enqueue(WriteCPSDataTaskInstance);
                }
            })).Start();
        }

        /// <summary>
        /// Handles the last block: on success progress jumps to 16 however far the block steps got,
        /// and the 921600 rate change is queued with FinishTask_TaskFinished as its handler.
        /// </summary>
        private void ReadBodyDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || !WriteCPSDataTaskInstance.IsSuccess)
            {
                if (retryConnectTime < 20)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(WriteCPSDataTaskInstance);
                }
                else
                {
                    this.ExitWrite();
                }

                return;
            }
            _cpsWriteBodyBlockCount++;
            FinishedProgress = 16;
            ThrowOnProgressed($"{FinishedProgress} / {TotalProgress}");

            new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
            {
                ChangeRateDataTaskInstance = new ChangeRateDataTask(921600u);
                ChangeRateDataTaskInstance.TaskFinished += FinishTask_TaskFinished;
                _pipeLineContext.Enqueue(ChangeRateDataTaskInstance);
            })).Start();
        }

        /// <summary>
        /// Retries the 921600 rate change up to 20 times and then falls back to ExitWrite; on
        /// success it queues ExitWriteOrReadModeDataTask(false), whose handler raises the final
        /// result.
        /// </summary>
        private void FinishTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees)
            {
                if (retryConnectTime < 20)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(ChangeRateDataTaskInstance);
                }
                else
                {
                    this.ExitWrite();
                }

                return;
            }
            _cpsWriteBodyBlockCount++;
            FinishedProgress = 16;
            ThrowOnProgressed($"{FinishedProgress} / {TotalProgress}");

            new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
            {
                this.EnterReadFreq = false;

                this.ExitWriteOrReadModeDataTaskInstance = new ExitWriteOrReadModeDataTask(false);
                ExitWriteOrReadModeDataTaskInstance.TaskFinished += new EventHandler<HostTaskResultEventArgs>(
                    delegate (object o, HostTaskResultEventArgs l)
                    {
                        if (e.Succees)
                        {
                            try
                            {
                                // Progress 17 equals TotalProgress, and Status is set before the
                                // finish event, so the success flag passed in comes out true.
                                FinishedProgress = 17;
                                ThrowOnProgressed($"{FinishedProgress} / {TotalProgress}");
                                Status = PipeLineTaskResult.Success;

                                Success = true;
                                ThrowOnFinished(new PipeLineTaskFinishArgs(this, Status == PipeLineTaskResult.Success, "Cps.Task.Finished"));
                            }
                            catch
                            {
                                // Reached only if raising the finished event throws; it is raised
                                // again with the ReadTimeout key and the Success value already set
                                // to true above.
                                ThrowOnFinished(new PipeLineTaskFinishArgs(this, Success, "Cps.Task.ReadTimeout"));
                            }
                        }
                        else
                        {
                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, Success, "Cps.Task.ReadTimeout"));
                        }
                    });
                _pipeLineContext.Enqueue(this.ExitWriteOrReadModeDataTaskInstance);

            })).Start();
        }

        /// <summary>
        /// Only stores the context and queues the handshake built in the constructor; every handler
        /// uses _pipeLineContext, so this must run before any of them fires.
        /// </summary>
        public override PipeLineTaskResult Execute(PipeLineContext context)
        {
            try
            {
                _pipeLineContext = context;
                _pipeLineContext.Enqueue(this.HandShakeDataTaskInstance);
                return PipeLineTaskResult.Continue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shared failure path for the mode-entry, password, block and final-rate stages: it zeroes
        /// the retry counter and queues a 921600 rate change with its own handler.
        /// </summary>
        void ExitWrite()
        {
            retryConnectTime = 0;
            this.ChangeRateDataTaskInstance = new ChangeRateDataTask(921600u);
            this.ChangeRateDataTaskInstance.TaskFinished += this.ExitChangeRateDataTask_TaskFinished;
            this._pipeLineContext.Enqueue(this.ChangeRateDataTaskInstance);
        }

        /// <summary>
        /// After 20 failed retries it ends with Host_Address_Error; after a successful rate change
        /// the mode-entry task's handler also reports failure whatever that task returns, so this
        /// path always ends in failure.
        /// </summary>
        private void ExitChangeRateDataTask_TaskFinished(object sender, HostTaskResultEventArgs e)
        {
            if (!e.Succees || !ChangeRateDataTaskInstance.IsSuccess)
            {
                if (retryConnectTime < 20)
                {
                    retryConnectTime++;
                    _pipeLineContext.Enqueue(ChangeRateDataTaskInstance);
                }
                else
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                }
                return;
            }

            new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
            {
                this.EnterWriteOrReadModeDataTaskInstance = new EnterWriteOrReadModeDataTask(false);
                this.EnterWriteOrReadModeDataTaskInstance.TaskFinished += new EventHandler<HostTaskResultEventArgs>(
                    delegate (object o, HostTaskResultEventArgs p)
                    {
                        Status = PipeLineTaskResult.Failure;
                        ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Host_Address_Error"));
                    });
                this._pipeLineContext.Enqueue(this.EnterWriteOrReadModeDataTaskInstance);
            })).Start();
        }
    }
}

/*
 * Writes a CPS data block to the radio through a chain of trips, each queued from the previous
 * trip's finish handler. It starts with a connect request, retried up to 10 times, and a password
 * request. A header request then sends the structure version, byte length, CRC and high baud rate.
 * Once that succeeds, the pipeline switches to that rate and the whole block is sent in one trip.
 * Progress counts bytes written, and Success holds the final outcome reported with Finished.
 */
using Ralmevik.Cps.Protocol;
using Ralmevik.Cps.Protocol.News;
using Ralmevik.Cps.Protocol.Trips;
using System;

namespace Ralmevik.Cps.Core.PipeLine
{
    public sealed class PipeLineCpsDataWriteTask : PipeLineTask
    {
        private readonly UeRoundTrip _connectTrip;

        private readonly string _password;

        private int _connectTimes;

        private PipeLineContext _context;

        #region Properties

        /// <summary>
        /// This is the block to write; the constructor reads its Length, so it must not be null.
        /// </summary>
        public byte[] CpsData { get; }

        public UInt16 CpsVer { get; }

        public bool Success { get; private set; }

        #endregion

        public PipeLineCpsDataWriteTask(string password, UInt16 cpsDataVer, byte[] cpsData)
        {
            _password = password;
            CpsVer = cpsDataVer;
            CpsData = cpsData;
            // Progress is measured in bytes, to match the Writed count of the data trip.
            TotalProgress = CpsData.Length;
            _connectTrip = new UeRoundTrip(new CpsConnectRequest
            {
            });
            _connectTrip.TimeoutDely = 300;
            _connectTrip.BreakIfFailure = true;
            _connectTrip.OnFinished += ConnectTrip_OnFinished;
        }

        private void ConnectTrip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            if (trip.FinishType == TripFinishType.Success && (trip.Reply as CpsConnectReply).Success)
            {
                new System.Threading.Thread(() =>
                {
                    var passwordTrip = new UeRoundTrip(new CpsPasswordRequest(_password))
                    {
                        TimeoutDely = 2000,
                        BreakIfFailure = true
                    };
                    passwordTrip.OnFinished += _passwordTrip_OnFinished;
                    _context.Enqueue(passwordTrip);
                }).Start();
            }
            else
            {
                // Failed connects are retried with the same trip object; the 10th failure ends the
                // task with the timeout key.
                _connectTimes++;
                if (_connectTimes >= 10)
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.Timeout"));
                    return;
                }
                else
                {
                    _connectTrip.Reset();
                    _context.Enqueue(_connectTrip);
                }
            }
        }

        private void _passwordTrip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            if (trip.FinishType == TripFinishType.Success)
            {
                // With Settings.WPassword, any successful password reply moves on without checking
                // Result.
                if (_password == Settings.WPassword)
                {
                    new System.Threading.Thread(() =>
                    {
                        PasswordCheckCallback();
                    }).Start();

                }
                else
                {
                    var r = (trip.Reply as CpsPasswordReply);
                    // A Result equal to Settings.PassValidType moves on. Otherwise 1 or 2 move on,
                    // while 0 or any other value fails with the password-error key.
                    if (r.Result != Settings.PassValidType && r.Result != 0 && r.Result != 1 && r.Result != 2)
                    {
                        Success = false;
                        Status = PipeLineTaskResult.Failure;
                        ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError"));
                    }
                    else if (r.Result == Settings.PassValidType)
                    {
                        new System.Threading.Thread(() =>
                        {
                            PasswordCheckCallback();
                        }).Start();
                    }
                    else
                    {
                        switch (r.Result)
                        {
                            case 0:
                                Success = false;
                                Status = PipeLineTaskResult.Failure;
                                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError"));
                                break;
                            case 1:
                            case 2:
                                new System.Threading.Thread(() =>
                                {
                                    PasswordCheckCallback();
                                }).Start();
                                break;
                        }
                    }
                }
            }
            else
            {
                Success = false;
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdTimeout"));
            }
        }

        /// <summary>
        /// Runs on a thread started by the password handler. After a one-second pause it queues the
        /// header request carrying CpsVer, the block length, the CRC of the whole block and
        /// Settings.baudRateHigh.
        /// </summary>
        private void PasswordCheckCallback()
        {
            System.Threading.Thread.Sleep(1000);
            var crc = Protocol.UePacket.CrcEx(CpsData);
            var not1 = new TestWriteOneTimeRequest(CpsVer, (UInt32)CpsData.Length, crc, Settings.baudRateHigh);
            var firstTrip = new UeRoundTrip(not1)
            {
                TimeoutDely = 4000
            };
            firstTrip.OnFinished += (s, e) =>
            {
                if (firstTrip.FinishType == TripFinishType.Success)
                {
                    new System.Threading.Thread(() =>
                    {
                        FirstTripCallBack();
                    }).Start();
                }
                else
                {
                    // A failed header trip ends the task with the data-version key.
                    Success = false;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.DataVersionError"));
                }
            }; this._context.Enqueue(firstTrip);
        }

        /// <summary>
        /// Switches the pipeline to the high rate, waits a second, then sends the whole block in
        /// one trip.
        /// </summary>
        private void FirstTripCallBack()
        {
            _context.ResetPipeLineBoadrate(Settings.baudRateHigh, false);
            System.Threading.Thread.Sleep(1000);
            // Allows 100 ms per whole 200 bytes plus 10 s. For example, 20000 bytes give 20000 ms
            // and 150 bytes give 10000 ms.
            var timeout = (CpsData.Length / 200) * 100 + 10000;
            var nextTrip = new WriteCpsDataOneTimeTirp(new TestWriteOneTimeDataRequest(CpsData))
            {
                TimeoutDely = timeout
            };
            nextTrip.OnDataHandled += (s, e) =>
            {
                FinishedProgress = nextTrip.Writed;
                ThrowOnProgressed("Finished:" + nextTrip.Writed);
            };
            nextTrip.OnFinished += (s, e) =>
            {
                // Success depends only on the data trip, and Finished carries it with the
                // write-finished key.
                Success = nextTrip.FinishType == TripFinishType.Success;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, Success, "Cps.Task.WriteFinished"));
            };
            _context.Enqueue(nextTrip);
        }

        /// <summary>
        /// Starts the chain with the connect trip instead of the base trip list; the result arrives
        /// through Finished.
        /// </summary>
        public override PipeLineTaskResult Execute(PipeLineContext context)
        {
            _context = context;
            _context.Enqueue(_connectTrip);
            return PipeLineTaskResult.Continue;
        }
    }
}

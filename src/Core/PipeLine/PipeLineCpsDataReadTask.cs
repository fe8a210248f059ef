/*
 * Reads the radio's CPS data block through a chain of trips, each queued from the previous trip's
 * finish handler. Execute queues a connect request, which is retried up to 10 times. A password
 * request follows, then an info request that returns the block length, CRC and structure version.
 * Last comes a bulk read after the pipeline switches to the high baud rate. Failures set Status to
 * Failure and raise Finished with a message key or text; a completed read leaves the bytes in
 * DataReaded, with Status showing the CRC check.
 */
using Ralmevik.Cps.Protocol;
using Ralmevik.Cps.Protocol.News;
using Ralmevik.Cps.Protocol.Trips;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralmevik.Cps.Core.PipeLine
{
    public sealed class PipeLineCpsDataReadTask : PipeLineTask
    {
        private readonly UeRoundTrip _connectTrip;

        private readonly string _password;

        /// <summary>
        /// Counts failed connect attempts; the tenth ends the task with the timeout key.
        /// </summary>
        private int _connectTimes;

        private PipeLineContext _context;

        #region Properties

        public int TotalBytesToRead { get; private set; }

        public int TotalReaded { get; private set; }

        public byte[] DataCrc { get; private set; }

        public IList<byte> DataReaded { get; private set; }

        #endregion
        public PipeLineCpsDataReadTask(string password)
        {
            _password = password;

            // Created once and reused: each retry calls Reset and queues this same object, so its
            // OnFinished handler stays attached.
            _connectTrip = new UeRoundTrip(new CpsConnectRequest())
            {
                TimeoutDely = 300,
                BreakIfFailure = true
            };
            _connectTrip.OnFinished += ConnectTrip_OnFinished;
        }

        private void ConnectTrip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            if (trip == null)
                return;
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
                _connectTimes++;
                // Attempts 1 to 9 fail and are retried; the 10th failure sets Failure and stops
                // the chain.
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
            if (trip == null)
                return;
            switch (trip.FinishType)
            {
                case TripFinishType.Success:
                    // With the password equal to Settings.WPassword, any successful reply moves on
                    // without looking at the reply's Result.
                    if (_password == Settings.WPassword)
                    {
                        // The one-second pause and the next request run on a new thread, so this
                        // finish handler does not wait through the Sleep.
                        new System.Threading.Thread(() =>
                        {
                            ThrowOnProgressed("");
                            System.Threading.Thread.Sleep(1000);
                            var test1Trip = new UeRoundTrip(new TestReadOneTimeRequest(Settings.baudRateHigh))
                            {
                                TimeoutDely = 3000
                            };
                            test1Trip.OnFinished += Trip_OnFinished;
                            _context.Enqueue(test1Trip);
                        }).Start();
                    }
                    else
                    {
                        var r = (trip.Reply as CpsPasswordReply);
                        // A Result equal to Settings.PassValidType moves on first. Otherwise 1 or
                        // 2 also move on, while 0 or any other value ends the task with the
                        // password-error key.
                        if (r.Result == Settings.PassValidType)
                        {
                            new System.Threading.Thread(() =>
                            {
                                ThrowOnProgressed("");
                                System.Threading.Thread.Sleep(1000);
                                var test1Trip = new UeRoundTrip(new TestReadOneTimeRequest(Settings.baudRateHigh))
                                {
                                    TimeoutDely = 3000
                                };
                                test1Trip.OnFinished += Trip_OnFinished;
                                _context.Enqueue(test1Trip);
                            }).Start();
                        }
                        else if (r.Result == Settings.PassValidType || r.Result == 0 || r.Result == 1 || r.Result == 2)
                        {
                            switch (r.Result)
                            {
                                case 0:
                                    Status = PipeLineTaskResult.Failure;
                                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError"));
                                    break;
                                case 1:
                                case 2:
                                    new System.Threading.Thread(() =>
                                    {
                                        ThrowOnProgressed("");
                                        System.Threading.Thread.Sleep(1000);
                                        var test1Trip = new UeRoundTrip(new TestReadOneTimeRequest(Settings.baudRateHigh))
                                        {
                                            TimeoutDely = 3000
                                        };
                                        test1Trip.OnFinished += Trip_OnFinished;
                                        _context.Enqueue(test1Trip);
                                    }).Start();
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            Status = PipeLineTaskResult.Failure;
                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError"));
                        }
                    }
                    break;
                // A password trip that times out or fails ends the task with its own key.
                case TripFinishType.TimeoutOrFailure:
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdTimeout"));
                    break;
            }
        }

        /// <summary>
        /// Handles the info reply. The block length and CRC are kept for the bulk read, and a
        /// structure version that differs from Settings.CpsDataStructVersion stops the task before
        /// any data moves.
        /// </summary>
        private void Trip_OnFinished(object sender, EventArgs e)
        {
            var trip = sender as UeRoundTrip;
            if (trip.FinishType == TripFinishType.Success)
            {
                var r = trip.Reply as TestReadOneTimeReply;
                TotalBytesToRead = r.DataBlockLength;
                DataCrc = r.DataBlockCrc;
                if (Settings.CpsDataStructVersion != r.CpsDataStuctVer)
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.DataVersionError"));
                    return;
                }
                new System.Threading.Thread(() =>
                {
                    // FirstTripCallback sleeps for a second, so it runs on a new thread instead of
                    // inside this handler.
                    FirstTripCallback();
                }).Start();
            }
            else
            {
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.ReadTimeout"));
            }
        }

        /// <summary>
        /// Adds each received chunk to the running count. For example, chunks of 512 and 512 bytes
        /// out of 4096 report "1024 / 4096".
        /// </summary>
        private void _nextTrip_OnDataRcv(object sender, ReadCpsDataOneTimeTrip.ReadCpsDataRcvEventArgs e)
        {
            TotalReaded += e.Count;
            FinishedProgress = TotalReaded;
            ThrowOnProgressed($"{FinishedProgress} / {TotalBytesToRead}");
        }

        /// <summary>
        /// Switches the pipeline to Settings.baudRateHigh, the rate passed in the info request.
        /// After a one-second pause it queues one bulk read sized by the reported length.
        /// </summary>
        private void FirstTripCallback()
        {
            _context.ResetPipeLineBoadrate(Settings.baudRateHigh, false);
            System.Threading.Thread.Sleep(1000);
            // From here on, progress is counted in bytes instead of trips.
            TotalProgress = TotalBytesToRead;
            // The timeout scales inversely with the rate, using integer division: 115200 gives
            // 40000 ms, 57600 gives 80000 ms and 38400 gives 120000 ms.
            var nextTrip = new ReadCpsDataOneTimeTrip(new TestReadDataOneTimeRequest(), TotalBytesToRead)
            {
                TimeoutDely = 40000 * (115200 / Settings.baudRateHigh),
            };
            nextTrip.OnDataRcv += _nextTrip_OnDataRcv;
            nextTrip.OnFinished += (s, e) =>
            {
                if (nextTrip.FinishType == TripFinishType.TimeoutOrFailure)
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "读取数据超时."));
                    return;
                }
                else if (nextTrip.FinishType == TripFinishType.Success)
                {
                    DataReaded = nextTrip.Data;
                    // The CRC of the received bytes is compared with the reply's CRC on the first
                    // two bytes. A mismatch keeps DataReaded but sets Status to Failure.
                    var crc = Protocol.UePacket.CrcEx(nextTrip.Data);
                    Status = (crc[0] != DataCrc[0] || crc[1] != DataCrc[1]) ? PipeLineTaskResult.Failure : PipeLineTaskResult.Success;
                }
                // A timeout has already returned above, so this finish event reports the CRC
                // check result.
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, Status == PipeLineTaskResult.Success, "读取数据结束"));
            };
            _context.Enqueue(nextTrip);
        }

        /// <summary>
        /// Overrides the base Execute without calling it, so only the connect trip is queued.
        /// Continue means the outcome arrives later through Finished.
        /// </summary>
        public override PipeLineTaskResult Execute(PipeLineContext context)
        {
            _context = context;
            _context.Enqueue(_connectTrip);
            return PipeLineTaskResult.Continue;
        }

        /// <summary>
        /// Copies DataReaded into a new array, and returns an empty array while nothing has been
        /// read.
        /// </summary>
        public byte[] DataReadedToArray()
        {
            if (DataReaded == null)
                return new byte[0];
            var bys = new byte[DataReaded.Count];
            for (var i = 0; i < bys.Length; i++)
            {
                bys[i] = DataReaded[i];
            }
            return bys;
        }
    }
}

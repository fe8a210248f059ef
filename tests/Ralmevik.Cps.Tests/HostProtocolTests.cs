/*
 * Exercises the host-port code against RadioFixture's serial port and image file. It checks the
 * HostTaskBase result rules with a task that returns a fixed result, the reply-command check,
 * whole read and write jobs for both host protocols started through App and awaited on their
 * Finished event, and the AT file write through SerialPortFactory. The constructor resets the
 * shared Settings port and password before every test, so tests that change them affect only
 * themselves. Writes are verified by reading the radio's image file back.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Ralmevik.Cps.AT;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Host;
using Ralmevik.Cps.Host.PipeLine;
using Ralmevik.Cps.Host.Read;
using Ralmevik.Cps.Protocol.Trips;
using Ralmevik.Host.Contact;
using Xunit;

namespace Ralmevik.Cps.Tests
{
    /// <summary>
    /// Host-port paths: the task result rules, the old-host and Ralmevik-host read and write jobs
    /// through App, and the AT file write, against the stand-in radio.
    /// </summary>
    [Collection("Radio")]
    public class HostProtocolTests
    {
        private readonly RadioFixture _radio;

        public HostProtocolTests(RadioFixture radio)
        {
            _radio = radio;
            // The module service is kept if another test already set one; it is created only when
            // missing.
            if (App.Instance.ModuleService == null)
            {
                App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
            }
            // Settings is static and shared, so this resets a password or port left changed by an
            // earlier test.
            Settings.PortName = radio.PortName;
            Settings.RadioPassword = radio.Password;
        }

        /// <summary>
        /// ExecProcess ignores the port and returns the given result, so TryExecute(null) exercises
        /// only the result-to-finish rules.
        /// </summary>
        private class FixedResultTask : HostTaskBase
        {
            private readonly HOST_RESULT _result;

            public FixedResultTask(HOST_RESULT result)
            {
                _result = result;
            }

            protected override HOST_RESULT ExecProcess(SerialPort serialPort) => _result;
        }

        [Theory]
        [InlineData(HOST_RESULT.OK, true)]
        [InlineData(HOST_RESULT.FAIL, false)]
        public void TaskFinishesAsItsExchangeEnded(HOST_RESULT result, bool success)
        {
            var task = new FixedResultTask(result);
            // Stays null if TaskFinished is never raised, so the assertion also proves that the
            // event fired.
            bool? finished = null;
            task.TaskFinished += (s, e) => finished = e.Succees;

            Assert.Equal(result, task.TryExecute(null));
            Assert.Equal(success, finished);
            // For example, OK (the same value as SUCCESS) gives a finish of true and Success,
            // while FAIL gives false and TimeoutOrFailure.
            Assert.Equal(success ? TripFinishType.Success : TripFinishType.TimeoutOrFailure, task.FinishType);
        }

        [Fact]
        public void ReplyToAnotherCommandFailsTheTask()
        {
            // ReplyCmd is set to a command the radio's handshake reply does not carry, so the
            // reply counts as one to another command.
            var task = new HandShakeDataTask();
            ((HostTaskBase)task).ReplyCmd = 0x8107;
            bool? finished = null;
            task.TaskFinished += (s, e) => finished = e.Succees;

            // 921600 and 1000 ms match HostPort's baud rate and link timeout.
            using (var sp = new SerialPort(_radio.PortName, 921600) { ReadTimeout = 1000, WriteTimeout = 1000 })
            {
                sp.Open();
                task.TryExecute(sp);
            }

            // False rather than null: the task must report the failure instead of ending silently.
            Assert.False(finished);
        }

        private static PipeLineTaskFinishArgs WaitFinished(PipeLineTask task)
        {
            PipeLineTaskFinishArgs result = null;
            var done = new ManualResetEventSlim();
            task.Finished += (s, e) =>
            {
                // Only the first Finished arguments are kept if the job raises the event more than
                // once.
                result = result ?? e;
                done.Set();
            };
            Assert.True(done.Wait(TimeSpan.FromSeconds(90)), "job did not finish");
            return result;
        }

        private void AssertLoadedTheRadioImage()
        {
            // The expected channel names are parsed from the radio's image file with the same
            // DataLayout class.
            var image = new DataLayout(File.ReadAllBytes(_radio.ImagePath));
            Assert.Equal(image.Ch.ChannelList.Select(c => c.Name),
                App.Instance.CurrentFile.Data.Ch.ChannelList.Select(c => c.Name));
        }

        private byte[] EditedBody(string channelName)
        {
            App.Instance.LoadFile(_radio.ImagePath);
            App.Instance.CurrentFile.Data.Ch.ChannelList[0].Name = channelName;
            // The body is the loaded radio image with channel 0 renamed, so a write that succeeds
            // changes only that name.
            return App.Instance.CurrentFile.Data.W(false);
        }

        private void AssertRadioHolds(byte[] body, string channelName)
        {
            var image = File.ReadAllBytes(_radio.ImagePath);
            // The written body must end the image file, and the Int32 at offset 0x14 must equal
            // its length.
            Assert.Equal(body, image.Skip(image.Length - body.Length).ToArray());
            Assert.Equal(body.Length, BitConverter.ToInt32(image, 0x14));
            Assert.Equal(channelName, new DataLayout(image).Ch.ChannelList[0].Name);
        }

        [Fact]
        public void OldHostReadLoadsTheRadioImage()
        {
            // FailureMsg is passed as the assertion message, so a failed job shows its reason.
            var e = WaitFinished(App.Instance.ReadHostRadio(Settings.PortName, Settings.RadioPassword));

            Assert.True(e.Succes, e.FailureMsg);
            AssertLoadedTheRadioImage();
        }

        [Fact]
        public void OldHostWriteChangesTheRadioImage()
        {
            var body = EditedBody("OldHost");

            var e = WaitFinished(App.Instance.WriteHostRadio(Settings.PortName, Settings.RadioPassword, body));

            Assert.True(e.Succes, e.FailureMsg);
            AssertRadioHolds(body, "OldHost");
        }

        [Fact]
        public void OldHostWriteWithAWrongPasswordFails()
        {
            var before = File.ReadAllBytes(_radio.ImagePath);
            var body = EditedBody("Refused");
            // A password the radio does not accept; the constructor restores the right one for the
            // next test.
            Settings.RadioPassword = "9999";

            var e = WaitFinished(App.Instance.WriteHostRadio(Settings.PortName, Settings.RadioPassword, body));

            Assert.False(e.Succes);
            Assert.Equal("Host_Password_Error", e.FailureMsg);
            // The refused write must leave the image file byte for byte unchanged.
            Assert.Equal(before, File.ReadAllBytes(_radio.ImagePath));
        }

        [Fact]
        public void RalmevikHostReadLoadsTheRadioImage()
        {
            var e = WaitFinished(App.Instance.ReadRalmevikHostRadio(Settings.PortName, Settings.RadioPassword));

            Assert.True(e.Succes, e.FailureMsg);
            AssertLoadedTheRadioImage();
        }

        [Fact]
        public void RalmevikHostWriteChangesTheRadioImage()
        {
            var body = EditedBody("Ralmevik");

            var e = WaitFinished(App.Instance.WriteRalmevikHostRadio(Settings.PortName, Settings.RadioPassword, body));

            Assert.True(e.Succes, e.FailureMsg);
            AssertRadioHolds(body, "Ralmevik");
        }

        [Fact]
        public void RalmevikHostWriteWithAWrongPasswordFails()
        {
            var before = File.ReadAllBytes(_radio.ImagePath);
            var body = EditedBody("Refused");
            Settings.RadioPassword = "9999";

            var e = WaitFinished(App.Instance.WriteRalmevikHostRadio(Settings.PortName, Settings.RadioPassword, body));

            Assert.False(e.Succes);
            // Unlike the old-host path, the failure message is not checked here, only success and
            // the unchanged image.
            Assert.Equal(before, File.ReadAllBytes(_radio.ImagePath));
        }

        [Fact]
        public void FileWriteSendsTheKeyText()
        {
            // As FormProgressBar does for MainForm's file write: connect, then write the text.
            Assert.True(SerialPortFactory.InitSerial(Settings.PortName, Settings.baudRateHigh, true));
            Assert.True(SerialPortFactory.WriteFileByte("KEY0123456789"));
            SerialPortFactory.TryCloseSerialPort();

            // RadioFixture stores the written key text next to its image in an .authkey file.
            Assert.Equal("KEY0123456789", File.ReadAllText(_radio.ImagePath + ".authkey"));
        }

        [Fact]
        public void FileWriteGoesToTheNewlyChosenPort()
        {
            Assert.True(SerialPortFactory.InitSerial(Settings.PortName, Settings.baudRateHigh, true));
            SerialPortFactory.TryCloseSerialPort();
            // A second fixture with its own port; the write must reach this port, not the one
            // opened and closed just before.
            using (var other = new RadioFixture())
            {
                Settings.PortName = other.PortName;
                Assert.True(SerialPortFactory.InitSerial(Settings.PortName, Settings.baudRateHigh, true));
                Assert.True(SerialPortFactory.WriteFileByte("KEY2"));
                SerialPortFactory.TryCloseSerialPort();

                Assert.Equal("KEY2", File.ReadAllText(other.ImagePath + ".authkey"));
            }
        }
    }
}

/*
 * Checks frame parsing, frame encoding, reply matching in trips, and the serial read and write
 * jobs run through App against the radio that RadioFixture starts. The unit tests build frames
 * from hex text and feed them straight to PacketParser, request ToBytes, UePacket.CrcEx and trip
 * SetReply. The job tests point the static Settings at the fixture's port and password, start a
 * job on App.Instance, block on its Finished event, then compare the result with the image file
 * the radio process keeps.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Core.PipeLine;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Protocol;
using Ralmevik.Cps.Protocol.NetTalk;
using Ralmevik.Cps.Protocol.News;
using Ralmevik.Cps.Protocol.Trips;
using Xunit;

namespace Ralmevik.Cps.Tests
{
    /// <summary>
    /// Serial protocol (frames, PacketParser, trips) and the serial read and write jobs through App
    /// against the stand-in radio.
    /// </summary>
    [Collection("Radio")]
    public class SerialProtocolTests
    {
        private readonly RadioFixture _radio;

        /// <summary>
        /// xUnit builds a new instance for every test, so this resets shared static state
        /// (PacketParser.ClearBuff is called on the type, and Settings) before each test.
        /// </summary>
        public SerialProtocolTests(RadioFixture radio)
        {
            _radio = radio;
            PacketParser.ClearBuff();
            // ModuleService is set only when nothing has set it yet, and here it is built with no
            // MainForm.
            if (App.Instance.ModuleService == null)
            {
                App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
            }
            Settings.PortName = radio.PortName;
            Settings.RadioPassword = radio.Password;
        }

        /// <summary>
        /// Turns space-separated hex pairs into bytes, e.g. "AA 07" gives { 0xAA, 0x07 }.
        /// </summary>
        private static byte[] Hex(string s)
            => s.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();

        [Fact]
        public void ParserWaitsForTheWholeFrame()
        {
            var parser = new PacketParser();
            var frame = Hex("AA 07 81 04 01 83 BB");

            // Six of the seven bytes give null. The full frame followed by two bytes of a next
            // frame still yields a 7-byte connect reply.
            Assert.Null(parser.Parser(frame.Take(6).ToArray()));
            var reply = Assert.IsType<CpsConnectReply>(parser.Parser(frame.Concat(Hex("AA 07")).ToArray()));
            Assert.Equal(7, reply.PackageBytesLength);
            Assert.True(reply.Success);
        }

        [Fact]
        public void ParserTakesBulkChunksUntilTheAnnouncedLength()
        {
            var parser = new PacketParser();
            // read header reply announcing 10 bytes
            parser.Parser(Hex("AA 15 81 00 01 00 00 00 0A 00 00 00 69 00 00 00 00 AB CD BC BB"));

            // After the header, bytes are taken as raw data even when they start with AA 07: 4
            // bytes, then 6 more, reach the announced 10, and the next frame parses normally
            // again.
            var first = Assert.IsType<ReadCpsDataReply>(parser.Parser(Hex("AA 07 81 04")));
            Assert.Equal(4, first.PackageBytesLength);
            Assert.Equal(0, parser.MinPacketSize);
            Assert.IsType<ReadCpsDataReply>(parser.Parser(Hex("01 02 03 04 05 06")));
            Assert.Equal(6, parser.MinPacketSize);
            Assert.IsType<CpsConnectReply>(parser.Parser(Hex("AA 07 81 04 01 83 BB")));
        }

        [Fact]
        public void FramesCarryChecksumAndDataCrc()
        {
            // Each frame starts with AA and ends with BB, and its second byte is the whole frame
            // length, e.g. 0x0B is 11. 115200 is 0x01C200 and is sent as 00 01 C2 00.
            Assert.Equal(Hex("AA 0B 00 2B 04 31 32 33 34 20 BB"), new CpsPasswordRequest("1234").ToBytes());
            Assert.Equal(Hex("AA 0A 01 00 00 01 C2 00 C8 BB"), new TestReadOneTimeRequest(115200).ToBytes());
            Assert.Equal(Hex("AA 0A 00 44 02 02 47 31 38 BB"), new WriteNetGroupInfoRequest(2, "G1").ToBytes());
            Assert.Equal(Hex("05 06"), UePacket.CrcEx(Hex("01 02 04 04")));
            Assert.Equal(Hex("00 00"), UePacket.CrcEx(new byte[0]));
        }

        [Fact]
        public void TripTakesOnlyTheReplyToItsRequest()
        {
            var trip = new UeRoundTrip(new CpsConnectRequest()) { SendTime = DateTime.Now };

            // A password reply does not finish a trip that sent a connect request; only the
            // matching connect reply ends it with Success.
            trip.SetReply(new CpsPasswordReply(Hex("AA 07 80 2B 02 AE BB")), null);
            Assert.False(trip.Finished);
            trip.SetReply(new CpsConnectReply(Hex("AA 07 81 04 01 83 BB")), null);
            Assert.Equal(TripFinishType.Success, trip.FinishType);
        }

        [Fact]
        public void ReadDataTripGathersTheBulkChunks()
        {
            var trip = new ReadCpsDataOneTimeTrip(new TestReadDataOneTimeRequest(), 4) { SendTime = DateTime.Now };

            // The trip expects 4 bytes, so the first 2-byte chunk leaves it open and the second
            // completes it, with Data holding both chunks in order.
            trip.SetReply(new ReadCpsDataReply(Hex("01 02")), null);
            Assert.False(trip.Finished);
            trip.SetReply(new ReadCpsDataReply(Hex("03 04")), null);
            Assert.Equal(TripFinishType.Success, trip.FinishType);
            Assert.Equal(Hex("01 02 03 04"), trip.Data.ToArray());
        }

        private static PipeLineTaskFinishArgs WaitFinished(PipeLineTask task)
        {
            PipeLineTaskFinishArgs result = null;
            var done = new ManualResetEventSlim();
            task.Finished += (s, e) =>
            {
                // Keeps the first finish args if Finished fires more than once; the 60-second wait
                // fails the test instead of hanging.
                result = result ?? e;
                done.Set();
            };
            Assert.True(done.Wait(TimeSpan.FromSeconds(60)), "job did not finish");
            return result;
        }

        [Fact]
        public void SerialReadLoadsTheRadioImage()
        {
            var task = (PipeLineCpsDataReadTask)App.Instance.ReadRadioFast(Settings.PortName, Settings.RadioPassword);

            var e = WaitFinished(task);
            Assert.True(e.Succes, e.FailureMsg);
            var image = File.ReadAllBytes(_radio.ImagePath);
            // The bytes read must equal the whole image file.
            Assert.Equal(image, task.DataReadedToArray());
            Assert.Equal(new DataLayout(image).Ch.ChannelList.Select(c => c.Name),
                App.Instance.CurrentFile.Data.Ch.ChannelList.Select(c => c.Name));
        }

        [Fact]
        public void SerialWriteChangesTheRadioImage()
        {
            App.Instance.LoadFile(_radio.ImagePath);
            App.Instance.CurrentFile.Data.Ch.ChannelList[0].Name = "Edited";
            var sendData = App.Instance.CurrentFile.Data.W(false);

            var task = App.Instance.WriteRadioFast(Settings.PortName, Settings.RadioPassword, sendData);

            Assert.True(WaitFinished(task).Succes);
            var image = File.ReadAllBytes(_radio.ImagePath);
            // The written data must match the tail of the radio's image, and parsing that image
            // must show the renamed channel.
            Assert.Equal(sendData, image.Skip(image.Length - sendData.Length).ToArray());
            Assert.Equal("Edited", new DataLayout(image).Ch.ChannelList[0].Name);
        }

        [Fact]
        public void SerialReadWithAWrongPasswordFails()
        {
            var task = App.Instance.ReadRadioFast(Settings.PortName, "9999");

            var e = WaitFinished(task);
            Assert.False(e.Succes);
            // The failure is reported as this message key.
            Assert.Equal("Cps.Task.PwdError", e.FailureMsg);
        }
    }
}

/*
 * Turns one received byte buffer into a typed reply object by reading a big-endian command word
 * from bytes 2 and 3 and picking the matching reply class. Parsing state lives in static fields,
 * so every parser instance shares it. A 0x8100 reply announces a data block length and switches to
 * a bulk-read mode. In that mode every later buffer is returned raw as a ReadCpsDataReply until
 * the received bytes reach the announced length, and then ClearBuff restores normal parsing.
 * Short, truncated or unknown buffers yield null.
 */
using Ralmevik.Cps.Protocol.Basics;
using Ralmevik.Cps.Protocol.Buttons;
using Ralmevik.Cps.Protocol.Calls;
using Ralmevik.Cps.Protocol.Channels;
using Ralmevik.Cps.Protocol.FastMsgs;
using Ralmevik.Cps.Protocol.NetTalk;
using Ralmevik.Cps.Protocol.News;
using Ralmevik.Cps.Protocol.Scan;
using Ralmevik.NetStream;
using System;

namespace Ralmevik.Cps.Protocol
{
    public class PacketParser : IParser
    {
        #region --------------------- 临时State变量 -------------------------

        /// <summary>
        /// The minimum size used in normal mode, and the value ClearBuff restores; during a bulk
        /// read the minimum drops to 0.
        /// </summary>
        private const Int32 NormalMinPackSize = 6;

        /// <summary>
        /// 最小包大小
        /// </summary>
        private static Int32 _minPacketSize = NormalMinPackSize;

        /// <summary>
        /// 读取数据总长度
        /// </summary>
        private static Int32 _readAllDataLength = 0;

        /// <summary>
        /// These count the chunks and sum the bytes received in bulk mode; the byte sum is compared
        /// with _readAllDataLength to end the mode, and ClearBuff zeroes both.
        /// </summary>
        private static Int32 _recCount = 0;
        private static Int32 _recLen = 0;

        /// <summary>
        /// Reads the shared static field, so it returns 6 normally and 0 while a bulk read is
        /// active, on any instance.
        /// </summary>
        public Int32 MinPacketSize
        {
            get
            {
                return _minPacketSize;
            }
        }

        #endregion ------------------

        #region ------------------------ IParser 接口实现--------------------

        /// <summary>
        /// 解析一个版本包
        /// </summary>
        public IPackage Parser(byte[] buffBytes)
        {
            // The check uses <=, so a buffer must be strictly longer than the minimum: in normal
            // mode a 6-byte buffer returns null and a 7-byte one passes. In bulk mode the minimum
            // is 0, so only an empty buffer is rejected.
            if (buffBytes == null || buffBytes.Length <= MinPacketSize)
            {
                return null;
            }

            // While a bulk read is active, every buffer is taken as data, whatever its bytes. This
            // lasts until the received total reaches the announced length. Example: an announced
            // 1000 with chunks of 400, 400 and 200 ends the mode on the third chunk. A total that
            // jumps past 1000 also ends the mode.
            if (_readAllDataLength > 0)
            {
                _recCount += 1;
                _recLen += buffBytes.Length;
                if (_recLen >= _readAllDataLength)
                {
                    // Resetting before returning the final chunk means the next buffer is parsed
                    // by its header again.
                    ClearBuff();
                }
                return new ReadCpsDataReply(buffBytes);
            }
            var productId = buffBytes[0];
            // Byte 1 is the declared packet length. If fewer bytes have arrived, for example 15
            // bytes when byte 1 says 20, null is returned. Being one byte, the declared length can
            // be at most 255.
            var length = buffBytes[1];
            if (buffBytes.Length < length)
            {
                return null;
            }
            var bs = new Byte[] { buffBytes[3], buffBytes[2] };
            // Example: bytes 2 and 3 of 0x80 and 0x12 give cmd 0x8012, which selects
            // ChannelInfoReadReply below.
            var cmd = buffBytes[2] << 8 | buffBytes[3];

            ReplyBase reply = null;
            // 0x8100 is handled before ClearBuff so that it can start bulk mode rather than have
            // it reset. If DataBlockLength is 0, the check on _readAllDataLength > 0 never enters
            // bulk mode, but _minPacketSize is still left at 0.
            if (cmd == 0x8100)
            {
                //特殊处理测试读取一个数据的ACK
                var r = new TestReadOneTimeReply(buffBytes);
                _readAllDataLength = r.DataBlockLength;
                _minPacketSize = 0;
                return r;
            }
            // Here no bulk read is active, but _minPacketSize can still be 0 after a 0x8100 reply
            // that announced a length of 0. This reset puts it back to 6 before any other reply is
            // parsed.
            ClearBuff();
            //先检测先捡最大的分支
            switch (cmd)
            {
                // 0x8102 to 0x8104 are tested before the range check below because they are above
                // 0x8040. The net-settings switch would otherwise catch them and return null.
                case 0x8102:
                    reply = new TestWriteOneTimeReply(buffBytes);
                    return reply;

                case 0x8103:
                    reply = new TestWriteOneTimeDataReply(buffBytes);
                    return reply;
                case 0x8104:
                    reply = new CpsConnectReply(buffBytes);
                    return reply;
            }

            // Every command from 0x8040 upward that reaches this point ends here. Values not
            // listed, such as 0x804A or 0x8101, return null without reaching the lower switch.
            if (cmd >= 0x8040)
            {
                switch (cmd)
                {
                    case 0x8040:
                        reply = new WriteNetIdReply(buffBytes);
                        break;

                    case 0x8041:
                        reply = new ReadNetIdReply(buffBytes);
                        break;

                    case 0x8042:
                        reply = new WriteNetUserInfoReply(buffBytes);
                        break;

                    case 0x8043:
                        reply = new ReadNetUserInfoReply(buffBytes);
                        break;

                    case 0x8044:
                        reply = new WriteNetGroupInfoReply(buffBytes);
                        break;

                    case 0x8045:
                        reply = new ReadNetGroupInfoReply(buffBytes);
                        break;

                    case 0x8046:
                        reply = new WriteNetIpInfoReply(buffBytes);
                        break;

                    case 0x8047:
                        reply = new ReadNetIpInfoReply(buffBytes);
                        break;

                    case 0x8048:
                        reply = new WriteNetApnInfoReply(buffBytes);
                        break;

                    case 0x8049:
                        reply = new ReadNetApnInfoReply(buffBytes);
                        break;
                }
                return reply;
            }

            // Covers the commands below 0x8040. Values with no case, such as 0x8003 to 0x800E,
            // 0x801F, 0x8020 or any request code below 0x8000, leave reply null.
            switch (cmd)
            {
                case 0x8000:
                    reply = new BasicInfoReadReply(buffBytes);
                    break;

                case 0x8001:
                    reply = new CpsModeEnterReply(buffBytes);
                    break;

                case 0x8002:
                    reply = new CpsModeExitReply(buffBytes);
                    break;

                //----------------------------------------------
                case 0x800F:
                    reply = new BasicSettingsWriteReply(buffBytes);
                    break;

                case 0x8010:
                    reply = new BasicSettingsReadReply(buffBytes);
                    break;

                //----------------------------------------------
                case 0x8011:
                    reply = new ChannelinfoWriteReply(buffBytes);
                    break;

                case 0x8012:
                    reply = new ChannelInfoReadReply(buffBytes);
                    break;

                case 0x8013:
                    reply = new ChannelNameWriteReply(buffBytes);
                    break;

                case 0x8014:
                    reply = new ChannelNameReadReply(buffBytes);
                    break;

                //----------------------------------------------
                case 0x8015:
                    reply = new WriteNameReply(buffBytes);
                    break;

                case 0x8016:
                    reply = new ReadNameReply(buffBytes);
                    break;

                //----------------------------------------------
                case 0x8017:
                    reply = new PCallCountWriteReply(buffBytes);
                    break;

                case 0x8018:
                    reply = new PCallAppendReply(buffBytes);
                    break;

                case 0x8019:
                    reply = new PCallCountReadReply(buffBytes);
                    break;

                case 0x801A:
                    reply = new PCallInfoReadReply(buffBytes);
                    break;

                //----------------------------------------------
                case 0x801B:
                    reply = new GCallCountWriteReply(buffBytes);
                    break;

                case 0x801C:
                    reply = new GCallAppendReply(buffBytes);
                    break;

                case 0x801D:
                    reply = new GCallCountReadReply(buffBytes);
                    break;

                case 0x801E:
                    reply = new GCallReadReply(buffBytes);
                    break;

                //----------------------------------------------
                case 0x8021:
                    reply = new FastMsgCountWriteReply(buffBytes);
                    break;

                case 0x8022:
                    reply = new FastMsgCountReadReply(buffBytes);
                    break;

                case 0x8023:
                    reply = new FastMsgWriteReply(buffBytes);
                    break;

                case 0x8024:
                    reply = new FastMsgReadReply(buffBytes);
                    break;

                //----------------------------------------------
                case 0x8025:
                    reply = new ButtonInfoSetReply(buffBytes);
                    break;

                case 0x8026:
                    reply = new ButtonInfoReadReply(buffBytes);
                    break;

                //----------------------------------------------
                case 0x8027:
                    reply = new ScanListCountWriteReply(buffBytes);
                    break;

                case 0x8028:
                    reply = new ScanListCountReadReply(buffBytes);
                    break;

                case 0x8029:
                    reply = new ScanListWriteReply(buffBytes);
                    break;

                case 0x802A:
                    reply = new ScanListReadReply(buffBytes);
                    break;

                case 0x802B:
                    reply = new CpsPasswordReply(buffBytes);
                    break;
            }

            return reply;
        }

        /// <summary>
        /// Static so that code holding no parser instance can end a bulk read. It zeroes all three
        /// counters and restores the normal minimum size.
        /// </summary>
        public static void ClearBuff()
        {
            _minPacketSize = NormalMinPackSize;
            _readAllDataLength = 0;
            _recCount = 0;
            _recLen = 0;
        }

        #endregion ----------------------

        /// <summary>
        /// Compares two arrays element by element. Two empty arrays are equal, arrays of different
        /// lengths are not, and a null argument throws when its Length is read.
        /// </summary>
        public static Boolean IsByteArraryEquals(byte[] b1,byte[] b2)
        {
            if (b1.Length != b2.Length) return false;
            for (int i = 0; i < b1.Length; i++)
            {
                if (b1[i] != b2[i]) return false;
            }
            return true;
        }
    }
}

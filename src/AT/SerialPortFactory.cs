/*
 * Static entry point for an AT session with the radio over a serial port. InitSerial first lets
 * PreProc read the command and reply addresses, then replaces the HostIo in SerialWay, connects
 * with DMOCONNECT and enters test mode. TryCloseSerialPort leaves test mode, disconnects and
 * clears SerialWay. SendGetAT turns a command into text, sends it through HostIo and parses the
 * reply. SendSetAT also requires a success result in that reply.
 */
using Ralmevik.Cps.AT;
using Ralmevik.Cps.Data;
using Ralmevik.Host.HostSerialPort;
using System;
using System.IO.Ports;

namespace Ralmevik.Cps.AT
{
    public class SerialPortFactory
    {
        public static Action<object> SerialPortOpend;
        public static Action<object> DeviceConnected;
        public static Action<object> Disconnected;

        internal static HostIo SerialWay { get; set; }
        public static Action<object> SetFormFunctionValue { get; set; }



        internal SerialPortFactory(HostIo serialWay)
        {
            SerialWay = serialWay;
        }

        internal SerialPortFactory()
        {
        }

        public static bool InitSerial(string serialPortName, int baudRate, bool isRead)
        {
            // The address lookup uses Settings.PortName, while the HostIo created below uses
            // serialPortName.
            PreProc preProc = new PreProc(Settings.PortName);
            preProc.Start();//获取上下行地址
            // Start runs its whole chain before returning, so a zero here means a step failed or a
            // read gave 0, and nothing else is set up.
            if (PreProc.CpsCommandAddress == 0 || PreProc.CpsSummaryAddress == 0)
            {
                return false;
            }
            if (SerialWay != null)
            {
                SerialWay.Close();
            }
            SerialWay = new HostIo(serialPortName);
            SerialWay.Open();
            SerialPortOpend?.Invoke(null);

            // Each call adds one more empty handler to the static delegate.
            SetFormFunctionValue += resultDataModule =>
            {
            };
                if (TryConnectAndInit())
            {
                return true;
            }
            // After a failed connect, it still tries to leave test mode and disconnect before
            // returning false.
            TryCloseSerialPort();
            return false;
        }
         /// <summary>
        /// 读授权码
        /// </summary>
        /// <returns></returns>
        public static string ReadFileByte()
        {
            string replyStr = string.Empty;
            var baseCommand = ATCmdSimple.Create(ATCmdSimple.SimpleCmds.GETSQLEVEL);
            // Up to three sends, each a single try. The first reply of the expected type wins;
            // otherwise an empty string is returned.
            for (int tryTimes = 0; tryTimes < 3; tryTimes++)
            {
                var r = SendGetAT(baseCommand,1);
                if (r is ATReply_GETAUTHFILE)
                    return (r as ATReply_GETAUTHFILE).Value.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// 写授权码
        /// </summary>
        /// <param name="desCode"></param>
        public static bool WriteFileByte(string desCode)
        {
            // True only when the device answers with the same command and a success result, as
            // SendSetAT checks.
            return SendSetAT(new ATCmd_SETAUTHFILE(desCode));
        }

        internal static bool TryConnectAndInit()
        {
            var cmd_connect = ATCmdSimple.Create(ATCmdSimple.SimpleCmds.DMOCONNECT);
            // A reply counts only if it names the same command that was sent.
            var r = SendGetAT(cmd_connect);
            // The third attempt makes a single try and passes 1000 as the delay.
            if (r == null || r.Command != cmd_connect.Command)
            {
                r = SendGetAT(cmd_connect);
                if (r == null || r.Command != cmd_connect.Command)
                {
                    r = SendGetAT(cmd_connect, 1, 1000);
                    if (r == null || r.Command != cmd_connect.Command)
                    {
                        return false;
                    }
                }
            }

            var r_connect = r as ATReply_DMOCONNECT;
            // A parsed DMOCONNECT reply must also report Normal; any other result ends the
            // connect.
            if (r_connect == null || r_connect.Result != ATReply_DMOCONNECT.DMOCONNECTResult.Normal)
            {
                //连接返回失败
                return false;
            }

            var cmd_testmode = new ATCmd_DMOTESTMODE(true);
            // && stops at the first success, so test mode is requested at most three times, each
            // with SendSetAT's own three tries.
            if (!SendSetAT(cmd_testmode) && !SendSetAT(cmd_testmode) && !SendSetAT(cmd_testmode))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the command text up to tryTimes times and returns the first reply the factory can
        /// parse from a successful send, or null. Zero or fewer tries return null without sending.
        /// delay is handed to SendLineAndRcv.
        /// </summary>
        private static ATReplyBase SendGetAT(ATCmdBase cmd, int tryTimes = 1, int delay = 0)
        {
            var toSend = cmd.ToCmdString();
            if (tryTimes == 0)
                return null;
            while (tryTimes > 0)
            {
                tryTimes--;
                var result = SerialWay.SendLineAndRcv(toSend, delay);
                if (result.ResultType == ResultType.Success)
                {
                    var parser = ATReplyFactory.Parser(result.ResultText, false, toSend);
                    if (parser != null)
                        return parser;
                }
            }
            return null;
        }
        private static bool SendSetAT(ATCmdBase cmd, int delay = 0)
        {
            const int retry = 3;
            // Three tries, with a delay of 0 whatever the argument is.
            var r = SendGetAT(cmd, retry,0);
            if (r == null || r.Command != cmd.Command)
                return false;
            var r_with_reply_result = r as ATReply_WithReplyResult;
            // A reply without a result field counts as failure even when the command matches.
            if (r_with_reply_result == null)
                return false;

            return r_with_reply_result.Result == ATReply_WithReplyResult.ATReplyResult.Succes;
        }

        public static bool TryCloseSerialPort()
        {
            var cmd_testmode = new ATCmd_DMOTESTMODE(false);
            // Up to three rounds. In each round, disconnect is sent only after test mode off has
            // succeeded, and every send gets three tries.
            for (int i = 0; i < 3; i++)
            {
                if (SendSetAT(cmd_testmode) &&
                    SendSetAT(ATCmdSimple.Create(ATCmdSimple.SimpleCmds.DMODISCONNECT)))
                {
                    // SerialWay is closed and cleared only after both commands succeed. If every
                    // round fails, it stays as it was and false is returned.
                    if (SerialWay != null)
                    {
                        SerialWay.Close();
                        SerialWay = null;
                    }
                    Disconnected?.Invoke(null);
                    return true;
                }
            }
            return false;
        }
 
        internal class ATCmd_SETAUTHFILE : ATCmdBase
        {
            #region impl
            public override string ToCmdString()
            {
                // Builds the AT prefix, '+', SETAUTHKEY, '=', the code and CRCHAR, with AT and
                // CRCHAR taken from ATCmdBase.
                return string.Format("{0}+{1}={2}{3}", AT, Command, code, CRCHAR);
            }

            public override string Command { get { return "SETAUTHKEY"; } }

            public string code { get; set; }
            #endregion

            public ATCmd_SETAUTHFILE(string desCode)
            {
                code = desCode;
            }
        }
    }
}

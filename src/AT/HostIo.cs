/*
 * Sends one AT command text to the radio through device memory and reads back its reply, as a
 * chain of host tasks joined by TaskFinished handlers. SendLineAndRcv writes 0 to address 5 and
 * then writes the command text to the command address. The handler then writes 0xA5 to address 5,
 * waits, and reads a reply from the summary address, with the length chosen from the command name.
 * The last handler sets strReply and ReplyFlag, which SendLineAndRcv reads once the chain has
 * returned. Each task opens its own port using Sp's name.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Ralmevik.Cps.Data;
using Ralmevik.Host.Contact;


namespace Ralmevik.Cps.AT
{
    class HostIo
    {
        public SerialPort Sp;
        /// <summary>
        /// Reply text of the last command. It is cleared at the start of each send and set by the
        /// reply handler.
        /// </summary>
        private string strReply = "";
        public bool ReplyFlag;
        /// <summary>
        /// Length passed to the reply read, set for each command by GetResulfCount.
        /// </summary>
        private uint count = 20;
        /// <summary>
        /// Kept so the reply step can choose the longer wait for DMOCHSWITCH commands.
        /// </summary>
        private string CurrentCode = "";
        /// <summary>
        /// PreProc overwrites both addresses with the values it reads from the device.
        /// </summary>
        public static uint _CpsCommandAddress = 0x82025BCC;
        public static uint _CpsSummaryAddress = 0x82025AF4;
        private ReadATCmandReply ReadATCmandReplyTask { get; set; }

        /// <summary>
        /// 使用给定的串口名初始化
        /// </summary>
        /// <param name="portName"></param>
        public HostIo(string portName)
            : this(new SerialPort(portName))
        {
        }

        public void Close()
        {
            // Does nothing when the port is closed; otherwise both buffers are discarded before
            // closing.
            if (!Sp.IsOpen)
                return;
            Sp.DiscardInBuffer();
            Sp.DiscardOutBuffer();
            Sp.Close();
        }

        public void Open()
        {
          
        }
        /// <summary>
        /// 使用给定的串口初始化
        /// </summary>
        /// <param name="sp"></param>
        public HostIo(SerialPort sp)
        {
           
            Sp = sp;

            // The port is configured here but not opened, because each task opens its own port by
            // name.
            Sp.ReadTimeout = 220;
            Sp.WriteTimeout = 4000;
            Sp.WriteBufferSize = 100;
            Sp.ReadBufferSize = 100;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="text"></param>
        /// <param name="rcvInterval"></param>
        public SendLineAndRcvResult SendLineAndRcv(string text, int rcvInterval = 0)
        {
            // The write of 0 to address 5 comes before the command text is placed.
            CpsWriteCommandHost cmandStart = new CpsWriteCommandHost(Sp.PortName, 5//复位
                   , 0);//芯片状态
            WriteATCmand cmd = new WriteATCmand(Sp.PortName,
                PreProc.CpsCommandAddress)
            {
                cmdCode = text
            };
            CurrentCode = text;
            ReplyFlag = false;
            strReply = "";
            // The read length must be known before the chain starts, because the reply step reads
            // with count.
            count = GetResulfCount(text);
            // Only the command task gets a handler. The write to address 5 has no handler, so the
            // command write runs whatever that write's result was.
            cmd.TaskFinished += _Active_TaskFinished;
            cmandStart.TryExecute(1);
            // TryExecute raises TaskFinished before it returns. The 0xA5 write, the wait and the
            // reply read therefore all run inside this call, and ReplyFlag is final when it
            // returns.
            cmd.TryExecute(1);
            // ReplyFlag and strReply are cleared before the chain runs. If a step fails before the
            // reply handler runs, the flag stays false and the text stays empty.
            if (ReplyFlag)
                return new SendLineAndRcvResult()
                {
                    ResultType = ResultType.Success,
                    ResultText = strReply
                };
            else
                return new SendLineAndRcvResult()
                {
                    ResultType = ResultType.Error,
                    ResultText = strReply
                };
        }


        private void _Active_TaskFinished(object sender, HostTaskEventArgs e)
        {
            // A failed command write ends the chain here and leaves ReplyFlag false.
            if (!e.Success)
                return;
            // Writes 0xA5 to address 5 once the command text is in place.
            CpsWriteCommandHost cmandReply = new CpsWriteCommandHost(Sp.PortName, 5//复位
                    , 0xA5);//芯片状态
            cmandReply.TaskFinished += _CmandReply_TaskFinished1;
            cmandReply.TryExecute(1);
        }

        private void _CmandReply_TaskFinished1(object sender, HostTaskEventArgs e)
        {
            if (!e.Success)
                return;
            // Waits 1000 ms for DMOCHSWITCH commands and 200 ms for all others before reading the
            // reply.
            Thread.Sleep(CurrentCode.Contains("DMOCHSWITCH") ? 1000 : 200);
            // Kept in a property so the analysis handler can take its payload.
            ReadATCmandReplyTask = new ReadATCmandReply(Sp.PortName,
                                                               PreProc.CpsSummaryAddress, (int)count);
            ReadATCmandReplyTask.TaskFinished += _CmandAnalysis_TaskFinished1;
            ReadATCmandReplyTask.TryExecute(1);
        }

        private void _CmandAnalysis_TaskFinished1(object sender, HostTaskEventArgs e)
        {
            if (!e.Success)
                return;
            try
            {
                // Cleared again so that only a reply parsed in this handler counts.
                ReplyFlag = false;
                strReply = "";
                byte[] resultData = ReadATCmandReplyTask.DataPayLoad;
                if (resultData == null)
                {
                    Console.Write("找不到回复的文件\r\n");
                }
                else
                {
                    // Decodes with the system default code page and splits on CR LF, keeping the
                    // second part. For example, "\r\nabc\r\n" splits into "", "abc" and "", so
                    // strReply becomes "\r\nabc\r\n". With fewer than three parts, ReplyFlag stays
                    // false.
                    string[] sReceiveStr = System.Text.Encoding.Default.GetString(resultData).Split(new[] { "\r\n" },
                        StringSplitOptions.None);
                    if (sReceiveStr.Length >= 3)
                    {
                        strReply = "\r\n" + sReceiveStr[1] + "\r\n";
                        ReplyFlag = true;
                    }
                }
                // Deletes these three files from the application's startup folder when they exist.
                if (File.Exists(Application.StartupPath + "\\ReadATCmandReply.bin"))
                    File.Delete(Application.StartupPath + "\\ReadATCmandReply.bin");
                if (File.Exists(Application.StartupPath + "\\CpsReadActive.bin.bin"))
                    File.Delete(Application.StartupPath + "\\CpsReadActive.bin.bin");
                if (File.Exists(Application.StartupPath + "\\WriteATCmand.bin.bin"))
                    File.Delete(Application.StartupPath + "\\WriteATCmand.bin.bin");
            }
            catch (Exception exps)
            {
                // An exception ends the handler, and ReplyFlag and strReply keep whatever values
                // they had reached.
                string ss = "接收有误：" + exps.Message;
            }
        }

        /// <summary>
        /// Picks the reply length from the command name. It strips "AT+" and CR, cuts at the first
        /// "=", and looks the name up, with unknown names giving 30. For example,
        /// "AT+DMOSETMIC=1\r" becomes "DMOSETMIC" and gives 20.
        /// </summary>
        private uint GetResulfCount(string text)
        {
            uint a = 30;
                //获取指令
                string tempStr = text.Replace("AT+", "").Replace("\r", "");
                int index = tempStr.IndexOf("=");//计算右边是否带=
                string comStr = tempStr;
                if (index != -1)
                    comStr = tempStr.Substring(0, index);
            switch (comStr)
                {
                    case "DMOCONNECT":
                        a = 17;
                        break;
                    case "DMOTESTMODE":
                        a = 18;
                        break;
                    case "DMORLIC":
                        a = 27;
                        break;
                    case "DMOGETVAFC":
                        a = 21;
                        break;
                    case "DMOGETRSSIPARAM":
                        a = 26;
                        break;
                    case "DMOGETLNAOFFS":
                        a = 24;
                        break;
                    case "DMORDRSSI":
                        a = 24;
                        break;
                    case "DMOGETFREQBANDNUM":
                        a = 27;
                        break;
                    case "DMOGETFREQBANDVAL":
                        a = 222;
                        break;
                    case "GETPOWERAPCGAIN":
                        a = 47;
                        break;
                    case "GETPOWERAMPGAIN":
                        a = 47;
                        break;
                    case "DMOSETGROUP":
                        a = 18;
                        break;
                    case "SETPOWERAPCGAIN":
                        a = 22;
                        break;
                    case "SETPOWERAMPGAIN":
                        a = 22;
                        break;
                    case "DMOSETVAFC":
                        a = 17;
                        break;
                    case "DMOSETVOLUMELEVEL":
                        a = 24;
                        break;
                    case "DMOSETMIC":
                        a = 20;
                        break;
                    case "DMOSETVOLUME":
                        a = 19;
                        break;
                    case "DMOPTT":
                        a = 13;
                        break;
                    case "DMOSETFREQBANDNUM":
                        a = 24;
                        break;
                    case "DMOSETFREQBANDVAL":
                        a = 24;
                        break;
                    case "DMOSAVEPARAM":
                        a = 19;
                        break;
                    case "DMODISCONNECT":
                        a = 20;
                        break;
                    case "DMOGETRXBER":
                        a = 32;
                        break;
                    case "DMOGETCURRCH":
                        a = 64;
                        break;
                    case "DMR_GETTXSYMDEV":
                        a = 64;
                        break;
                    case "GETPROFILERAMPS":
                        a = 64;
                        break;
                    case "GETANAMODFDEVMAX":
                        a = 64;
                        break;
                    case "GETSQLEVEL":
                        a = 24;
                        break;
                }
            return a;
        }
    }

    /// <summary>
    /// Outcome of one send: the reply text and whether a reply line was found.
    /// </summary>
    class SendLineAndRcvResult
    {
        public string ResultText { get; set; }
        public ResultType ResultType { get; set; }
    }



}

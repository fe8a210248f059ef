/*
 * Turns a raw reply string from the device into a typed reply object. Parser upper-cases the text,
 * requires it to start and end with CR LF, strips those and the leading '+', and splits on ':'
 * into a command name and a parameter. The name picks the reply class, and the parameter part,
 * when present, is handed to that object's ParseParamsFromText.
 */
using System;

namespace Ralmevik.Cps.AT
{
    class ATReplyFactory
    {
        public static ATReplyBase Parser(string str, bool isSe, string sendCmd)
        {
            string cmd = str.ToUpper();
            // Text not framed by CR LF at both ends yields null, e.g. "+DMOCONNECT:0" without the
            // CR LF pairs.
            if (!cmd.StartsWith(FLAG) || !cmd.EndsWith(FLAG))
                return null;
            // Worked example: "\r\n+DMOCONNECT:0\r\n" becomes ["DMOCONNECT", "0"]. Replace removes
            // every CR LF pair, not only the outer ones.
            var paramsText = cmd.Replace(FLAG, "").TrimStart(new char[] { '+' }).Split(new char[] { ':' });

            string cmdText = paramsText[0];

            // When isSe is set and both the sent command and the reply mention DMOSETGROUP, the
            // reply is split on the command name instead of on ':'. paramsText[1] then holds
            // everything after DMOSETGROUP, with ':' and '+' removed.
            if (isSe && sendCmd.Contains("DMOSETGROUP") && cmd.Contains("DMOSETGROUP"))
            {

                paramsText = cmd.Replace(FLAG, "").Replace("+", "").Replace("DMOSETGROUP", "*").Replace(":", "").Split(new char[] { '*' });
                cmdText = "DMOSETGROUP";
            }
            ATReplyBase cmdBase = null;
            // Names not listed here leave cmdBase null, and that null is returned.
            switch (cmdText)
            {
                case "DMOCONNECT":
                    cmdBase = new ATReply_DMOCONNECT();
                    break;
                case "DMODISCONNECT":
                    cmdBase = new ATReply_DMODISCONNECT();
                    break;
                case "DMOTESTMODE"://AT+DMOTESTMODE=1
                case "DMOSETGROUP":
                case "DMOSETPWRSAVELV"://AT+DMOSETPWRSAVELV=0
                case "DMOSETMIC"://\r\n+DMOSETMIC:0\r\n
                case "DMOSETVOLUME"://\r\n+DMOSETVOLUME:0\r\n
                case "DMOSETVOX"://\r\n+DMOSETVOX:0\r\n
                case "DMOSENDDATA"://\r\n+DMOSENDDATA:0\r\n
                case "DMOSETAPC":
                case "DMOFREQERR":
                case "DMOSETSN"://\r\n+DMOSETSN:SN1427369590\r\n
                case "DMOPTT":
                case "DMOSETVAFC":
                case "DMOSETRSSIPARAM":
                case "DMOSETLNAOFFS":
                case "DMOSAVEPARAM":
                case "DMOSETSMARTLO":
                case "DMOSETFREQBANDNUM":
                case "DMOSETFREQBANDVAL":
                case "SETEFLTRXADJ":
                case "SETPOWERAPCGAIN":
                case "SETPOWERAMPGAIN":
                case "SETPOWERAPCSW":
                case "DMOSETVOLUMELEVEL":
                case "DMOSETCTCDCS":
                case "DMOSETCHFREQ":
                case "DMR_ADJTXSYMDEV":
                case "ADJANAMODFDEVMAX":
                case "SETPROFILERAMPSSHIFT":
                case "SETPROFILERAMPSDWPOS":
                case "DMOSETPOWER":
                case "DMOCHSWITCH":
                case "SETBATTADJUST":
                case "SETMICOPEN":
                case "SETMICCLOSE":
                case "SETAUTHKEY":
                    // All these replies have the same shape, a single result code, so one class
                    // holds them and uses the matched name as its Command.
                    cmdBase = new ATReply_WithReplyResult(cmdText);
                    break;
                case "GETAUTHFILE":
                    cmdBase = new ATReply_GETAUTHFILE();
                    break;
            }

            // Only the second split part is parsed, and any further ':'-separated parts are
            // ignored.
            if (cmdBase != null && paramsText.Length > 1)
            {
                cmdBase.ParseParamsFromText(paramsText[1]);
            }
            return cmdBase;
        }


        private bool CmdCheck(string RxCmd, string TxCmd)
        {
            if (RxCmd != TxCmd)
            {
                return false;
            }
            return true;
        }

        public static char CR = Convert.ToChar(ATCmdBase.CR);
        public static char LF = Convert.ToChar(ATCmdBase.LF);
        /// <summary>
        /// The CR LF marker that every reply must begin and end with.
        /// </summary>
        public static string FLAG = string.Format("{0}{1}", CR, LF);
    }
}

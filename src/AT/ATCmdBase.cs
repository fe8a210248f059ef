/*
 * Builds outgoing AT command frames. A subclass supplies the command name, ToCmdString formats it
 * as AT+NAME followed by a carriage return, and ToBytes encodes that text as ASCII and appends one
 * more CR byte.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.AT
{
    public abstract class ATCmdBase
    {
        public const string AT = "AT";
        public static char CRCHAR = Convert.ToChar(CR);
        public static char LFCHAR  = Convert.ToChar(LF);
        public const byte CR = 0x0D;//13
        public const byte LF = 0x0A;//10

        /// <summary>
        /// Defaults to the runtime type name, so a subclass that does not override this sends its
        /// class name as the command.
        /// </summary>
        public virtual string Command { get { return this.GetType().Name; } }

        public virtual string ToCmdString()
        {
            // AT+CMDTXT\r
            return string.Format("{0}+{1}{2}", AT, Command, CRCHAR);
        }


        public virtual byte[] ToBytes()
        {
            string cmd = ToCmdString();
            byte[] dataBytes = Encoding.ASCII.GetBytes(cmd);

            // One extra byte for the trailing CR. ToCmdString already ends in CR, so the frame
            // ends in two, e.g. AT+X\r\r.
            int length = dataBytes.Length + 1;
            byte[] data = new byte[length];

            Array.Copy(dataBytes, data, dataBytes.Length);

            data[length - 1] = CR;

            return data;
        }
    }
}

/*
 * Sends AT commands that carry no parameters. The command text is either passed in directly or
 * taken from a SimpleCmds member name, and the base class frames it as AT+NAME plus CR.
 */
namespace Ralmevik.Cps.AT
{
    public sealed class ATCmdSimple : ATCmdBase
    {
        public enum SimpleCmds : int
        {
            DMOCONNECT,
            DMOVERQ,
            DMORLIC,

            DMOGETVAFC,
            DMOGETRSSIPARAM,
            DMOGETLNAOFFS,
            DMORDRSSI,
            DMOSAVEPARAM,
            DMODISCONNECT,

            DMOGETRXBER,
            DMOGETFREQBANDNUM,
            DMOGETFREQBANDVAL,
            DMOGETCURRCH,

            DMR_GETTXSYMDEV,
            GETANAMODFDEVMAX,
            GETPROFILERAMPS,
            GETSQLEVEL,
            GETAUTHFILE
        }

        private string _cmd;
        public override string Command { get { return _cmd; } }

        public ATCmdSimple(string cmd)
        {
            this._cmd = cmd;
        }

        /// <summary>
        /// Uses the enum member's name as the command, e.g. SimpleCmds.DMOVERQ gives AT+DMOVERQ\r.
        /// </summary>
        public static ATCmdSimple Create(SimpleCmds type)
        {
            return new ATCmdSimple(type.ToString());
        }
    }
}

/*
 * Builds the test-mode command with a 0 or 1 argument, e.g. true gives AT+DMOTESTMODE=1 followed
 * by CR.
 */
namespace Ralmevik.Cps.AT
{
    public class ATCmd_DMOTESTMODE : ATCmdBase
    {
        public override string Command { get { return "DMOTESTMODE"; } }

        public byte IsEnter { get; private set; }

        public ATCmd_DMOTESTMODE(bool isEnter)
        {
            this.IsEnter = (byte)(isEnter ? 1 : 0);

        }

        public override string ToCmdString()
        {
            return string.Format("{0}+{1}={2}{3}", AT, Command, IsEnter, CRCHAR);
        }
    }
}

/*
 * Generic reply for commands whose answer is a single result code, and it keeps the command name
 * it was created with.
 */
namespace Ralmevik.Cps.AT
{
    class ATReply_WithReplyResult : ATReplyBase
    {
        public enum ATReplyResult : byte
        {
            Succes = 0,
            ExceptionOrError = 1
        }

        string _cmd;
        public override string Command
        {
            get { return _cmd; }
        }


        public ATReplyResult Result { get; set; }


        public ATReply_WithReplyResult(string cmd)
        {
            this._cmd = cmd;
        }

        public override void ParseParamsFromText(string cmdTxt)
        {
            if (string.IsNullOrEmpty(cmdTxt))
                return;
            // "0" means success and any other non-empty text means error. Empty text leaves Result
            // at its default, Succes.
            Result = cmdTxt == "0" ? ATReplyResult.Succes : ATReplyResult.ExceptionOrError;
        }
    }
}

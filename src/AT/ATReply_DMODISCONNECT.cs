/*
 * Holds the parsed DMODISCONNECT reply as a success or failure code.
 */
namespace Ralmevik.Cps.AT
{
    class ATReply_DMODISCONNECT : ATReplyBase
    {
        public enum DMODISCONNECTResult : byte
        {
            Successed = 0,
            Failed = 1
        }

        public override string Command
        {
            get { return "DMODISCONNECT"; }
        }


        public DMODISCONNECTResult Result { get; set; }

        public override void ParseParamsFromText(string cmdTxt)
        {
            if (string.IsNullOrEmpty(cmdTxt))
                return;
            // Only "0" counts as success, and any other non-empty text is Failed. Empty text
            // leaves the default, Successed.
            Result = cmdTxt == "0" ? DMODISCONNECTResult.Successed : DMODISCONNECTResult.Failed;
        }
    }
}

/*
 * Holds the parsed DMOCONNECT reply as a connection state code.
 */
namespace Ralmevik.Cps.AT
{
    class ATReply_DMOCONNECT : ATReplyBase
    {
        public enum DMOCONNECTResult : byte
        {
            Normal = 0,
            Sending = 1
        }

        public override string Command
        {
            get { return "DMOCONNECT"; }
        }


        public DMOCONNECTResult Result { get; set; }

        public override void ParseParamsFromText(string cmdTxt)
        {
            if (string.IsNullOrEmpty(cmdTxt))
                return;
            // Only "0" maps to Normal, and any other non-empty text, e.g. "1" or "2", maps to
            // Sending. Empty text leaves Result at its default, Normal.
            Result = cmdTxt == "0" ? DMOCONNECTResult.Normal : DMOCONNECTResult.Sending;
        }
    }
}

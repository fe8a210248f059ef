/*
 * Holds the GETAUTHFILE reply as a 16-bit number parsed from its parameter text.
 */
using Ralmevik.Cps.AT;

namespace Ralmevik.Cps.AT
{
    class ATReply_GETAUTHFILE : ATReplyBase
    {
        public override string Command
        {
            get { return "GETAUTHKEY"; }
        }
        public ushort Value
        {
            get;
            set;
        }

        public override void ParseParamsFromText(string cmdTxt)
        {
            // ushort.Parse throws on empty, non-numeric or out-of-range text, e.g. "70000".
            this.Value = ushort.Parse(cmdTxt);
        }
    }
}

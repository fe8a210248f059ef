/*
 * Base for parsed device replies. The reply text is +NAME, subclasses fill their fields from the
 * parameter text, and ToBytes wraps the text in CR LF on both sides.
 */
namespace Ralmevik.Cps.AT
{
    internal abstract class ATReplyBase : ATCmdBase
    {
        public override string ToCmdString()
        {
            return "+" + this.Command;
        }
        public virtual void ParseParamsFromText(string cmdTxt)
        {
        }

        public override byte[] ToBytes()
        {
            string cmd = ToCmdString();
            byte[] dataBytes = System.Text.Encoding.ASCII.GetBytes(cmd);

            // Two bytes for the leading CR LF and two for the trailing CR LF, which is why the
            // text is copied in at offset 2.
            int length = dataBytes.Length + 4;
            byte[] data = new byte[length];

            System.Array.Copy(dataBytes, 0, data, 2, dataBytes.Length);
            data[0] = ATCmdBase.CR;
            data[1] = ATCmdBase.LF;

            data[length - 2] = ATCmdBase.CR;
            data[length - 1] = ATCmdBase.LF;
            return data;
        }
    }
}

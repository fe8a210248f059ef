/*
 * Sends a password check as a one-byte length followed by the ASCII password bytes, and records
 * whether the reply accepts it.
 */
using System;
using System.IO;
using System.Text;

namespace Ralmevik.Cps.Host.Read
{
  public class CheckPasswordDataTask : HostTaskBase
  {
    public bool IsRightPassword { get; private set; }
    public ushort ReplyCmd = 0x802B;
    public ushort SendCmd = 0x002B;

    /// <summary>
    /// CPS检查密码
    /// </summary>
    public CheckPasswordDataTask(string password)
    {
      IsExtueSuccess = true;
      base.SendCmd = SendCmd;
      base.ReplyCmd = ReplyCmd;

      // A null or empty password becomes eight zero bytes, which gives the nine-byte payload 8, 0,
      // ..., 0; "1234" gives 4 followed by the four character bytes.
      byte[] pwdBytes = string.IsNullOrEmpty(password) ? new byte[8] : Encoding.ASCII.GetBytes(password);
      byte[] lenByte = {(byte) pwdBytes.Length};
      byte[] sendByte = new byte[pwdBytes.Length + 1];

      Array.Copy(lenByte, sendByte, lenByte.Length);
      Array.Copy(pwdBytes, 0, sendByte, lenByte.Length, pwdBytes.Length);

      SendBytes = sendByte;
    }

    protected override void ParseResult(BinaryReader r)
    {
      byte result = r.ReadByte();

      // Both 1 and 2 count as accepted; these are Confirm_Low and Confirm in
      // ReadCommandReplyTask.ReadReply.
      IsRightPassword = (result == 0x01 || result == 0x02); //密码正确
    }
  }
}

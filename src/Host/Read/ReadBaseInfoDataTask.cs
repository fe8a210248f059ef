/*
 * Sends a request with no payload and keeps the reply as BaseInfoBytes, two bytes shorter than
 * HostIO's receive buffer.
 */
using System.IO;
using Ralmevik.Host;

namespace Ralmevik.Cps.Host.Read
{
  public class ReadBaseInfoDataTask : HostTaskBase
  {
    public byte[] BaseInfoBytes { get; private set; }

    public ushort ReplyCmd = 0x8000;
    public ushort SendCmd;

    public ReadBaseInfoDataTask()
    {
      IsExtueSuccess = true;
      // SendCmd has no initializer, so base.SendCmd is set to 0.
      base.SendCmd = SendCmd;
      base.ReplyCmd = ReplyCmd;

      SendBytes=null;
    }

    protected override void ParseResult(BinaryReader r)
    {
      BaseInfoBytes = r.ReadBytes(HostIO.Instance.ReceiveData.Length - 2);
    }
  }
}

/*
 * Sends command 0x0104 with no payload and sets Connect when the first reply byte is 1; any other
 * value leaves it false.
 */
using System.IO;

namespace Ralmevik.Cps.Host.Read
{
  public class HandShakeDataTask : HostTaskBase
  {
    public bool Connect { get; private set; }
    public byte[] SendBytes { get; set; }

    public ushort ReplyCmd = 0x8104;
    public ushort SendCmd = 0x0104;

    public HandShakeDataTask()
    {
      IsExtueSuccess = true;
      base.SendCmd = SendCmd;
      base.ReplyCmd = ReplyCmd;

      base.SendBytes = null;
    }

    protected override void ParseResult(BinaryReader r)
    {
      Connect = r.ReadByte() == 0x01;
    }
  }
}

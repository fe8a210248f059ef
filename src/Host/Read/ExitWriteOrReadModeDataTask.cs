/*
 * Mirrors EnterWriteOrReadModeDataTask with command 0x0002: it sends one byte, 0 for read and 1
 * for write, and sets IsSuccess when the reply's first byte is 1.
 */
using System.IO;

namespace Ralmevik.Cps.Host.Read
{
  public class ExitWriteOrReadModeDataTask : HostTaskBase
  {
    public bool IsSuccess { get; private set; }
    public byte[] SendBytes { get; set; }

    public ushort SendCmd = 0x0002;
    public ushort ReplyCmd = 0x8002;

    public ExitWriteOrReadModeDataTask(bool isRead)
    {
      IsExtueSuccess = true;
      base.SendCmd = SendCmd;
      base.ReplyCmd = ReplyCmd;

      base.SendBytes =new byte[]{(byte) (isRead?0x00:0x01)};
    }

    protected override void ParseResult(BinaryReader r)
    {
      this.IsSuccess = r.ReadByte() == 0x01;
    }
  }
}

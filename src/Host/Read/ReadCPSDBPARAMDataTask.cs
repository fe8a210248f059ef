/*
 * Requests a length-prefixed block with command 0x010A: a four-byte length, then that many bytes,
 * of which ReadBytes returns fewer if the reply is shorter.
 */
using System.IO;

namespace Ralmevik.Cps.Host.Read
{
  public class ReadCPSDBPARAMDataTask : HostTaskBase
  {
    public int DBLength { get; private set; }
    public byte[] DBBytes { get; private set; }

    public ushort SendCmd = 0x010A;
    public ushort ReplyCmd = 0x810A;

    public ReadCPSDBPARAMDataTask()
    {
      IsExtueSuccess = true;
      base.SendCmd = SendCmd;
      base.ReplyCmd = ReplyCmd;

      SendBytes = null;
    }

    protected override void ParseResult(BinaryReader r)
    {
      DBLength = r.ReadInt32();
      DBBytes = r.ReadBytes(DBLength);
    }
  }
}

/*
 * Sends command 0x0109 with no payload and reads the reply as a four-byte length followed by that
 * many function bytes; a negative length makes ReadBytes throw.
 */
using System.IO;

namespace Ralmevik.Cps.Host.Read
{
  public class ReadCPSFuctionDataTask : HostTaskBase
  {
    public int FuctionLength { get; private set; }
    public byte[] FuctionBytes { get; private set; }
    public byte[] SendBytes { get; set; }

    public ushort ReplyCmd = 0x8109;
    public ushort SendCmd = 0x0109;

    public ReadCPSFuctionDataTask()
    {
      IsExtueSuccess = true;
      base.SendCmd = SendCmd;
      base.ReplyCmd = ReplyCmd;

      base.SendBytes = null;
    }

    protected override void ParseResult(BinaryReader r)
    {
      FuctionLength = r.ReadInt32();
      FuctionBytes = r.ReadBytes(FuctionLength);
    }
  }
}

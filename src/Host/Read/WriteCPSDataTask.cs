/*
 * Writes a slice of data with command 0x010C and sets IsSuccess when the first reply byte is 1.
 */
using System;
using System.IO;
namespace Ralmevik.Cps.Host.Read
{
  public class WriteCPSDataTask : HostTaskBase
  {
    public bool IsSuccess = false;

    public ushort ReplyCmd = 0x810C;
    public ushort SendCmd = 0x010C;

    public WriteCPSDataTask(int dataLength, int offset, byte[] DataBytes)
    {
      IsExtueSuccess = true;
      base.SendCmd = SendCmd;
      base.ReplyCmd = ReplyCmd;

      var lenByte = BitConverter.GetBytes(dataLength);
      var offLen = BitConverter.GetBytes(offset);
      // The payload is the length, then the offset, then the data: dataLength 3, offset 16 and
      // three data bytes make 11 bytes. dataLength is sent as given, not taken from DataBytes.
      SendBytes=new Byte[lenByte.Length+offLen.Length+DataBytes.Length];

      lenByte.CopyTo(SendBytes, 0);
      offLen.CopyTo(SendBytes, lenByte.Length);

      DataBytes.CopyTo(SendBytes, lenByte.Length+offLen.Length);
    }

    protected override void ParseResult(BinaryReader r)
    {
      IsSuccess = (r.ReadByte() == 0x01);
    }
  }
}

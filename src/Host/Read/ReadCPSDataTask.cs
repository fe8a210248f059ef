/*
 * Reads a slice of data by sending its length and offset as two four-byte integers, length first,
 * and copies the returned bytes into DataBytes.
 */
using System;
using System.IO;

namespace Ralmevik.Cps.Host.Read
{
  public class ReadCPSDataTask : HostTaskBase
  {
    public int DataLength { get; private set; }
    public byte[] DataBytes { get; private set; }
    public byte[] SendBytes { get; set; }

    public ushort SendCmd = 0x010B;
    public ushort ReplyCmd = 0x810B;

    public ReadCPSDataTask(int dataLength, int offset)
    {
      IsExtueSuccess = true;
      base.SendCmd = SendCmd;
      base.ReplyCmd = ReplyCmd;

      var lenByte = BitConverter.GetBytes(dataLength);
      var offLen = BitConverter.GetBytes(offset);

      var sendbytes = new byte[lenByte.Length + offLen.Length];
      Array.Copy(lenByte, sendbytes, lenByte.Length);
      Array.Copy(offLen, 0, sendbytes, lenByte.Length, offLen.Length);

      base.SendBytes = sendbytes;
    }

    protected override void ParseResult(BinaryReader r)
    {
      DataLength = r.ReadInt32();
      // Seeking to absolute position 6 skips the two bytes after the four-byte length, so a
      // DataLength of 3 takes stream bytes 6 to 8.
      r.BaseStream.Seek(6, SeekOrigin.Begin);
      DataBytes = new byte[DataLength];
      r.Read(DataBytes, 0, DataLength);
    }
  }
}

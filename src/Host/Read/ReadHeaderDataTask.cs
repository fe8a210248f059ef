/*
 * Reads the structure header with command 0x0108. The reply holds a four-byte length, then that
 * many header bytes, which are kept in HeaderBytes and parsed in place.
 */
using System;
using System.IO;

namespace Ralmevik.Cps.Host.Read
{
  public class ReadHeaderDataTask : HostTaskBase
  {
    public int HeaderLength { get; private set; }
    public byte[] HeaderBytes { get; private set; }

    public ushort CpsDataStructVersion { get; private set; }
    public ushort DataModuleCount { get; private set; }
    public ushort DataModuleInfoOffset { get; private set; }
    public int Count { get; private set; }
    public bool ParseRez { get; private set; }
    public int BodyLength { get; private set; }

    public ushort ReplyCmd = 0x8108;
    public ushort SendCmd = 0x0108;

    public ReadHeaderDataTask()
    {
      IsExtueSuccess = true;
      base.SendCmd = SendCmd;
      base.ReplyCmd = ReplyCmd;

      SendBytes = null;
    }

    protected override void ParseResult(BinaryReader r)
    {
      HeaderLength = r.ReadInt32();
      long cur = r.BaseStream.Position;

      HeaderBytes = r.ReadBytes(HeaderLength);
      // Returns to just after the length prefix, so the tag and fields are read from the start of
      // the bytes copied into HeaderBytes.
      r.BaseStream.Seek(cur, SeekOrigin.Begin);

      var bys = r.ReadBytes(8);
      if( System.Text.Encoding.ASCII.GetString(bys, 0, bys.Length)!="AUCTUSA6")
      {
        System.Console.WriteLine("标识不正确 AUCTUSA6");
        throw new FormatException(Core.App.Instance.ModuleService.I18N.GetString("Cps.Task.DataErr"));
                
      }
      // HeaderLength now holds the two-byte value stored in the header, replacing the prefix
      // length read above.
      HeaderLength = r.ReadUInt16();//结构头ID长度
      CpsDataStructVersion = r.ReadUInt16(); //Version
      r.ReadInt32(); // Year-Month-Day
      DataModuleCount = r.ReadUInt16();
      DataModuleInfoOffset = r.ReadUInt16();
      BodyLength = r.ReadInt32();
      ParseRez = true;
    }
  }
}

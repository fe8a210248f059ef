/*
 * Reads len units from an address, keeps every received byte in ResultBytes and parses the
 * structure header at its start. Parsing checks in order that the reply is exactly four bytes per
 * unit, that it begins with the expected eight-byte ASCII tag, and that the header length plus 4
 * equals the received length. Any failed check throws FormatException with the translated
 * Cps.Task.DataErr message and leaves ParseRez false.
 */
using System.IO;
using System.IO.Ports;
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using System;
using System.Text;

namespace Ralmevik.Cps.Host.Read
{
#region Auto Generated using CodeGenerator.exe

  public class ReadAdvancedFunctionTask : ReadAddressedDataTask
  {
    #region Properties

    public ushort HeaderLength { get; private set; }

    public ushort CpsDataStructVersion { get; private set; }
    public ushort DataModuleCount { get; private set; }
    public ushort DataModuleInfoOffset { get; private set; }
    /// <summary>
    /// Hides the base Count: the base gets 1, while this property holds len and drives both
    /// ExecProcess and the length check.
    /// </summary>
    public int Count { get; private set; }
    public bool ParseRez { get; private set; }
    public int BodyLength { get; private set; }
    public byte[] ResultBytes { get; private set; }


    #endregion

    public ReadAdvancedFunctionTask(uint address, int len) : base(address, 0x0001, false)
    {
      this.Count = len;
    }

    protected override HOST_RESULT ExecProcess(SerialPort serialPort)
    {
      return HostIO.Instance.ReadAddressMemory(serialPort , Count , StartAddress , 0x02 , 0x0A );
    }

    protected override void ParseResult(BinaryReader r)
    {
      var cur = r.BaseStream.Position;

      ResultBytes = r.ReadBytes(HostIO.Instance.ReceiveData.Length);

      if(HostIO.Instance.ReceiveData.Length!= Count * 4)
      {
        System.Console.WriteLine("接受长度不是4的倍数");
        throw new FormatException(Core.App.Instance.ModuleService.I18N.GetString("Cps.Task.DataErr"));
      }

      // Rewinds to where the full-buffer read began, so the header fields are parsed from the same
      // bytes kept in ResultBytes.
      r.BaseStream.Seek(cur,SeekOrigin.Begin);

      var bys = r.ReadBytes(8);
      if(System.Text.Encoding.ASCII.GetString(bys, 0, bys.Length)!="AUCTUSA6")
      {
        System.Console.WriteLine("标识不正确 AUCTUSA6");
        throw new FormatException(Core.App.Instance.ModuleService.I18N.GetString("Cps.Task.DataErr"));                
    }

    HeaderLength = r.ReadUInt16(); //结构头ID长度

      // For a 16-unit read, 64 bytes arrive and HeaderLength must be 60.
      if(HeaderLength+4 != HostIO.Instance.ReceiveData.Length)
      {
        System.Console.WriteLine($"头部长度和接受长度不一致,头部数据解析到的头部长度{HeaderLength},本次接受到的数据长度{HostIO.Instance.ReceiveData.Length}");
        throw new FormatException(Core.App.Instance.ModuleService.I18N.GetString("Cps.Task.DataErr"));
      }

    CpsDataStructVersion = r.ReadUInt16(); //Version
    r.ReadInt32(); // Year-Month-Day
    DataModuleCount = r.ReadUInt16();
    DataModuleInfoOffset = r.ReadUInt16();
    // The fields after the tag take 16 bytes, so 24 bytes are parsed in all.
    BodyLength = r.ReadInt32();
    ParseRez = true;
    }
  }

#endregion
}

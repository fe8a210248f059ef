/*
 * Reads three units from an address and parses them, in order, as the header's address, the
 * header's length and the body's address, each a four-byte value.
 */
using System.IO;
using System.IO.Ports;
using Ralmevik.Host;
using Ralmevik.Host.Contact;

namespace Ralmevik.Cps.Host.Read
{
#region Auto Generated using CodeGenerator.exe
  
  public class ReadCpsSummaryDataTask : ReadAddressedDataTask
  {
    #region Properties
    public uint CpsHeaderAddr { get; set; }
    public int CpsHeaderLen { get; set; }
    public uint CpsBodyAddr { get; set; }

    #endregion

    #region Constructor

    public ReadCpsSummaryDataTask(
      uint address):base(address, 0x0003, false)
    {
            
    }

    #endregion

    #region Methods

    protected override HOST_RESULT ExecProcess(SerialPort serialPort)
    {
      // Count is the base value 3 set by the constructor.
      return HostIO.Instance.ReadAddressMemory(serialPort , Count , StartAddress , 0x02 , 0x0A );
    }

    protected override void ParseResult(BinaryReader r)
    {
      this.CpsHeaderAddr = r.ReadUInt32();
      this.CpsHeaderLen = r.ReadInt32();
      this.CpsBodyAddr = r.ReadUInt32();
    }
    #endregion
  }

  #endregion
}

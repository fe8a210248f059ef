/*
 * Reads three units from the given address and keeps the first two as a 32-bit address and a
 * 32-bit length; the third unit is read but not parsed.
 */
using System.IO;
using System.IO.Ports;
using Ralmevik.Host;
using Ralmevik.Host.Contact;

namespace Ralmevik.Cps.Host.Read
{
#region Auto Generated using CodeGenerator.exe
  
  public class ReadAdvancedFunctionDataTask : ReadAddressedDataTask
  {
    #region Properties
    public uint AdvancedFunctionAddr { get; set; }
    public int AdvancedFunctionLen { get; set; }
    #endregion

    #region Constructor

    public ReadAdvancedFunctionDataTask(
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
      this.AdvancedFunctionAddr = r.ReadUInt32();
      this.AdvancedFunctionLen = r.ReadInt32();
    }
    #endregion
  }

  #endregion
}

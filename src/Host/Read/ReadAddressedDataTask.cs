/*
 * Base for tasks that read Count units of device memory from StartAddress through HostIO and then
 * parse the reply; by default the first four reply bytes become ResultAddress. Derived classes
 * override ExecProcess and ParseResult to change the read or the parse.
 */
using System.IO;
using System.IO.Ports;
using System.Threading;

using Ralmevik.Host;
using Ralmevik.Host.Contact;

namespace Ralmevik.Cps.Host.Read
{
#region Auto Generated using CodeGenerator.exe

  public class ReadAddressedDataTask : HostTaskBase
  {
    #region Properties

    public uint ResultAddress { get; private set; }
    public uint StartAddress { get; }
    public int Count { get; }
    public bool IsActive { get; }

    #endregion

    #region Constructor

    public ReadAddressedDataTask(uint startAddress, int count = 1 , bool isActive = false)
    {
      StartAddress = startAddress;
      Count = count;
      IsActive = isActive;
    }

    #endregion

    #region Methods
    protected override HOST_RESULT ExecProcess(SerialPort serialPort)
    {
      if(IsActive)
      {                
        // When IsActive is set, a single byte is written to SRAM before the read, and the read
        // waits 400 ms after that write.
        HostIO.Instance.WriteAddressSRAM(serialPort, new byte[]{ (byte)0xA5} ,  5 , 0x84,0,0);        
        Thread.Sleep(400);
      }

      return HostIO.Instance.ReadAddressMemory(serialPort , Count , StartAddress , 0x02 , 0x0A );
    }

    protected override void ParseResult(BinaryReader r)
    {
      this.ResultAddress = (uint)r.ReadUInt32();
    }
    #endregion
  }

#endregion
}

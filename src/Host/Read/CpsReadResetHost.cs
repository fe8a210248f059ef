/*
 * Reads one configuration byte into cfg through HostIO's address read, always from address 3; its
 * OnExecuteSuccess override returns true unconditionally.
 */
using System.IO;
using System.IO.Ports;

using Ralmevik.Host;
using Ralmevik.Host.Contact;

namespace Ralmevik.Cps.Host.Read
{
#region Auto Generated using CodeGenerator.exe

  public class CpsReadResetHost : ReadAddressedDataTask
  {
    #region Properties

    public uint WRAddress { get; set; }
    public byte cfg { get; set; }
    public byte[] DataPayLoad { get; set; }

    #endregion

    #region Constructor

    public CpsReadResetHost(uint address = 0x00000003) : base(address, 0x0001, false)
    {
      // WRAddress is fixed at 3 whatever address the constructor gets; only the base class sees
      // the argument.
      this.WRAddress = 0x00000003;
    }

    #endregion

    #region Methods

    protected override HOST_RESULT ExecProcess(SerialPort serialPort)
    {
      // Passes 0x04 and 0x07 as the last two arguments, where the other address reads here pass
      // 0x02 and 0x0A.
      return HostIO.Instance.ReadAddressMemory(serialPort, 1, this.WRAddress, 0x04, 0x07);
    }

    protected override bool OnExecuteSuccess()
    {
      return true;
    }

    protected override void ParseResult(BinaryReader r)
    {
      this.cfg = r.ReadByte();
    }

    #endregion
  }

#endregion
}

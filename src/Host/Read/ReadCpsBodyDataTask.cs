/*
 * Reads count units from an address and keeps every received byte in ResultBytes without
 * interpreting them.
 */
using System.IO;
using System.IO.Ports;
using Ralmevik.Host;
using Ralmevik.Host.Contact;
namespace Ralmevik.Cps.Host.Read
{
#region Auto Generated using CodeGenerator.exe

  public class ReadCpsBodyDataTask : ReadAddressedDataTask
  {
    #region Properties

    public byte[] ResultBytes { get; private set; }
    /// <summary>
    /// These hide the base properties: the base gets a count of 1, but ExecProcess uses the count
    /// given here.
    /// </summary>
    public uint StartAddress { get;  }
    public int Count { get; }

    #endregion

    #region Constructor

    public ReadCpsBodyDataTask(uint address,int count) : base(address, 1, false)
    {

      this.Count = count;
      this.StartAddress = address;
    }

    #endregion

    #region Methods

    protected override HOST_RESULT ExecProcess(SerialPort serialPort)
    {
      return HostIO.Instance.ReadAddressMemory(serialPort , Count , StartAddress , 0x02 , 0x0A );
    }

    protected override void ParseResult(BinaryReader r)
    {
      this.ResultBytes = r.ReadBytes(HostIO.Instance.ReceiveData.Length);
    }

    #endregion

    
  }

#endregion
}

/*
 * Reads a span of device memory for debugging and writes it to LogConsole as ASCII text with NUL
 * characters removed. It derives from HostPacket rather than HostTaskBase, so a caller runs
 * ExecProcess and then OnExecuteSuccess, which parses HostIO's receive buffer.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using Ralmevik.Host;
using Ralmevik.Host.Contact;

namespace Ralmevik.Cps.Host.Read
{
#region Auto Generated using CodeGenerator.exe

  public class ReadDebugAddressedDataTask : HostPacket
  {
    #region Properties

    public byte[] DataPayLoad { get; private set; }
    public uint StartAddress { get; set; }
    public int Count { get; set; }
    public string ComName { get; set; }
        
    #endregion

    #region Constructor

    public ReadDebugAddressedDataTask(
      uint startAddress
      ,int count= 0x0001):base()
    {
      StartAddress = startAddress;
      Count =count;
    }

    #endregion

    #region Methods

    public HOST_RESULT ExecProcess(SerialPort serialPort)
    {
      // ComName keeps the port that the last read used.
      this.ComName = serialPort.PortName;
      return HostIO.Instance.ReadAddressMemory(serialPort , Count , StartAddress , 0x02 , 0x0A );
    }

    public void OnExecuteSuccess()
    {
      try
      {
        // A missing buffer is skipped, and any exception during parsing is swallowed, so a failed
        // decode leaves DataPayLoad as it was.
        if(HostIO.Instance.ReceiveData==null) return ;
        using(var ms=new MemoryStream(HostIO.Instance.ReceiveData))
        {
          using(var r =new BinaryReader(ms))
          {
            ParseResult(r);
          }
        }
      }catch (Exception)
      {
      }
    }

    protected  virtual  void  ParseResult(
      BinaryReader r)
    {
      // The reader is ignored; the whole receive buffer is used directly.
      this.DataPayLoad = HostIO.Instance.ReceiveData;
      var s=Encoding.ASCII.GetString(DataPayLoad).Replace("\0","");
       LogConsole.Append($"调试输出：{s}");
    }

    #endregion
  }

#endregion
}

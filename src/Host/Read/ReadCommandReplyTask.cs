/*
 * Reads a number of units from an address and turns the received bytes into a one-byte Result
 * drawn from the ReadReply values. Any error while parsing is rethrown as FormatException with the
 * original message.
 */
using System;
using System.IO.Ports;
using System.IO;
using Ralmevik.Host;
using Ralmevik.Host.Contact;

namespace Ralmevik.Cps.Host.Read
{
#region Auto Generated using CodeGenerator.exe
  
  public class ReadCommandReplyTask : ReadAddressedDataTask
  {
    /// <summary>
    /// Values of the reply's result byte.
    /// </summary>
    public static class ReadReply
    {
      public const byte Password_Error = 0;
      public const byte Confirm_Low = 1;
      public const byte Confirm = 2;
      public const byte Confirm_No_Support = 3;
      public const byte Confirm_Complete = 4;
    }

    #region Properties
    public byte Result { get; set; }
    public byte[] ResultBytes { get; private set; }
    /// <summary>
    /// These hide the base StartAddress and Count, so ExecProcess reads count units while the base
    /// gets 2.
    /// </summary>
    public uint StartAddress { get;  }
    public int Count { get; }

    #endregion

    #region Constructor

    public ReadCommandReplyTask(
      uint address, int count):base(address, 0x0002, false)
    {
      this.StartAddress = address;
      this.Count = count;
    }

    #endregion

    #region Methods

    protected override HOST_RESULT ExecProcess(SerialPort serialPort)
    {
      return HostIO.Instance.ReadAddressMemory(serialPort , Count , StartAddress , 0x02 , 0x0A );
    }

    protected override void ParseResult(BinaryReader r)
    {

      try
      {
        this.ResultBytes = r.ReadBytes(HostIO.Instance.ReceiveData.Length);
        // Result falls back to 3 (Confirm_No_Support) only when byte 0 is not 0xAA, byte 2 is not
        // 0x80 and byte 3 is not 0x2B. If any one of them matches, byte 4 is used, and a reply
        // shorter than five bytes throws.
        if(ResultBytes[0]!=0xaa && ResultBytes[2]!=0x80 && ResultBytes[3]!=0x2B)
        {
          this.Result =0x03;
        }
        else this.Result = ResultBytes[4]; //备用处
      }
      catch(Exception e)
      {
        throw new FormatException(e.Message);
      }
    }

    #endregion
  }

#endregion
}

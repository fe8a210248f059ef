/*
 * Sends the requested baud rate as a four-byte payload in the machine's byte order and, once the
 * reply reports success, reopens the serial port at that rate.
 */
using System;
using System.IO;
using System.IO.Ports;

namespace Ralmevik.Cps.Host.Read
{
  public class ChangeRateDataTask : HostTaskBase
  {
    public bool IsSuccess { get; private set; }
    public byte[] SendBytes { get; set; }
    public int ReOpenRate { get; set; }
    public ushort SendCmd = 0x107;
    public ushort ReplyCmd = 0x8107;

    public ChangeRateDataTask(uint rate)
    {
      IsExtueSuccess = true;
      base.SendCmd = SendCmd;
      base.ReplyCmd = ReplyCmd;

      this.ReOpenRate = (int) rate;
      base.SendBytes = BitConverter.GetBytes(rate);
    }

    protected override void ParseResult(BinaryReader r)
    {
      this.IsSuccess = r.ReadByte() == 0x01;
    }

    protected override void HandleSerialPort(SerialPort serialPort)
    {
      if (this.IsSuccess)
      {
        // The port is closed before the rate changes and reopened afterwards, so later traffic
        // runs at the new rate; a reply without success leaves the port untouched.
        serialPort.Close();
        serialPort.BaudRate = this.ReOpenRate;
        serialPort.Open();
      }
    }
  }
}

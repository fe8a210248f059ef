// Stand-in for SerialPortStream of the maker library Ralmevik.NetStream (not served by any registry):
// a serial port that hands the received bytes to an IParser and raises each package it yields.
// Mono never raises SerialPort.DataReceived, so the port is read on a thread of its own.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace Ralmevik.NetStream
{
    public class SerialPortStream
    {
        private const int FrameHead = 0xAA;

        private const int MinFrameLength = 6;

        private const int SendChunkSize = 1024;

        private readonly IParser _parser;

        private readonly SerialPort _port;

        private readonly List<byte> _rcvBuff = new List<byte>();

        private volatile bool _reading;

        public event EventHandler<StreamStatusEventArgs> OnStreamStateChanged;

        public event EventHandler<StreamAcceptPacketArgs> OnStreamAcceptPacket;

        public bool IsOpen { get { return _port.IsOpen; } }

        public SerialPortStream(IParser parser, string portName, int baudRate, string parity, int dataBits, int stopBits)
        {
            _parser = parser;
            _port = new SerialPort(portName, baudRate, (Parity)Enum.Parse(typeof(Parity), parity), dataBits,
                stopBits == 2 ? StopBits.Two : StopBits.One);
            _port.ReadTimeout = 20;
            _port.WriteTimeout = 2000;
        }

        /// <summary>
        /// Opens the port, drops stale input and starts the reader. False if the port can't be opened.
        /// </summary>
        public bool TryOpen()
        {
            try
            {
                _port.Open();
                _port.DiscardInBuffer();
            }
            catch (Exception)
            {
                return false;
            }
            _reading = true;
            new Thread(ReadLoop) { IsBackground = true, Name = "SerialPortStream " + _port.PortName }.Start();
            ThrowStateChanged();
            return true;
        }

        /// <summary>
        /// Stops the reader and closes the port. May be called from a package handler, so it does not wait
        /// for the reader.
        /// </summary>
        public void DisConnect()
        {
            _reading = false;
            try
            {
                _port.Close();
            }
            catch (Exception)
            {
            }
            ThrowStateChanged();
        }

        /// <summary>
        /// Writes the bytes in chunks and reports each chunk to the data's progress callback. Nothing is
        /// thrown: on a closed or failing port the rest is dropped.
        /// </summary>
        public void Send(IBytesData data)
        {
            var bytes = data.Bytes;
            for (var i = 0; i < bytes.Length; i += SendChunkSize)
            {
                var n = Math.Min(SendChunkSize, bytes.Length - i);
                try
                {
                    _port.Write(bytes, i, n);
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    data.Progress?.Invoke(new SerialPortProccess { Value2 = n });
                }
                catch (Exception)
                {
                }
            }
        }

        private void ReadLoop()
        {
            var buf = new byte[4096];
            while (_reading)
            {
                int n;
                try
                {
                    n = _port.Read(buf, 0, buf.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    // port closed under the reader
                    break;
                }
                for (var i = 0; i < n; i++)
                {
                    _rcvBuff.Add(buf[i]);
                }
                ParseBuff();
            }
            _rcvBuff.Clear();
        }

        /// <summary>
        /// Cuts packages from the front of the buffer. Outside bulk data (MinPacketSize 0) a frame starts
        /// with 0xAA and byte 1 is its length: other leading bytes and complete frames the parser does not
        /// know are dropped, so the stream keeps in step.
        /// </summary>
        private void ParseBuff()
        {
            while (_rcvBuff.Count > 0 && _reading)
            {
                var bulk = _parser.MinPacketSize == 0;
                if (!bulk && (_rcvBuff[0] != FrameHead || (_rcvBuff.Count > 1 && _rcvBuff[1] < MinFrameLength)))
                {
                    _rcvBuff.RemoveAt(0);
                    continue;
                }
                IPackage package = null;
                try
                {
                    package = _parser.Parser(_rcvBuff.ToArray());
                }
                catch (Exception)
                {
                }
                if (package == null)
                {
                    if (!bulk && _rcvBuff.Count > 1 && _rcvBuff.Count >= _rcvBuff[1])
                    {
                        _rcvBuff.RemoveRange(0, _rcvBuff[1]);
                        continue;
                    }
                    return;
                }
                _rcvBuff.RemoveRange(0, Math.Min(Math.Max(package.PackageBytesLength, 1), _rcvBuff.Count));
                try
                {
                    OnStreamAcceptPacket?.Invoke(this, new StreamAcceptPacketArgs(package));
                }
                catch (Exception)
                {
                }
            }
        }

        private void ThrowStateChanged()
        {
            try
            {
                OnStreamStateChanged?.Invoke(this, new StreamStatusEventArgs());
            }
            catch (Exception)
            {
            }
        }
    }
}

using System;
using System.IO;
using System.IO.Ports;
using Ralmevik.Host.Contact;

namespace Ralmevik.Cps.Host
{
    /// <summary>
    /// The host debug link: reads and writes radio memory and registers, and sends the Ralmevik
    /// host commands, over the SerialPort it is given.
    /// <para>Request frame: 'H' | op | len u16 LE | body[len] | xor of op, len and body.</para>
    /// <para>Reply frame: 'h' | op | len u16 LE | status | data[len-1] | xor of op, len, status and
    /// data; status 0 = done.</para>
    /// <para>Ops: 0x83/0x84 write memory/register (body: address u32 LE, bytes); 0x02/0x04 read
    /// memory/register (body: address u32 LE, word count u16 LE, arg; data: count*4 bytes); 0x10
    /// command (body: cmd u16 LE, payload); 0x11 read the command reply (data: reply cmd u16 LE,
    /// payload).</para>
    /// </summary>
    public class HostIO
    {
        private const byte RequestHead = 0x48;
        private const byte ReplyHead = 0x68;
        private const byte OpCommand = 0x10;
        private const byte OpCommandReply = 0x11;
        /// <summary>
        /// Memory writes go out in frames of at most this many bytes.
        /// </summary>
        private const int WriteBlockSize = 1024;

        private readonly object _lock = new object();

        public static HostIO Instance { get; } = new HostIO();

        /// <summary>
        /// Bytes of the last read; null when it failed.
        /// </summary>
        public byte[] ReceiveData { get; private set; }

        private HostIO()
        {
        }

        /// <summary>
        /// Writes data at address: op 0x83 memory, 0x84 register. When offsetEnd &gt; offsetStart
        /// the bytes [offsetStart, offsetEnd) of data are not written.
        /// </summary>
        public HOST_RESULT WriteAddressSRAM(SerialPort serialPort, byte[] data, uint address, byte op, int offsetStart, int offsetEnd)
        {
            if (data == null)
            {
                return HOST_RESULT.PARAMER_ERR;
            }
            int pos = 0;
            while (pos < data.Length)
            {
                if (offsetEnd > offsetStart && pos >= offsetStart && pos < offsetEnd)
                {
                    pos = offsetEnd;
                    continue;
                }
                int len = Math.Min(WriteBlockSize, data.Length - pos);
                if (offsetEnd > offsetStart && pos < offsetStart)
                {
                    len = Math.Min(len, offsetStart - pos);
                }
                byte[] body = new byte[4 + len];
                BitConverter.GetBytes(address + (uint)pos).CopyTo(body, 0);
                Array.Copy(data, pos, body, 4, len);
                HOST_RESULT result = Exchange(serialPort, op, body, out _);
                if (result != HOST_RESULT.OK)
                {
                    return result;
                }
                pos += len;
            }
            return HOST_RESULT.OK;
        }

        /// <summary>
        /// Sends a Ralmevik host command; its reply is then fetched with ReadAddressMemory(port).
        /// </summary>
        public HOST_RESULT WriteAddressSRAM(SerialPort serialPort, byte[] data, ushort cmd)
        {
            byte[] body = new byte[2 + (data == null ? 0 : data.Length)];
            BitConverter.GetBytes(cmd).CopyTo(body, 0);
            data?.CopyTo(body, 2);
            return Exchange(serialPort, OpCommand, body, out _);
        }

        /// <summary>
        /// Reads the reply of the last command into ReceiveData: reply cmd u16 LE, then the payload.
        /// </summary>
        public HOST_RESULT ReadAddressMemory(SerialPort serialPort)
        {
            ReceiveData = null;
            HOST_RESULT result = Exchange(serialPort, OpCommandReply, new byte[0], out byte[] data);
            if (result == HOST_RESULT.OK)
            {
                ReceiveData = data;
            }
            return result;
        }

        /// <summary>
        /// Reads count 32-bit words at startAddress into ReceiveData: op 0x02 memory, 0x04
        /// register; arg is passed on to the radio.
        /// </summary>
        public HOST_RESULT ReadAddressMemory(SerialPort serialPort, int count, uint startAddress, byte op, byte arg)
        {
            ReceiveData = null;
            if (count <= 0 || count > ushort.MaxValue)
            {
                return HOST_RESULT.PARAMER_ERR;
            }
            byte[] body = new byte[7];
            BitConverter.GetBytes(startAddress).CopyTo(body, 0);
            BitConverter.GetBytes((ushort)count).CopyTo(body, 4);
            body[6] = arg;
            HOST_RESULT result = Exchange(serialPort, op, body, out byte[] data);
            if (result != HOST_RESULT.OK)
            {
                return result;
            }
            if (data.Length != count * 4)
            {
                return HOST_RESULT.FAIL;
            }
            ReceiveData = data;
            return HOST_RESULT.OK;
        }

        /// <summary>
        /// One request and its reply; stale input is dropped first. Never throws: a port fault, a
        /// timeout, a bad reply or a refusal give FAIL.
        /// </summary>
        private HOST_RESULT Exchange(SerialPort serialPort, byte op, byte[] body, out byte[] data)
        {
            data = null;
            lock (_lock)
            {
                try
                {
                    byte[] frame = new byte[5 + body.Length];
                    frame[0] = RequestHead;
                    frame[1] = op;
                    frame[2] = (byte)body.Length;
                    frame[3] = (byte)(body.Length >> 8);
                    body.CopyTo(frame, 4);
                    frame[frame.Length - 1] = UePacket.Crc(new ArraySegment<byte>(frame, 1, frame.Length - 2));

                    serialPort.DiscardInBuffer();
                    serialPort.Write(frame, 0, frame.Length);

                    // Skip anything before the reply head.
                    byte[] head = new byte[4];
                    do
                    {
                        ReadExactly(serialPort, head, 0, 1);
                    } while (head[0] != ReplyHead);
                    ReadExactly(serialPort, head, 1, 3);
                    int len = head[2] | (head[3] << 8);
                    byte[] rest = new byte[len + 1];
                    ReadExactly(serialPort, rest, 0, rest.Length);

                    if (len < 1 || head[1] != op || (UePacket.Crc(new ArraySegment<byte>(head, 1, 3)) ^ UePacket.Crc(new ArraySegment<byte>(rest, 0, len))) != rest[len] || rest[0] != 0)
                    {
                        return HOST_RESULT.FAIL;
                    }
                    data = new byte[len - 1];
                    Array.Copy(rest, 1, data, 0, data.Length);
                    return HOST_RESULT.OK;
                }
                catch (Exception)
                {
                    return HOST_RESULT.FAIL;
                }
            }
        }

        private static void ReadExactly(SerialPort serialPort, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = serialPort.Read(buffer, offset, count);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                offset += n;
                count -= n;
            }
        }
    }
}

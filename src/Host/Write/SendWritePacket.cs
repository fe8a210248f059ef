/*
 * Defines the write tasks the host runs over a serial port. Each concrete task overrides
 * ExecProcess and calls HostIO.Instance.WriteAddressSRAM with the bytes, a target address and a
 * byte of 0x83 or 0x84. CpsWriteTask adds a pre-check that skips the run when the data holds fewer
 * than four bytes. The CommandFormatDevicePacket tasks share one three-step sequence: write
 * preSuspend to preSAAddress, write the bytes from GetWriteBytes to the task's own address, then
 * write preActive to preSAAddress, stopping at the first non-OK result. All but the password task
 * take their SendCmd code from the matching packet in HostCommandPacket.
 */
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using Ralmevik.Cps.Comm;

using System.IO.Ports;


namespace Ralmevik.Cps.Host.Write
{
    /// <summary>
    /// 增加原始写数据
    /// </summary>
    public abstract class CpsWriteTask : HostTaskBase
    {
        /// <summary>
        /// Supplies the raw data; PrepareToWrite derives Count from it on every run.
        /// </summary>
        protected abstract byte[] GetWriteBytes();

        /// <summary>
        /// Device address the data is written to; it is fixed at construction.
        /// </summary>
        public uint Address { get; }
        /// <summary>
        /// Number of whole 4-byte units in the data, recomputed on every call to TryExecute.
        /// </summary>
        public int Count { get; protected set; }

        protected CpsWriteTask(uint address)
        {
            Address = address;
        }

        /// <summary>
        /// 没有要写的数据时不执行写入
        /// </summary>
        /// <param name="serialPort"></param>
        /// <returns></returns>
        public override HOST_RESULT TryExecute(SerialPort serialPort)
        {
            PrepareToWrite();
            // Null, empty or fewer than four bytes give Count 0, and the task returns FAIL without
            // touching the port; 10 bytes give Count 2 and proceed.
            if (Count == 0)
            {
                return HOST_RESULT.FAIL;
            }
            return base.TryExecute(serialPort);

        }

        /// <summary>
        /// 写Address策略
        /// </summary>
        private void PrepareToWrite()
        {
            byte[] txData = GetWriteBytes();
            Count = 0;
            if (txData == null || txData.Length == 0)
            {
                return;
            }
            // Integer division, so 7 bytes give Count 1.
            Count = txData.Length / 4;
        }

    }

    /// <summary>
    /// 主机写Active指令
    /// </summary>
    public class CpsWriteActiveTask : HostTaskBase
    {
        public uint ActiveCode { get; } = 0x8000;
        /// <summary>
        /// Any 32-bit code may be passed, and all four of its bytes are written.
        /// </summary>
        public CpsWriteActiveTask(uint activeCode = 0x8000) : base()
        {
            ActiveCode = activeCode;
        }
        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            // BitConverter produces the four bytes in machine order, which is 00 80 00 00 for the
            // default on a little-endian host.
            var command = System.BitConverter.GetBytes(ActiveCode);
            // Goes to a fixed address with 0x83 and zero offsets, unlike the other tasks, whose
            // address comes from the constructor.
            return HostIO.Instance.WriteAddressSRAM(serialPort, command, 0x0190E014u, 0x83, 0, 0);
        }
    }

    /// <summary>
    /// 这是一个用于发送写传感器命令串的类
    /// </summary>
    public class CpsWriteCommandHost : HostTaskBase
    {
        public uint WRAddress { get; set; }
        public byte[] DataPayLoad { get; set; }


        public CpsWriteCommandHost(uint address, byte command)
        {
            WRAddress = address;
            // The single command byte becomes the whole payload.
            DataPayLoad = new byte[] { command };
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            // Uses 0x84 for this one-byte write, the same byte the suspend and active writes use.
            return HostIO.Instance.WriteAddressSRAM(serialPort, DataPayLoad, WRAddress, 0x84, 0, 0);
        }
    }

    /// <summary>
    /// 发送写传感器数据的类
    /// <para>这是一个原始写数据的任务类</para>
    /// </summary>
    public class CpsWriteDataTask : CpsWriteTask
    {
        /// <summary>
        /// Must be set before the task runs; if it is null or shorter than four bytes, TryExecute
        /// returns FAIL.
        /// </summary>
        public byte[] ResultBytes { get; set; }

        public CpsWriteDataTask(uint address)
            : base(address)
        {
         

        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            // When Settings.IsNoWriteEncrpty is set, the module offsets from Settings are passed
            // along with the data.
            if (Settings.IsNoWriteEncrpty)
            {
                int moduleOffsetStart = Settings.ModuleOffsetStart;
                int moduleOffsetEnd = Settings.ModuleOffsetEnd;
                return HostIO.Instance.WriteAddressSRAM(serialPort, ResultBytes, Address, 0x83, moduleOffsetStart, moduleOffsetEnd);
            }
            // Without that setting, both offsets are 0, as in every other write in this file.
            return HostIO.Instance.WriteAddressSRAM(serialPort, ResultBytes, Address, 0x83, 0, 0);
        }

        private void PrepareToWrite()
        {
        }

        protected override byte[] GetWriteBytes()
        {
            // Returns the array itself, so whatever ResultBytes holds at run time is both counted
            // and written.
            return this.ResultBytes;
        }
    }

    /// <summary>
    /// 挂起命令并清除可读状态。
    /// 这是一个用于发送读命令的类
    /// </summary>
    public class CpsWriteReadCommandTask : CommandFormatDevicePacket
    {
        /// <summary>
        /// Target of the read command bytes; the suspend and active writes still go to
        /// preSAAddress.
        /// </summary>
        public uint ReadCommandAddress { get; private set; }

        public override ushort SendCmd
        {
            // Reads the constant from a new HostReadPacket, which keeps the code, 0x000A, in step
            // with HostCommandPacket.
            get { return new HostReadPacket().Cmd; }
        }

        public CpsWriteReadCommandTask(uint address)
        {
            ReadCommandAddress = address;
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            // Suspend, then command, then active: each write runs only after an OK result, and the
            // first failing result is returned unchanged.
            HOST_RESULT result = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, 0x84, 0, 0);//挂起命令
            if (result == HOST_RESULT.OK)
            {
                var writeBytes = GetWriteBytes();
                result = HostIO.Instance.WriteAddressSRAM(serialPort, writeBytes, ReadCommandAddress, 0x83, 0, 0);//写本命令
            }
            if (result == HOST_RESULT.OK)
            {
                result = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, 0x84, 0, 0);// preActive
            }
            return result;
        }
    }

    //用于发送RESET命令
    public class CpsWriteResetHost : HostTaskBase
    {
        public uint WRAddress { get; set; }
        public byte[] DataPayLoad { get; set; }

        /// <summary>
        /// Held as a short but built from a byte, so after the masks below the value always fits in
        /// one byte.
        /// </summary>
        public short Cfg { get; set; }

        public CpsWriteResetHost( byte cfg)
        {
            // The address is always 3; DataPayLoad stays null until ExecProcess builds it.
            WRAddress = 0x3;
            Cfg = cfg;
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            // Clears bits 1 and 0 and sets bit 7 on the stored value, so cfg 0x47 becomes 0x44 and
            // then 0xC4; running the task again yields the same byte.
            Cfg &= ~0x02;//基础指令，去掉bit1
            Cfg &= ~0x01;//基础命令，去掉复合命令的bit0, 不需要增加基础命令。
            Cfg |= 0x80; //复合命令置1
            // Index 0 of BitConverter's output is the low byte on a little-endian host, and that
            // byte holds the whole value here.
            DataPayLoad = new byte[] { System.BitConverter.GetBytes(Cfg)[0] };
            return HostIO.Instance.WriteAddressSRAM(serialPort, DataPayLoad, WRAddress, 0x84, 0, 0);

        }
    }

    /// <summary>
    /// 挂起命令并清除可读状态。
    /// 发送激活数据包
    /// </summary>
    public class HostActivePacketTask : CommandFormatDevicePacket
    {
        //用于发送读写传感器的active命令，在此之前要发送挂起命令。

        public uint CpsCommandAddress { get; private set; }
        public override ushort SendCmd
        {
            get { return new HostActiveComfirmPacket().Cmd; }
        }
        public HostActivePacketTask(uint address)
        {
            CpsCommandAddress = address;
        }
        /// <summary>
        /// As in most tasks here, each step is sent only when the previous one succeeded, and the
        /// first failing result is returned.
        /// </summary>
        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            HOST_RESULT result1 = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, 0x84, 0, 0);

            if (result1 == HOST_RESULT.OK)
            {
                var writeBytes = GetWriteBytes();
                result1 = HostIO.Instance.WriteAddressSRAM(serialPort, writeBytes, CpsCommandAddress, 0x83, 0, 0);//写本命令
            }
            if (result1 == HOST_RESULT.OK)
            {
                result1 = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, 0x84, 0, 0);// preActive
            }
            return result1;
        }
    }

    //HostCancelPacketTask，用于发送解除当前正在执行的读写传感器命令，通知单片机退出读写传感器状态，发送此命令后由外部停止读写传感器，相应的状态将被检测的单片机修改。

    /// <summary>
    /// 挂起命令并清除可读状态。
    /// 发送取消命令
    /// </summary>
    public class HostCancelPacketTask : CommandFormatDevicePacket
    {
        // HostCancelPacketTask，用于发送解除当前正在执行的读写传感器命令，
        //通知单片机退出读写传感器状态，发送此命令后由外部停止读写传感器，相应的状态将被检测的单片机修改。
        public override ushort SendCmd
        {
            // Uses HostCancelReadPacket's code, 0x070A.
            get { return new HostCancelReadPacket().Cmd; }
        }

        public uint ReadComfirmStarAddress { get; private set; }
    

        public HostCancelPacketTask(uint address)
        {
            ReadComfirmStarAddress = address;
          
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            HOST_RESULT result = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, 0x84, 0, 0);
            if (result == HOST_RESULT.OK)
            {
                var writeBytes = GetWriteBytes();
                // Only the command write goes to ReadComfirmStarAddress; both surrounding writes
                // use preSAAddress.
                result = HostIO.Instance.WriteAddressSRAM(serialPort, writeBytes, ReadComfirmStarAddress, 0x83, 0, 0);
            }
            if (result == HOST_RESULT.OK)
            {
                result = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, 0x84, 0, 0);// preActive
            }
            return result;
        }
    }

/// <summary>
/// 挂起命令并清除可读状态。
/// HostCheckBatteryPacketTask，用于发送检查电量指令。
/// </summary>
public class HostCheckBatteryPacketTask : CommandFormatDevicePacket
    {
        public override ushort SendCmd
        {
            // Uses HostCheckBatteryPacket's code, 0x080A.
            get { return new HostCheckBatteryPacket().Cmd; }
        }

        public uint ReadComfirmStarAddress { get; private set; }
        public HostCheckBatteryPacketTask(uint address)
        {
            ReadComfirmStarAddress = address;
        }


        /// <summary>
        /// As in HostActivePacketTask, the first failing write decides the result returned.
        /// </summary>
        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            HOST_RESULT result = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, 0x84, 0, 0);
            if (result == HOST_RESULT.OK)
            {
                var writeBytes = GetWriteBytes();
                result = HostIO.Instance.WriteAddressSRAM(serialPort, writeBytes, ReadComfirmStarAddress, 0x83, 0, 0);
            }
            if (result == HOST_RESULT.OK)
            {
                result = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, 0x84, 0, 0);// preActive
            }
            return result;
        }
    }

/// <summary>
/// 挂起命令并清除可读状态。
/// HostHeartBeatsPacketTask，用于发送心跳包数据。
/// </summary>
public class HostHeartBeatsPacketTask : CommandFormatDevicePacket
    {

        public uint HeartBeatsAddress { get; private set; } 

        public override ushort SendCmd
        {
            get { return new HostHeartBeatsComfirmPacket().Cmd; }
        }


      

        public HostHeartBeatsPacketTask(uint address)
        {
            HeartBeatsAddress = address;
        }
        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            // Logs a timestamp to the console before each heartbeat sequence.
            System.Console.WriteLine("Write Heart date : " + System.DateTime.Now.ToString("yyyyMMdd hh:mm:ss"));

            HOST_RESULT result1 = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, 0x84, 0, 0);
            if (result1 == HOST_RESULT.OK)
            {
                var writeBytes = GetWriteBytes();
                result1 = HostIO.Instance.WriteAddressSRAM(serialPort, writeBytes, HeartBeatsAddress, 0x83, 0, 0);
            }
            if (result1 == HOST_RESULT.OK)
            {
                result1 = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, 0x84, 0, 0);// preActive
            }
            return result1;
        }
    }

    /// <summary>
    /// 挂起命令并清除可读状态。
    /// 这是一个用于发送读确认命令的类 
    /// </summary>
    public class HostReadComfirmPacketTask : CommandFormatDevicePacket
    {
        public uint ReadComfirmAddress { get; private set; }
        public override ushort SendCmd
        {
            // Uses HostReadComfirmPacket's code, 0x030A.
            get { return new HostReadComfirmPacket().Cmd; }
        }

        public HostReadComfirmPacketTask(uint address)
        {
            ReadComfirmAddress = address;
        }
  
        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            HOST_RESULT result = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, 0x84, 0, 0);//挂起命令
            if (result == HOST_RESULT.OK)
            {
                var writeBytes = GetWriteBytes();
                result = HostIO.Instance.WriteAddressSRAM(serialPort, writeBytes, ReadComfirmAddress, 0x83, 0, 0);//写本命令
            }
            if (result == HOST_RESULT.OK)
            {
                result = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, 0x84, 0, 0);// preActive
            }
            return result;
        }
    }


    /// <summary>
    /// 挂起命令并清除可读状态。
    /// 这是一个用于发送读确认完成命令的类
    /// </summary>
    public class HostReadComfirmFinishPacketTask:CommandFormatDevicePacket
    {
        public override ushort SendCmd
        {
            // Uses HostReadComfirmFinishPacket's code, 0x040A.
            get { return new HostReadComfirmFinishPacket().Cmd; }
        }

        public uint ReadComfirmStarAddress { get; private set; }
      
        public HostReadComfirmFinishPacketTask(uint address)
        {
            ReadComfirmStarAddress = address;
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            HOST_RESULT result = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, 0x84, 0, 0);//挂起命令
            if (result == HOST_RESULT.OK)
            {
                var writeBytes = GetWriteBytes();
                result = HostIO.Instance.WriteAddressSRAM(serialPort, writeBytes, ReadComfirmStarAddress, 0x83, 0, 0);//写本命令
            }
            if (result == HOST_RESULT.OK)
            {
                result = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, 0x84, 0, 0);// preActive
            }
            return result;
        }
    }

    /// <summary>
    /// 发送初始写命令的类
    /// </summary>
    public class HostWriteComfirmPacketTask : CommandFormatDevicePacket
    {


        public HostWriteComfirmPacketTask(uint address)
        {

            WriteComfirmAddress = address;
        }

        public uint WriteComfirmAddress { get; private set; } 

        public override ushort SendCmd
        {
            // Uses HostWriteComfirmPacket's code, 0x010A.
            get { return new HostWriteComfirmPacket().Cmd; }
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            // Like the other command tasks, this one also sends the suspend write before its
            // command and the active write after it.
            HOST_RESULT result = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, 0x84, 0, 0);//挂起命令
            if (result == HOST_RESULT.OK)
            {
                var writeBytes = GetWriteBytes();
                result = HostIO.Instance.WriteAddressSRAM(serialPort, writeBytes, WriteComfirmAddress, 0x83, 0, 0);//写本命令
            }
            if (result == HOST_RESULT.OK)
            {
                result = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, 0x84, 0, 0);// preActive
            }
            return result;
        }
    }

    /// <summary>
    /// 挂起命令并清除可读状态。
    /// 这是一个用于发送写确认命令完成的类
    /// </summary>
    public class HostWriteComfirmFinishPacketTack : CommandFormatDevicePacket
    {
        public uint HostWriteComfirmFinishAddress { get; private set; }
      
        public override ushort SendCmd
        {
            // Uses HostWriteComfirmFinishPacket's code, 0x020A.
            get { return new HostWriteComfirmFinishPacket().Cmd; }
        }

        public HostWriteComfirmFinishPacketTack(uint address)
        {
            HostWriteComfirmFinishAddress = address;
           
        }

        
        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {

            HOST_RESULT result = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, 0x84, 0, 0);//挂起命令
            if (result == HOST_RESULT.OK)
            {
                var writeBytes = GetWriteBytes();
                result = HostIO.Instance.WriteAddressSRAM(serialPort, writeBytes, HostWriteComfirmFinishAddress, 0x83, 0, 0);//写本命令
            }
            if (result == HOST_RESULT.OK)
            {
                result = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, 0x84, 0, 0);// preActive
            }
            return result;
        }
    }

    /// <summary>
    /// 挂起命令并清除可读状态。
    /// 这是一个用于发送设备密码的类
    /// </summary>
    public class HostWritePasswordTask : CommandFormatDevicePacket
    {
      
        public override ushort SendCmd
        {
            // A literal code, not one read from a packet class like the other tasks' SendCmd.
            get { return 0x2B00; }
        }

        /// <summary>
        /// Overwritten by PasswordRequest and cast to byte there, so a count past 255 wraps.
        /// Length, at 7 plus this value, wraps once the password passes 248 bytes.
        /// </summary>
        public byte PasswordLength { get; set; }//设备密码数据长度
        public byte[] Password { get; private set; }//设备密码数据
        public string strPassword { get; private set; } 

        public void PasswordRequest(string passowrd)
        {
            if (!string.IsNullOrEmpty(passowrd))
            {
                // Encoding.ASCII turns each character outside ASCII into '?', so the byte count
                // equals the character count.
                var pass = System.Text.Encoding.ASCII.GetBytes(passowrd);
                Password = pass;
                PasswordLength = (byte)Password.Length;
                // The payload is the length byte followed by the password, and Length grows to 7 +
                // n; "abc" gives the payload 03 61 62 63 and a Length of 10.
                DataPayload = new byte[1 + PasswordLength];
                System.Array.Copy(Password, 0, DataPayload, 1, PasswordLength);
                DataPayload[0] = PasswordLength;
                Length =(byte)(7 + PasswordLength) ;
            }
            else
            {
                // A null or empty password still sends one payload byte of 0, so Length is 7.
                PasswordLength = 0;
                Length = 7;
                DataPayload = new byte[1];
            }
            // Must follow the Length and payload changes, since both feed the checksum.
            CalCheckSum();
        }

        public HostWritePasswordTask(uint passwordAddress, string password)
        {
            strPassword = password;
            // Only the address and the string are stored here; the payload is built later, in
            // GetWriteBytes.
            Address = passwordAddress;
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            HOST_RESULT result = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, 0x84, 0, 0);
            // Pauses 50 ms after the suspend write and again after the command write, whether or
            // not those writes succeeded.
            System.Threading.Thread.Sleep(50);
            if (result == HOST_RESULT.OK)
            {
                var writeBytes = GetWriteBytes();
                result = HostIO.Instance.WriteAddressSRAM(serialPort, writeBytes, Address, 0x83, 0, 0);//写本命令
            }
            System.Threading.Thread.Sleep(50);
            if (result == HOST_RESULT.OK)
            {
                result = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, 0x84, 0, 0);// preActive
            }
            return result;
        }

        protected override byte[] GetWriteBytes()
        {
            // Rebuilds the payload, Length and checksum from strPassword on every call before
            // framing, so each run sends a frame that matches the stored password.
            PasswordRequest(strPassword);
            return ToBytes();
        }
    }

}

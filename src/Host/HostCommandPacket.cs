/*
 * Declares the fixed, payload-free request packets of the host protocol. Each subclass of UePacket
 * only supplies a constant Cmd and reports IsRequest as true, and its constructor computes
 * CheckSum once the base has set Length to 6. The Cmd values share 0x0A as their low byte and
 * differ in the high byte, from 0x00 up to 0x08. The command tasks read these codes through
 * SendCmd.
 */
namespace Ralmevik.Cps.Host
{
    public class HostReadPacket : UePacket
    {
        public override ushort Cmd
        {
            // With the default Length of 6 and no payload, CalCheckSum gives 6 ^ 0x0A ^ 0x00 =
            // 0x0C, and ToBytes yields AA 06 0A 00 0C BB.
            get { return 0x000A; }
        }
        public override bool IsRequest //请求数据
        {
            get { return true; }
        }
        public HostReadPacket() : base()
        {
            // Runs after the base constructor, so Length already holds 6 and DataPayload is null;
            // a subclass that later sets a payload must call CalCheckSum again.
            CalCheckSum();
        }
    }

    public class HostWriteComfirmPacket : UePacket
    {
        public override ushort Cmd
        {
            // Here the checksum is 6 ^ 0x0A ^ 0x01 = 0x0D, and RealCmd swaps the bytes to 0x0A01.
            get { return 0x010A; }
        }
        public override bool IsRequest
        {
            get { return true; }
        }
        public HostWriteComfirmPacket() : base()
        {
            CalCheckSum();
        }
    }

    public class HostWriteComfirmFinishPacket : UePacket
    {
        public override ushort Cmd
        {
            get { return 0x020A; }
        }
        public override bool IsRequest
        {
            get { return true; }
        }
        public HostWriteComfirmFinishPacket() : base()
        {
            CalCheckSum();
        }
    }

    public class HostReadComfirmPacket : UePacket
    {
        public override ushort Cmd
        {
            get { return 0x030A; }
        }
        public override bool IsRequest
        {
            get { return true; }
        }
        public HostReadComfirmPacket() : base()
        {
            CalCheckSum();
        }
    }
    public class HostReadComfirmFinishPacket : UePacket
    {
        public override ushort Cmd
        {
            get { return 0x040A; }
        }
        public override bool IsRequest
        {
            get { return true; }
        }
        public HostReadComfirmFinishPacket() : base()
        {
            CalCheckSum();
        }
    }
    public class HostHeartBeatsComfirmPacket : UePacket
    {
        public override ushort Cmd
        {
            get { return 0x050A; }
        }
        public override bool IsRequest
        {
            get { return true; }
        }
        public HostHeartBeatsComfirmPacket() : base()
        {
            CalCheckSum();
        }
    }
    public class HostActiveComfirmPacket : UePacket
    {
        public override ushort Cmd
        {
            get { return 0x060A; }
        }
        public override bool IsRequest
        {
            get { return true; }
        }

        public HostActiveComfirmPacket() : base()
        {
            CalCheckSum();
        }
    }
    public class HostCancelReadPacket : UePacket
    {
        public override ushort Cmd
        {
            get { return 0x070A; }
        }
        public override bool IsRequest
        {
            get { return true; }
        }
        public HostCancelReadPacket() : base()
        {
            CalCheckSum();
        }

    }

    public class HostCheckBatteryPacket : UePacket
    {
        public override ushort Cmd
        {
            // This is the highest code in the set; if IsRequest were false, RealCmd would mask it
            // to 0x080A & 0x7FF = 0x000A, the same value as HostReadPacket.
            get { return 0x080A; }
        }
        public override bool IsRequest
        {
            get { return true; }
        }
        public HostCheckBatteryPacket() : base()
        {
            CalCheckSum();
        }
    }
}

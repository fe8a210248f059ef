/*
 * Parses the device's basic-info reply into UeDeviceBasicInfo when ReplyBase reports Success;
 * otherwise BasicInfo stays null.
 */
using System;
using System.Text;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Basics
{
    /// <summary>
    /// 读取基本信息回复指令
    /// </summary>
    public class BasicInfoReadReply:ReplyBase
    {
        public override ushort Cmd => 0x8000;

        public UeDeviceBasicInfo BasicInfo { get; private set; }
        public BasicInfoReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {
                int dataLen = DatapayLen-1;
                // Reads DatapayLen-1 ASCII bytes from byte 5 and splits them on commas. Fields map
                // by position, so "A,B,C,D,E,F" fills Sn through Ver, and fewer than six parts
                // throws IndexOutOfRangeException.
                string[] splits = Encoding.ASCII.GetString(buffBytes, 5, dataLen).Split(',');
                BasicInfo = new UeDeviceBasicInfo
                {
                    Sn = splits[0],
                    DeviceName = splits[1],
                    KindCode = splits[2],
                    MechineType = splits[3],
                    HzRange = splits[4],
                    Ver = splits[5]
                };
            }
        }
    }
}

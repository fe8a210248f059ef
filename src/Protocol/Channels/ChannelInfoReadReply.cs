/*
 * Decodes a channel-info reply by marshaling the bytes from offset 5 into a ChannelInfoStruct and
 * wrapping that in a ChannelInfo. When Success is false, or the buffer is too short for the
 * struct, ChannelInfo stays null.
 */
using System;
using System.Runtime.InteropServices;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Channels
{
    /// <summary>
    /// 读取通道信息回复指令
    /// </summary>
    public class ChannelInfoReadReply:ReplyBase
    {
        public override ushort Cmd => 0x8012;
        public ChannelInfo ChannelInfo { get; private set; }
        public ChannelInfoReadReply(byte[] data) : base(data)
        {
            if (Success)
            {
                object structObj = ByteToStruct(data, 5, typeof(ChannelInfoStruct));
                if (structObj == null) return;
                ChannelInfoStruct chnStuct = (ChannelInfoStruct)structObj;
                ChannelInfo = new ChannelInfo(chnStuct);
            }
        }

        /// <summary>
        /// 以byte数组构造结构体
        /// </summary>
        /// <param name="bytes">字节数组</param>
        /// <param name="start">起始位置</param>
        /// <param name="type">结构体类型</param>
        /// <returns>返回结构体对象</returns>
        public static object ByteToStruct(byte[] bytes, int start, Type type)
        {
            // Marshal.SizeOf gives the struct's unmanaged size, and null is returned when fewer
            // bytes remain after start. For example, a 40-byte struct read from start 5 needs a
            // buffer of at least 45 bytes.
            int size = Marshal.SizeOf(type);
            if (size > bytes.Length - start)
                return null;

            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //将byte数组拷到分配好的内存空间
            Marshal.Copy(bytes, start, structPtr, size);
            //将内存空间转换为目标结构体
            object obj = Marshal.PtrToStructure(structPtr, type);
            //释放内存空间
            Marshal.FreeHGlobal(structPtr);

            return obj;
        }


    }
}

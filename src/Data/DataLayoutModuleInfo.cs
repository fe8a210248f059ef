using System;
using System.IO;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    ///  数据模块的定义
    /// </summary>
    /// 索引标志1字节：一次递加1，由1起始
    /// 启用标志1字节：1为启用模块，0为停用该模块
    /// 模块代码2字节：BI（基本信息）、BC（基本配置）、SL（扫描表）、CH（通道）、CT（通讯录）、EC（加密）、ZD（区域）、KF（按键和侧键）、RM（漫游）、RG（群呼）、PD(PTT ID)、QI（双音静默）、DM（DTMF），PT（按键通话）、SM（短消息），MU（菜单），GP（卫星），HW（硬件自检）
    /// 偏移量地址3字节：偏移地址在数据区的偏移地址
    /// 参数区长度1字节：如果没有参数区则设为0，后面的参数区长度为实际的长度
    /// 参数区字节数组：可变长参数区
    public class DataLayoutModuleInfo
    {
        /// <summary>
        /// 索引标志
        /// </summary>
        public byte Index { get; private set; }

        /// <summary>
        /// 启用状态
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 数据类型编号
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        /// 数据模块的相对位置
        /// </summary>
        public Int32 DataOffset { get; private set; }

        /// <summary>
        /// 数据标签参数的长度
        /// </summary>
        public byte ParamsLength { get; private set; }

        /// <summary>
        /// 数据标签参数
        /// </summary>
        public byte[] ParamsBytes { get; private set; }

        /// <summary>
        /// The header.
        /// </summary>
        public DataLayoutHeader Header { get; }

        /// <summary>
        /// CPS写频文件信息块
        /// 数据模块信息描述类。
        /// </summary>
        /// <param name="header">The header.</param>
        public DataLayoutModuleInfo(DataLayoutHeader header)
        {
            // The module fields stay at their defaults until R is called.
            Header = header;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataLayoutModuleInfo"/> class.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <param name="t">The t.</param>
        public DataLayoutModuleInfo(DataLayoutHeader header,byte t)
        {
            // Builds a QI entry from fixed values: enabled, offset 3333 and a parameter length of
            // 8. ParamsBytes is left unset.
            Header = header;
            Index = t;
            Enable = true;
            Code = "QI";
            DataOffset = 3333;
            ParamsLength = 8;
        }

        /// <summary>
        /// Reads the specified r.
        /// </summary>
        /// <param name="r">The r.</param>
        public void R(BinaryReader r)
        {
            Index = r.ReadByte();

            // Only the exact byte value 1 counts as enabled. Any other value reads as disabled.
            Enable = r.ReadByte() == 1;

            Code = r.ReadASCIIStringEx(2);
            
            // The offset is a 3-byte big-endian value. It is reversed and padded to 4 bytes for
            // BitConverter. Example: 00 12 34 gives 0x1234.
            byte[] temp = r.ReadBytes(3);
            Array.Reverse(temp);
            byte[] result = new byte[4];
            Array.Copy(temp, result, temp.Length);
            DataOffset = BitConverter.ToInt32(result, 0);

            ParamsLength = r.ReadByte();
            // The parameter area is read only when its length is above 0. Otherwise ParamsBytes
            // stays null.
            if (ParamsLength > 0)
            {
                ParamsBytes = r.ReadBytes(ParamsLength);
            }
        }

        /// <summary>
        /// Writes the specified w.
        /// </summary>
        /// <param name="w">The w.</param>
        public void W(BinaryWriter w)
        {
            w.Write(Index);

            w.WriteBoolEx(Enable);

            // The two ASCII code characters are written as two bytes.
            w.Write(Code.ToCharArray());

            //偏移量修正

            byte[] t = BitConverter.GetBytes(DataOffset & 0xffffff);
            Array.Reverse(t);
            w.Write(t, 1, 3);

            w.Write(ParamsLength);
            // When ParamsLength is above 0, ParamsBytes is written, or that many zero bytes when it is unset.
            if (ParamsLength > 0)
            {
                w.Write(ParamsBytes ?? new byte[ParamsLength]);
            }
        }
    }
}

/*
 * Reads and writes the fixed header of the configuration image. The fields come in order: the
 * 8-byte signature at 0, HeaderLength at 8, version at 10, a 4-byte reserved field at 12, module
 * count at 16, module-table offset at 18, body length at 20, feature flags from 24 to 29, reserved
 * bytes at 30, and the key-table offset at 32. R then jumps to RadioFuncDefOffset for the key
 * table, to 236 bytes past it for the one-key-call table, and to DataModuleInfoOffset for the
 * "#MP#" marker and the module entries. W repeats the same order, and DataLayout relies on
 * HeaderLength and ModulesInfo to find the body and each module.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// 数据结构头
    /// </summary>
    /// 版权标志8字节
    /// 头长度（2字节） 12
    /// 软件使用版本号（2字节） 5
    /// 本文件支持最低使用版本号（2字节） 0
    /// 数据模块数量（2字节） 20
    /// 数据模块标识开始偏移量（2字节）
    /// 数据区长度（4字节）
    /// 模拟功能标志（1字节）
    /// 数字功能标志（1字节）
    /// DMR功能标志（1字节）
    /// APCO25功能标志（1字节）
    /// TTS功能标志（1字节）
    /// GUI功能标志（1字节）
    /// 保留2字节
    /// 功能按键定义数据块开始偏移量（2字节）
    /// 一键呼叫功能定义数据块起始偏移量（2字节）
    public class DataLayoutHeader
    {
        /// <summary>
        /// 文件头信息（必须是8个字节）
        /// </summary>
        public const string CopyRight = "AUCTUSA6";

        /// <summary>
        /// 模块块位置标志
        /// </summary>
        public const string BLOCKINFOFLAG = "#MP#";

        /// <summary>
        /// 模块块内容标志
        /// </summary>
        public const string BLOCKBODYFLAG = "#BD#";
        
        /// <summary>
        /// 版本号（序数据结构号决定，和CPS软件一致)
        /// 
        /// 2015-07-29最后修订稿
        /// </summary>
        public UInt16 CpsDataStructVersion { get; private set; }

        /// <summary>
        /// 保留4字节
        /// </summary>
        public Int32 R1 { get; private set; }

        /// <summary>
        /// 模块块个数
        /// </summary>
        public UInt16 DataModuleCount { get; private set; }

        /// <summary>
        /// 模块块位置标志偏移地址
        /// </summary>
        public UInt16 DataModuleInfoOffset { get; private set; }

        /// <summary>
        /// 数据模块数据区数据长度(未知地方引用，一般情况下可以忽略这值)
        /// </summary>
        public Int32 BodyLength { get; private set; }

        /// <summary>
        /// CPS文件头数据长度
        /// </summary>
        public UInt16 HeaderLength { get; private set; }

        /// <summary>
        /// 模拟功能标志
        /// </summary>
        public bool AnalogFlag { get; private set; }

        /// <summary>
        /// 数字功能标志
        /// </summary>
        public bool PDTFlag { get; private set; }

        /// <summary>
        /// DMR功能标志
        /// </summary>
        public bool DMRFlag { get; private set; }

        /// <summary>
        /// TTS功能标志
        /// </summary>
        public bool TTSFlag { get; private set; }

        /// <summary>
        /// GUI功能标志
        /// </summary>
        public bool GUIFlag { get; private set; }
        
        /// <summary>
        /// 功能按键定义数据块开始偏移量
        /// </summary>
        public UInt16 RadioFuncDefOffset { get; private set; }

        /// <summary>
        /// The module DMI.
        /// </summary>
        public List<DataLayoutModuleInfo> ModulesInfo { get; private set; }

        /// <summary>
        /// 功能键定义
        /// </summary>
        public RadioFuncDefs RadioFuncDefs { get; }

        /// <summary>
        /// 一键呼叫定义
        /// </summary>
        public OneKeyCallFuncDefs OneKeyCallFuncDefs { get; }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public DataLayoutHeader()
        {
            // Both tables exist from construction, so R fills them in place and W can write them
            // even for a header that was never read.
            RadioFuncDefs = new RadioFuncDefs();
            OneKeyCallFuncDefs = new OneKeyCallFuncDefs();
        }

        /// <summary>
        /// Reads the specified r.
        /// </summary>
        /// <param name="r">The r.</param>
        /// <exception cref="System.FormatException"></exception>
        public void R(BinaryReader r)
        {
            // Reading starts from offset 0 whatever the stream's position was.
            r.BaseStream.Seek(0, SeekOrigin.Begin);

            byte[] rb = null;

            //文件头数据长度
            rb = r.ReadBytes(8);
            if (!Encoding.ASCII.GetString(rb).Equals(CopyRight))
            {
                throw new FormatException();
            }
            HeaderLength = r.ReadUInt16();

            // 软件版本v5
            CpsDataStructVersion = r.ReadUInt16();
            Console.WriteLine("DataLayoutHeader当前读取的版本号为 : " + CpsDataStructVersion.ToString());

            // The 4-byte reserved field is kept as read and written back unchanged.
            R1 = r.ReadInt32();

            DataModuleCount = r.ReadUInt16();

            DataModuleInfoOffset = r.ReadUInt16();

            BodyLength = r.ReadInt32();

            //是否开启功能
            AnalogFlag = r.ReadBool();

            PDTFlag = r.ReadBool();

            DMRFlag = r.ReadBool();

            // The byte at offset 27 is read but not kept; W writes 0 in its place.
            r.ReadByte();

            TTSFlag = r.ReadBool();

            GUIFlag = r.ReadBool();

            //保留2个字节
            r.ReadUInt16();

            //功能按键定义数据块开始偏移量
            RadioFuncDefOffset = r.ReadUInt16();
            // Example: a RadioFuncDefOffset of 64 puts the key table at 64 and the one-key-call
            // table at 64 + 236 = 300.
            r.BaseStream.Seek(RadioFuncDefOffset, SeekOrigin.Begin);
            RadioFuncDefs.R(r);

            r.BaseStream.Seek(RadioFuncDefOffset + 236, SeekOrigin.Begin);
            OneKeyCallFuncDefs.R(r);


            r.BaseStream.Seek(DataModuleInfoOffset, SeekOrigin.Begin);//DataModuleCount偏移地址
            // Without the "#MP#" marker at DataModuleInfoOffset, the read fails before any module
            // entry is parsed.
            if (r.ReadASCIIStringEx(4) != BLOCKINFOFLAG)
            {
                throw new FormatException();
            }
            //数据模块信息
            var _ModulesInfo = new List<DataLayoutModuleInfo>(DataModuleCount);
            // Entries vary in length because each carries ParamsLength parameter bytes, so they
            // can only be read in sequence.
            for (int i = 0; i < DataModuleCount; i++)
            {
                var p = new DataLayoutModuleInfo(this);
                p.R(r);
                _ModulesInfo.Add(p);
            }

            // Assigned only after every entry is read, so a failure part-way leaves the previous
            // ModulesInfo in place.
            ModulesInfo = _ModulesInfo;
        }

        /// <summary>
        /// Writes the specified w.
        /// </summary>
        /// <param name="w">The w.</param>
        public void W(BinaryWriter w)
        {
            w.BaseStream.Seek(0, SeekOrigin.Begin);

            w.WriteStringGBKWithMaxLength(CopyRight, 8);
            // The fields are written in R's order; the skipped and reserved bytes become zeros.
            w.Write(HeaderLength);
            w.Write(CpsDataStructVersion);
            w.Write(R1);
            w.Write(DataModuleCount);
            w.Write(DataModuleInfoOffset);
            w.Write(BodyLength);

            w.WriteBoolEx(AnalogFlag);
            
            w.WriteBoolEx(PDTFlag);
            w.WriteBoolEx(DMRFlag);

            w.Write((byte)0);
            w.WriteBoolEx(TTSFlag);
            w.WriteBoolEx(GUIFlag);

            w.Write((UInt16) 0);

            //功能按键定义数据块开始偏移量
            w.Write(RadioFuncDefOffset);
            w.Seek(RadioFuncDefOffset, SeekOrigin.Begin);
            RadioFuncDefs.W(w);

            // Uses the same 236-byte distance from RadioFuncDefOffset as R.
            w.Seek(RadioFuncDefOffset + 236, SeekOrigin.Begin);
            OneKeyCallFuncDefs.W(w);

            //数据标识
            w.BaseStream.Seek(DataModuleInfoOffset, SeekOrigin.Begin);
            w.WriteASCIIStringEx(BLOCKINFOFLAG, 4);
            //数据模块信息写入
            for (int i = 0; i < ModulesInfo.Count; i++)
            {
                // ModulesInfo.Count entries are written; after R this equals DataModuleCount.
                ModulesInfo[i].W(w);
            }
        }
    }
}

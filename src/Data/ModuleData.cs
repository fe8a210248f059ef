/*
 * Base class for every configuration module. Each instance keeps its module-table entry in DMI,
 * and DataLayout calls R and W at the offset it computes. On construction, the entry's parameter
 * bytes are parsed through an overridable hook.
 */
using System;
using System.IO;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// 数据模块抽象类
    /// </summary>
    public abstract class ModuleData
    {
        public abstract string ShortName { get; }

        /// <summary>
        /// 索引标志
        /// </summary>
        public abstract byte Index { get; }

        /// <summary>
        /// 写入
        /// </summary>
        /// <param name="w"></param>
        public abstract void W(BinaryWriter w);

        /// <summary>
        /// 读取
        /// </summary>
        public abstract void R(BinaryReader r);

        /// <summary>
        /// 数据模块信息描述
        /// </summary>
        public DataLayoutModuleInfo DMI { get; }

        /// <summary>
        /// 初始化一个数据模块
        /// </summary>
        /// <param name="dmi"></param>
        protected ModuleData(DataLayoutModuleInfo dmi)
        {
            DMI = dmi;
            // The override runs from the base constructor, after the derived field initializers
            // but before the derived constructor body.
            ParserParamBytes();
        }

        private void ParserParamBytes()
        {
            // When the entry has no parameter bytes, the override is never called.
            if (DMI.ParamsBytes == null || DMI.ParamsBytes.Length == 0)  return;
            
            using (var mstream = new MemoryStream(DMI.ParamsBytes))
            {
                using (var reader = new BinaryReader(mstream))
                {
                    ParserParamBytes(reader);
                }
            }
        }

        /// <summary>
        /// 解析ParserParamBytes
        /// </summary>
        /// <param name="r"></param>
        protected virtual void ParserParamBytes(BinaryReader r)
        {
        }
    }
}

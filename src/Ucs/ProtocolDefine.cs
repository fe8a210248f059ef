using System;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// Selects whether a value is read as an index or as its original value.
    /// </summary>
    public enum ValueType : byte { Index, OValue }
    /// <summary>
    /// Direction for stepping to the next or previous item.
    /// </summary>
    public enum Dir { Next, Pre }

    /// <summary>
    /// 扫描列表右键绑定联系人、扫描表、讨论组类型
    /// </summary>
    public enum ScanListModeBindKind
    {
        /// <summary>
        /// 优选1
        /// </summary>
        Prior1,
        /// <summary>
        /// 优选2
        /// </summary>
        Prior2,
        /// <summary>
        /// 发射指定
        /// </summary>
        TxDesigned
    }
}

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// DMTFPTTID码表配置区
    /// </summary>
    public class DtmfPTTID
    {
        /// <summary>
        /// Position of this entry in the table.
        /// </summary>
        public byte Index { get; set; }
        /// <summary>
        /// 模式功能(1 发送ID 2 DTMF)
        /// </summary>
        public byte SysIdx { get; set; }
        /// <summary>
        /// 发送方式
        /// </summary>
        public byte SendMode { get; set; }
        /// <summary>
        /// 格式
        /// </summary>
        public byte Mode { get; set; }
        /// <summary>
        /// 上划线
        /// </summary>
        public byte UpLineIdx { get; set; }
        /// <summary>
        /// 下划线
        /// </summary>
        public byte DnLineIdx { get; set; }
    }
}

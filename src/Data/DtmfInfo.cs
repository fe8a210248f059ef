namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// DTMF系统数据
    /// </summary>
    public class DtmfInfo
    {
        /// <summary>
        /// DTMF设置
        /// </summary>
        public byte Index { get; set; }

        /// <summary>
        /// 自身发射MUTE
        /// </summary>
        public byte SideToneVol { get; set; }

        /// <summary>
        /// 本机发射短音提示 = 1
        /// </summary>
        public byte SideTone { get; set; }

        /// <summary>
        /// 前导符持续时间
        /// </summary>
        public ushort PreTime { get; set; }

        /// <summary>
        /// 码持续时间
        /// </summary>
        public ushort DuraTime { get; set; }

        /// <summary>
        /// 码间隔时间
        /// </summary>
        public ushort IntervalTime { get; set; }

        /// <summary>
        /// 码重设时间
        /// </summary>
        public ushort RetsetTime { get; set; }

        /// <summary>
        /// 发射频率
        /// </summary>
        public ushort DtmfTxDev { get; set; }

        /// <summary>
        /// Display text. Example: Index 3 shows as "DTMF 3".
        /// </summary>
        public override string ToString()
        {
            return $"DTMF {Index}";
        }
    }
}

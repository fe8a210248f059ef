namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// 数字应急系统
    /// </summary>
    public class DigitEmergencySystemInfo
    {
        /// <summary>
        /// 当前模式
        /// </summary>
        public const ushort CURRENT_CHANNEL = 65535;

        /// <summary>
        /// 无效通道
        /// </summary>
        public const ushort INVALID_DIGITEMERGENCY = 65534;

        /// <summary>
        /// 设定值
        /// </summary>
        public byte Index { get; set; }

        /// <summary>
        /// NAME
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 开启模式
        /// </summary>
        public byte Type { get; set; }

        /// <summary>
        /// 应急方式
        /// </summary>
        public byte Mode { get; set; }

        /// <summary>
        /// 优选通道
        /// </summary>
        public ushort RevertChannel { get; set; }

        /// <summary>
        /// 属性，未知意义
        /// </summary>
        public byte ImpoliteRetries { get; set; }

        /// <summary>
        /// 警报发生时发射信号
        /// </summary>
        public byte AnaOrDig { get; set; }
        /// <summary>
        /// Shows the name in lists and combo boxes. A null Name shows as empty.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}

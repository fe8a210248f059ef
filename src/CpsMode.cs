namespace Ralmevik.Cps
{
    /// <summary>
    /// Chooses how data is written to the radio.
    /// </summary>
    public enum CpsMode : byte
    {
        /// <summary>
        /// 通过串口数据格式化写入电台
        /// </summary>
        SerialPort = 0,
        /// <summary>
        /// 自研主机读写电台
        /// </summary>
        Host = 1
    }
}

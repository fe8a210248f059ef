using System.Runtime.InteropServices;

namespace Ralmevik.Cps.DTO
{
    /// <summary>
    /// 通道信息结构体
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = CharSet.Ansi)]
    public struct ChannelInfoStruct
    {
        /// <summary>当前通道索引。</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte ChanIndex;
        /// <summary>1字节 通道类型：模拟0，单时隙数字1，双时隙数字2。以上各种信息中与模式相关的都会放在首位</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte ChanType;
        /// <summary>1字节 声控使能：0 --关闭，1 -- 打开（ANALOG独有）</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte Vox;
        /// <summary>1字节 发射功率：0 --高，1 -- 低</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte Power;
        /// <summary>接收频率，单位Hz</summary>
        [MarshalAs(UnmanagedType.U4)]
        public uint RxFreq;
        /// <summary>发射频率，单位Hz</summary>
        [MarshalAs(UnmanagedType.U4)]
        public uint TxFreq;
        /// <summary>默认呼叫的值：<br></br>1，数字个呼和群组：ID<br></br>2，数字全呼：0|全呼类型+(ID &amp; 0xffffff)。
        /// 全呼类型：0x80群呼；0x40个呼；0x20全呼一一该常量位义在 PCallInfoType中<br></br>
        /// 3，模拟：对应 CTDCS 的值</summary>
        [MarshalAs(UnmanagedType.U4)]
        public uint DefaultCall;
        /// <summary>1字节 色码(DMR独有)</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte ColorCode;
        /// <summary>1字节 时隙(DMR独有)</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte TimeSlot;
        /// <summary>1字节 礼貌呼叫使能(DMR独有)：0--关闭，1--打开</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte IsPoliteCall;
        /// <summary>紧急系统选项</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte EmrSys;
        /// <summary>加密开关（DMR独有）：0--关闭，1--打开</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte Encry;
        /// <summary>加密密钥（DMR独有）</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] SecretKey;
        /// <summary>1字节 宽窄带<br></br>0：narrow,1：wide</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte TypeWideNarrow;
        /// <summary>Rx CTCSS/CDCSS 1-38进制码</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte RxCtdcs;
        /// <summary>InvertRxCTCSS 的值（0，1）</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte RxCtdcsInvert;
        /// <summary>InvertTxCTCSS 的值（0，1）</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte TxCtdcsInvert;
        /// <summary>Tx CTCSS/CDCSS 1-38进制码</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte TxCtdcs;
        /// <summary>单通道扫描参数，扫描开关 0：关闭，1：打开</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte ScanEnable;
        /// <summary>单通道扫描参数，使用的扫描列表index</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte ScanSelectList;
        /// <summary>发射联系人索引</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte TxContactsIdx;
        /// <summary>接收组列表索引</summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte RxGrpListIdx;
    }

    /// <summary>
    /// 私密呼叫类型
    /// </summary>
    public enum PCallInfoType : byte
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknow = 0,
        /// <summary>
        /// 全呼
        /// </summary>
        AllCall = 32,
        /// <summary>
        /// 个呼
        /// </summary>
        IndividualCall = 64,
        /// <summary>
        /// 群呼
        /// </summary>
        GroupCall = 128
    }
}

using System;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// 双工静默数据
    /// </summary>
    public class DoubleToneData
    {
        /// <summary>
        /// 重复发送次数
        /// </summary>
        public byte ReTime { get; set; }

        /// <summary>
        /// 本机发射长音提示 = 1
        /// </summary>
        public byte SideTone { get; set; }   

        /// <summary>
        /// 侧音音量
        /// </summary>
        public byte SideToneVol { get; set; }   

        /// <summary>
        /// Tone第二组音频频率
        /// </summary>
        public UInt16 Tone2Dev { get; set; }

        /// <summary>
        /// 预留，未知意义
        /// </summary>
        public byte Reserved { get; set; } 

        /// <summary>
        /// 前导符持续时间
        /// </summary>
        public UInt16 PreTime { get; set; } 

        /// <summary>
        /// 短音持续时间
        /// </summary>
        public UInt16 OneDuration { get; set; } 

        /// <summary>
        /// 长音持续时间
        /// </summary>
        public UInt16 TwoDuration { get; set; } 

        /// <summary>
        /// 长音持续时间
        /// </summary>
        public UInt16 LongDuration { get; set; }

        /// <summary>
        /// 空隙持续时间
        /// </summary>
        public UInt16 GapDuration { get; set; }
        
        /// <summary>
        /// AToneFreq
        /// </summary>
        public UInt16 AToneFreq { get; set; }
        
        /// <summary>
        /// BToneFreq
        /// </summary>
        public UInt16 BToneFreq { get; set; }
        
        /// <summary>
        /// CToneFreq
        /// </summary>
        public UInt16 CToneFreq { get; set; }
        
        /// <summary>
        /// DToneFreq
        /// </summary>
        public UInt16 DToneFreq { get; set; }

        /// <summary>
        /// 解码类型，最多15种类型
        /// </summary>
        public List<ToneType> ToneTypeList { get; set; }

        /// <summary>
        /// 最大支持500个联系人
        /// </summary>
        public ContactInfo Contact { get; set; }

        /// <summary>
        /// 转换为字节数组
        /// </summary>
        /// <returns></returns>
        public byte[] ToBytes()
        {
            // Disposing the writer flushes it before ToArray runs. ToArray still works on a
            // MemoryStream that has been closed.
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    W(w);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 写入
        /// </summary>
        /// <param name="w">The w.</param>
        public void W(BinaryWriter w)
        {
        }
    }

    /// <summary>
    /// 解码类型对象
    /// </summary>
    public class ToneType
    {
        /// <summary>
        /// 解码类型：0关闭，1自定义，2开启
        /// </summary>
        public byte DecodeqType { get; set; }

        /// <summary>
        /// 对讲模式
        /// </summary>
        public byte CallType { get; set; }

        /// <summary>
        /// 应答方式   0 ：应答并提示有消息   1 ：应答并提示有人呼叫  2 ：应答并提醒有短息且有人呼叫
        ///  0x01  本机发射短音提示 = 0
        /// 
        /// </summary>
        public byte ToneReply { get; set; }
    }

    /// <summary>
    /// 联系人配置信息对象
    /// </summary>
    public class ContactInfo
    {
        /// <summary>
        /// 有效单音联系人个数
        /// </summary>
        public UInt16 VaildCnt { get; set; }

        /// <summary>
        /// 单音联系人的头指针n，即最大设置值是n+1   
        /// </summary>
        public UInt16 HeadIndex { get; set; }

        /// <summary>
        /// Not created by this class, so it stays null until a caller sets it.
        /// </summary>
        public List<ContactTone> ContactList { get; set; }
    }

    /// <summary>
    /// 联系人
    /// </summary>
    public class ContactTone
    {
        public UInt16 AToneFreq { get; set; }

        public UInt16 BToneFreq { get; set; }

        public byte ToneIdex { get; set; }

        public byte CallType { get; set; }

        /// <summary>
        /// 预留，未知意义
        /// </summary>
        public string AsiiName { get; set; }
        /// <summary>
        /// 联系人指针
        /// </summary>
        public UInt16 ContactIndex { get; set; }

        #region 双音联系人

        public byte[] Content { get; set; }

        public string DTMFCode { get; set; }
        public byte DTMFIndex { get; set; }
        #endregion
    }
}

/*
 * Holds one DTMF code-table entry: its index, the encoded content bytes and the same code as text.
 */
using System;

namespace Ralmevik.Cps.Data
{
    ///
    /// 66个DMTF码表
    /// 
    public class DtmfEncCode
    {
        public byte Index { get; set; }
        /// <summary>
        /// 编码16字节
        /// </summary>
        public byte[] Content { get; set; }

        /// <summary>
        /// 编码内容转字符串
        /// </summary>
        public string ContentString { get; set; }

    }
}

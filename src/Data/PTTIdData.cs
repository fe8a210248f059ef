/*
 * Holds PTT identity settings: two private IDs, a type byte, an MDC tone and three timing values.
 * ToBytes runs W on a BinaryWriter over a MemoryStream and returns the stream's contents; ToArray
 * still works after the writer has closed the stream.
 */
using System;
using System.IO;
using System.Linq;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// PTT数据
    /// </summary>
    public class PTTIdData
    {


        public UInt16 PrivateIdTwo { get; set; }

        public UInt16 PrivateId { get; set; }

        public byte PTTType { get; set; }

        public byte MdcTone { get; set; }

        //下列为时间，需要转成ms

        public UInt16 PreTime { get; set; }

        public UInt16 SyncLen { get; set; }

        public UInt16 DisPlayTime { get; set; }

        public byte[] ToBytes()
        {
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    W(w);
                }

                return ms.ToArray();
            }
        }

        public void W(BinaryWriter w)
        {
        }
    }
}

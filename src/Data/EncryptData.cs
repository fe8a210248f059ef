using Ralmevik.Cps.DTO;
using System.Collections.Generic;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// EncryptMethod decides which of the two tables is used: none, EncList or EnhanceEncList.
    /// </summary>
    public class EncryptData
    {
        /// <summary>
        /// 加密方式,条件（参数为关闭时，不起作用，参数为开启时采取普通加密表，参数为增强开启时采用增强加密表）
        /// </summary>
        public byte EncryptMethod { get; set; }

        /// <summary>
        /// 加密算法
        /// </summary>
        public byte EncryptAlgID { get; set; }
        
        /// <summary>
        /// 普通加密表
        /// </summary>
        public List<Encrpyt> EncList { get; set; }

        /// <summary>
        /// 增强加密表
        /// </summary>
        public List<Encrpyt> EnhanceEncList { get; set; }
    }
}

using Ralmevik.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// DTMF系统数据
    /// </summary>
    public class DtmfSysData : ModuleDataObjectBase
    {
        /// <summary>
        /// DTMF列表信息
        /// </summary>
        public readonly List<DtmfInfo> DtmfSysList = new List<DtmfInfo>();
    }
}

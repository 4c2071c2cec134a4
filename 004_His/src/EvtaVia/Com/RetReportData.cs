using System.Collections.Generic;
using System.Data.Common;
using EvtaVia.Tools;

namespace EvtaVia.Com
{
    /// <summary>
    /// 报表数据
    /// </summary>
    public class RetReportData
    {
        /// <summary>
        /// 报表明细数据
        /// </summary>
        public MiniTable DetailData { get; set; }
        /// <summary>
        /// 报表统计数据
        /// </summary>
        public List<string> SumInfoList { get; set; }
        /// <summary>
        /// 其他备用数据
        /// </summary>
        public List<MiniTable> OtherDetail { get; set; }
    }
}

using EvtaVia.Tools;
using System.Collections.Generic;
using System.Data.Common;


namespace EvtaVia.Com
{
    /// <summary>
    /// 打印模型
    /// </summary>
    public class RetPrintData
    {
        /// <summary>
        /// 报表明细数据
        /// </summary>
        public MiniTable DetailData { get; set; }
        /// <summary>
        /// 报表参数数据
        /// </summary>
        public MiniTable Args { get; set; }
        /// <summary>
        /// 图表数据 key存放图表名，值为小表
        /// </summary>
        public Dictionary<string, MiniTable> ChartData { get; set; }
        /// <summary>
        /// 子报表名（赋值时打印子报表）
        /// </summary>
        public string DetailSubReportName { get; set; }
    }     
}

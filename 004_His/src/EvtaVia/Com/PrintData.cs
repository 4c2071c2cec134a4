using System;
using System.Collections.Generic;


namespace EvtaVia.Com
{
    /// <summary>
    /// 打印数据
    /// </summary>
    public class PrintData
    {
        /// <summary>
        /// 子报表名称（当存在时，打印内层报表）
        /// </summary>
        public string SubReportName { get; set; }
        /// <summary>
        /// 图片数据集
        /// </summary>
        public Dictionary<String, Byte[]> ImageArgList { get; set; }
        /// <summary>
        /// 子报表（当存在子报表时赋值）
        /// </summary>
        public List<PrintData> SubReports { get; set; }
        /// <summary>
        /// 报表参数（打印请求参数）
        /// </summary>
        public object[] ParameterData { get; set; }
        /// <summary>
        /// 报表明细数据源
        /// </summary>
        public object DetailData { get; set; }
    }

}

using System.Collections.Generic;

namespace EvtaVia.Com
{
    /// <summary>
    /// Request and model types for defining, querying and archiving reports. They are grouped as
    /// nested classes.
    /// </summary>
    public class Report
    {
        /// <summary>
        /// 报表定义模型
        /// </summary>
        public class RetVModel
        {
            /// <summary>
            /// 报主主表
            /// </summary>
            public His.DBModel.Sys_Report ReportMain { get; set; }
            /// <summary>
            /// 报表参数
            /// </summary>
            public List<His.DBModel.Sys_ReportArg> ReportArgs { get; set; }
        }
        /// <summary>
        /// 报表数据
        /// </summary>
        public class ArgReportData
        { 
            /// <summary>
            /// 业务模块名 
            /// </summary>
            public string FormName { get; set; }
            /// <summary>
            /// 页码
            /// </summary>
            public int PageNo { get; set; }
            /// <summary>
            /// Rows per page, used together with PageNo.
            /// </summary>
            public int PageSize { get; set; }
            /// <summary>
            ///  报表名
            /// </summary>
            public string SearchValue { get; set; }
            /// <summary>
            ///  查询条件
            /// </summary>
            public DictExtend ArgList { get; set; }
        }
        /// <summary>
        /// 输入报表ID
        /// </summary>
        public class ArgImpReport
        {
            /// <summary>
            /// 报表所在业务模块 
            /// </summary>
            public string OwnerFormName { get; set; }
            /// <summary>
            /// 报表ID
            /// </summary>
            public string ImpReportId { get; set; }
        }
        /// <summary>
        /// 查询报表存档
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 业务主模块
            /// </summary>
            public string FormName { get; set; }
        }
    }
}

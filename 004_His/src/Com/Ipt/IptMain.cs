using EvtaVia;
using System;

namespace His.Com.Ipt
{
    /// <summary>
    /// 住院主表
    /// </summary>
    public class IptMain
    {
        /// <summary>
        /// 查询条件传参
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 查询日期类型：0-入院时间，1-出院时间
            /// </summary>
            public int DateType { get; set; }

            /// <summary>
            /// 开始日期
            /// </summary>
            public DateTime? StartDate { get; set; }

            /// <summary>
            /// 结束日期
            /// </summary>
            public DateTime? EndDate { get; set; }

            /// <summary>
            /// 科室Id
            /// </summary>
            public string DeptId { get; set; }

            /// <summary>
            /// 病区Id
            /// </summary>
            public string WardId { get; set; }

            /// <summary>
            /// 选择状态
            /// </summary>
            public int? IptStatus { get; set; }

            /// <summary>
            /// 医保接口编号
            /// </summary>
            public int MIStatus { get; set; }

            /// <summary>
            /// 结算类型
            /// </summary>
            public string SettleType { get; set; }
            /// <summary>
            /// 住院号
            /// </summary>
            public string IptMainId { get; set; }
            /// <summary>
            /// 病人ID
            /// </summary>
            public string PatInfoId { get; set; }
        }
    }
}

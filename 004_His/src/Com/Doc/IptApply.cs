using System;
using EvtaVia;

namespace His.Com.Doc
{
    /// <summary>
    /// 住院申请
    /// </summary>
    public class IptApply
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 开始日期
            /// </summary>
            public DateTime StartDate
            {
                get;
                set;
            }

            /// <summary>
            /// 结束日期
            /// </summary>
            public DateTime EndDate
            {
                get;
                set;
            }

            /// <summary>
            /// 申请状态
            /// </summary>
            public int? ApplyStatus
            {
                get;
                set;
            }

            /// <summary>
            /// 科室ID
            /// </summary>
            public string DeptId
            {
                get;
                set;
            }

        }
    }
}

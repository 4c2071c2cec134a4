using EvtaVia;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// Check-item arguments.
    /// </summary>
    public  class MedItemCheck
    {


        /// <summary>
        /// 检查类型 查询值
        /// </summary>
        public class ArgSearchType : ArgPageData
        {
            /// <summary>
            /// 项目类型分类编码
            /// </summary>
            public string CategoryCode { get; set; }

            //是否是住院项目
            public bool? IsInpatient { get; set; }
            //是否是门诊项目
            public bool? IsOutpatient { get; set; }
        }
        /// <summary>
        ///检查项目 查询值
        /// </summary>
        public class ArgSearchItem : ArgPageData
        {
            /// <summary>
            /// Limits items to a single check type.
            /// </summary>
            public string CheckTypeId { get; set; }
            /// <summary>
            /// 项目类型分类编码
            /// </summary>
            public string CategoryCode { get; set; }
        }
    }
}

using EvtaVia;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// Query arguments for organisation data.
    /// </summary>
    public class OrgData
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 机构信息的分类编码
            /// </summary>
            public string OrgCode { get; set; }

            /// <summary>
            /// 只查询这个机构下的报告单
            /// </summary>
            public string OrgId { get; set; }
        }
    }
}

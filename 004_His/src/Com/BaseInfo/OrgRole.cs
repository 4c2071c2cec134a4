using EvtaVia;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// Query arguments for organisation roles.
    /// </summary>
    public class OrgRole
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 绑定的机构
            /// </summary>
            public string OrgId { get; set; }
        }
    }
}

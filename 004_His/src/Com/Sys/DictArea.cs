using EvtaVia;

namespace His.Com.Sys
{
    /// <summary>
    /// Query arguments for regions.
    /// </summary>
    public class DictArea
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 父节点编码
            /// </summary>
            public string PCode { get; set; }
            /// <summary>
            /// 地区等级
            /// </summary>
            public int[] AreaLevel { get; set; }
        }
    }
}

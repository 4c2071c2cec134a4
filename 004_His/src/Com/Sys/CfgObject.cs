using EvtaVia;

namespace His.Com.Sys
{
    /// <summary>
    /// Query arguments for config objects.
    /// </summary>
    public class CfgObject
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            ///<summary>
            /// 筛选的分类编码
            /// </summary>
            public string Category { get; set; }

            /// <summary>
            /// 使用场景
            /// </summary>
            public int UseScene { get; set; }
        }
    }
}

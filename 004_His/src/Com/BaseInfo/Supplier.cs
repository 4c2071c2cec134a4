/*
 * Paged search arguments for suppliers, with three optional supply-kind flags.
 */
using EvtaVia;

namespace His.Com.BaseInfo
{
    public class Supplier
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 供应类型
            /// </summary>
            public bool? IsDrug { get; set; }
            /// <summary>
            /// Nullable, so the caller may leave this flag unset.
            /// </summary>
            public bool? IsMaterial { get; set; }
            public bool? IsHerb { get; set; }
        }

    }
}

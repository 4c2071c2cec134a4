/*
 * Paged search arguments for manufacturers, with three optional supply-kind flags.
 */
using EvtaVia;

namespace His.Com.BaseInfo
{
    public class DictFactory
    {
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 是否药品生产商
            /// </summary>
            public bool? IsDrug { get; set; }
            /// <summary>
            /// Nullable like the other flags, so a caller can leave it unset.
            /// </summary>
            public bool? IsDrugHerb { get; set; }
            /// <summary>
            /// 是否耗材供应商
            /// </summary>
            public bool? IsMaterial { get; set; }

        }
    }
}

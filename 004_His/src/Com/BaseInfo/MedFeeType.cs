/*
 * Paged search arguments for fee types, with optional scope flags plus a classify value and a tree
 * flag.
 */
using EvtaVia;

namespace His.Com.BaseInfo
{
    public class MedFeeType
    {
        public class SearchArg : ArgPageData
        {
            /// <summary>
            /// Each nullable flag from here down can be left unset, so a caller sends only the
            /// scopes it needs.
            /// </summary>
            public bool? IsMedItem { get; set; }
            public bool? IsDrugWest { get; set; }
            public bool? IsDrugCN { get; set; }
            public bool? IsMaterial { get; set; }
            public bool? IsOutpatient { get; set; }
            public bool? IsInpatient { get; set; }
            /// <summary>
            /// 分类
            /// </summary>
            public int Classify { get; set; }
            /// <summary>
            /// 是否需要关键字查询树型列表
            /// </summary>
            public bool HasTree { get; set; }
        }
    }
}

/*
 * Argument shapes for drug lookups. One is a paged search filtered by store type, drug type, stock
 * relation id or scanned bar code. The other pairs a record id with an item grade code to set on
 * it.
 */
using EvtaVia;

namespace His.Com.BaseInfo
{
    public class MedDrug
    {
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 库类型
            /// </summary>
            public int StoType { get; set; }
            /// <summary>
            /// 判断是西药还是中成药
            /// </summary>
            public string DrugType { get; set; }
            /// <summary>
            /// 药品和库存关系id
            /// </summary>
            public string RelationId { get; set; }
            /// <summary>
            /// 扫码
            /// </summary>
            public string BarCode { get; set; }
            /// <summary>
            /// 是否只显示首选有独立库的药
            /// </summary>
            public bool IsFirstInStock { get; set; }
        }
        /// <summary>
        /// Carries one record id and the grade code to set on that record.
        /// </summary>
        public class ArgSetItemGrade
        {
            public string Id { get; set; }
            public string ItemGradeCode { get; set; }
        }
    }
}

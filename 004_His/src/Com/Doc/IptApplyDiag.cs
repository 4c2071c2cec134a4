/*
 * Declares the paged search argument for inpatient application diagnoses, adding an ApplyId
 * condition to ArgPageData.
 */
using EvtaVia;

namespace His.Com.Doc
{
    public class IptApplyDiag
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 住院申请Id
            /// </summary>
            public string ApplyId { get; set; }
        }
    }
}

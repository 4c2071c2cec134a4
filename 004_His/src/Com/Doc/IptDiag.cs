using EvtaVia;

namespace His.Com.Doc
{
    /// <summary>
    /// 住院主表诊断表
    /// </summary>
    public class IptDiag
    {
        /// <summary>
        /// 住院医嘱诊断
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 住院号
            /// </summary>
            public string IptMainId { get; set; }
        }
    }
}

using EvtaVia;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// Query arguments for nursing print templates.
    /// </summary>
    public class NursPrint
    {
        /// <summary>
        /// 查值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            ///  类型（1.病人体温单，2.病人入院流程，3.病人出院流程， 4.病人手术流程， 5.病区入院通知单， 6.病区手术通知单 ，7.病区出院通知单， 8质控清单， 9转科流程， 10巡视小结 ）
            /// </summary>
            public int? PrintType { get; set; }
        }
    }
}

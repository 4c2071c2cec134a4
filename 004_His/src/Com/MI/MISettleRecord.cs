using EvtaVia;
using System;

namespace His.Com.MI
{
    /// <summary>
    /// 医保结算记录
    /// </summary>
   public class MISettleRecord
    {
        /// <summary>
        /// 搜索参数
        /// </summary>
        public class ArgSearch :ArgPageData
        {
            /// <summary>
            /// 开始日期
            /// </summary>
            public DateTime StartDate { get; set; }
            /// <summary>
            /// 结束日期
            /// </summary>
            public DateTime EndDate { get; set; }
            /// <summary>
            /// 是否已经回退
            /// </summary>
            public bool? IsBack { get; set; }
            /// <summary>
            /// 医保是否退费
            /// </summary>
            public bool? IsCancel { get; set; }
            /// <summary>
            /// 医院退费是否完成
            /// </summary>
            public bool? IsHisOK { get; set; }
        }
    }
}

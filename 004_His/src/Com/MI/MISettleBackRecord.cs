using EvtaVia;
using System;

namespace His.Com.MI
{
    /// <summary>
    /// 回退记录
    /// </summary>
   public class MISettleBackRecord
    {
        /// <summary>
        /// 搜索参数
        /// </summary>
        public class ArgSearch : ArgPageData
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
            /// 是否退费
            /// </summary>
            public bool? IsCancel { get; set; }
            /// <summary>
            /// 医院退费是否完成
            /// </summary>
            public bool? IsHisOK { get; set; }
          
        }
    }
}

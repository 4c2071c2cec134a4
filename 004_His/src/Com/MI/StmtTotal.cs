using EvtaVia;
using His.Com.MI.Model;
using System;

namespace His.Com.MI
{
    /// <summary>
    /// 月度结算汇总-3245
    /// </summary>
   public class StmtTotal
    {
        /// <summary>
        /// 搜索统计信息
        /// </summary>
        public class ArgSearch
        {
            //开始日期
            public DateTime StartDate { get; set; }
            //结束日期
            public DateTime EndDate { get; set; }
        }
    }
}

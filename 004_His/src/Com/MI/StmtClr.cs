using EvtaVia;
using His.Com.MI.Model;
using System;

namespace His.Com.MI
{
    /// <summary>
    /// 医保对账（3245）
    /// </summary>
    public class StmtClr
    {
        /// <summary>
            /// 对账结果的查询参数
            /// </summary>
        public class ArgSearch

        {
            //结算年月 类型 String 长度 6 （格式：YYYYMM）
            public string SetlYM { get; set; }
            //查询类型
            public int SearchType { get; set; }
        }
    }
}

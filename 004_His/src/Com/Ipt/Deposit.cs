using System;
using EvtaVia;
using His.DBModel;

namespace His.Com.Ipt
{
    /// <summary>
    /// 预交金
    /// </summary>
    public class Deposit
    {
        #region 预交金查询
        /// <summary>
        /// 预交金查询入参
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 住院主表Id
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 开始日期
            /// </summary>
            public DateTime StartDate { get; set; }

            /// <summary>
            /// 截至日期
            /// </summary>
            public DateTime? EndDate { get; set; }
        }
        #endregion

        #region 预交金缴费
        /// <summary>
        /// 预交金缴费入参
        /// </summary>
        public class ArgSave
        {
            /// <summary>
            /// 交易单据
            /// </summary>
            public string ChargeNo { get; set; }

            /// <summary>
            /// 住院主表id
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 金额
            /// </summary>
            public decimal Amount { get; set; }

            /// <summary>
            /// 预交金类型
            /// </summary>
            public int DepositType { get; set; }

            /// <summary>
            /// 交易付款类型 支付宝、现金等
            /// </summary>
            public string PayCode { get; set; }

            /// <summary>
            /// 第三方流水号
            /// </summary>
            public string ExtendPayId { get; set; }

            /// <summary>
            /// 是否验证
            /// </summary>
            public bool IsVerify { get; set; }
        }

        /// <summary>
        /// 预交金缴费回传类
        /// </summary>
        public class RetSave
        {
            /// <summary>
            /// 打印数据
            /// </summary>
            public EvtaVia.Com.RetPrintData PrintData { get; set; }
        }
        #endregion
    }
}

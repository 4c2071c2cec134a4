using EvtaVia;
using His.Com.Charge;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 结款组件封装
    /// </summary>
    public class SettlePay
    {
        #region 支付功能

        /// <summary>
        /// 支付参数
        /// </summary>
        public class ArgCharge
        {
            /// <summary>
            /// 病人索引
            /// </summary>
            public string PatId { get; set; }

            /// <summary>
            /// 收费的挂号Id：非挂号收费为空
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 收费单号：相同的收费单号可能会产生多条收费记录，保证事务中一致
            /// </summary>
            public string ChargeNo { get; set; }

            /// <summary>
            /// 收费业务类型
            /// </summary>
            public EmChargeBizType BizType { get; set; }

            /// <summary>
            /// 支付金额：正数时为收款，负数时为退款
            /// </summary>
            public decimal PayAmount { get; set; }

            /// <summary>
            /// 结算参数
            /// </summary>
            public SettleArgChargeBase SettleArg { get; set; }

            /// <summary>
            /// 扩展参数
            /// </summary>
            public DictExtend ExtData { get; set; }
        }

        /// <summary>
        /// 结算返回
        /// </summary>
        public class RetCharge
        {
            /// <summary>
            /// 支付方式对应的关联Id
            /// </summary>
            public string ExtendPayId { get; set; }

            /// <summary>
            /// 扩展数据返回
            /// </summary>
            public DictExtend ExtData { get; set; }
        }

        #endregion
        #region 退款功能

        /// <summary>
        /// 退款参数
        /// </summary>
        public class ArgRefund
        {
            /// <summary>
            /// 病人索引
            /// </summary>
            public string PatId { get; set; }

            /// <summary>
            /// 收费的挂号Id：非挂号收费为空
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 收费单号：相同的收费单号可能会产生多条收费记录，保证事务中一致
            /// </summary>
            public string ChargeNo { get; set; }

            /// <summary>
            /// 收费业务类型
            /// </summary>
            public EmChargeBizType BizType { get; set; }

            /// <summary>
            /// 支付金额：正数时为退款，负数时为收款
            /// </summary>
            public decimal PayAmount { get; set; }

            /// <summary>
            /// 结算参数
            /// </summary>
            public SettleArgRefundBase SettleArg { get; set; }
            /// <summary>
            /// 扩展参数
            /// </summary>
            public DictExtend ExtData { get; set; }
        }

        /// <summary>
        /// 结算返回
        /// </summary>
        public class RetRefund
        {
            /// <summary>
            /// 支付方式对应的关联Id
            /// </summary>
            public string ExtendPayId { get; set; }
        }


        #endregion

    }

}

using His.DBModel;
using System;
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.Tools;
using His.Com.Charge;

namespace His.Com.Ipt
{
    /// <summary>
    /// Settlement argument and result types; the MiniTable results are untyped tables, so callers
    /// must know their column names.
    /// </summary>
    public class IptSettle
    {
        #region 住院费用明细结构

        /// <summary>
        /// 获取费用明细传参
        /// </summary>
        public class ArgFeeData
        {
            /// <summary>
            /// 住院主表Id
            /// </summary>
            public string IptMainId { get; set; }
        }

        /// <summary>
        /// 获取费用明细返回类
        /// </summary>
        public class RetFeeData
        {
            /// <summary>
            /// 住院病案基础信息
            /// </summary>
            public MiniTable BaseData { get; set; }

            /// <summary>
            /// 费用组信息
            /// </summary>
            public MiniTable FeeGroupData { get; set; }

            /// <summary>
            /// 预交金金额
            /// </summary>
            public MiniTable DePositData { get; set; }

            /// <summary>
            /// 费用明细
            /// </summary>
            public MiniTable FeeData { get; set; }
        }

        #endregion

        #region 费用结算结构
        /// <summary>
        /// 住院费用结算传参类
        /// </summary>
        public class ArgSettle
        {
            /// <summary>
            /// 是否验证
            /// </summary>
            public bool IsVerify { get; set; }

            /// <summary>
            /// 住院号
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 结算类型
            /// </summary>
            public string SettleType { get; set; }

            /// <summary>
            /// 结算号
            /// </summary>
            public string SettleNo { get; set; }
            /// <summary>
            /// 付费科目
            /// </summary>
            public List<PayFee> PayList { get; set; }

            /// <summary>
            /// 退款方式
            /// </summary>
            public string RefundPayCode { get; set; }
        }

        /// <summary>
        /// 结算成功后的回传类
        /// </summary>
        public class RetSettle
        {
            /// <summary>
            /// 结算相关的打印数据
            /// </summary>
            public EvtaVia.Com.RetPrintData Report { get; set; }
        }

        /// <summary>
        /// 取消结算传参类
        /// </summary>
        public class ArgSettleCancel
        {
            /// <summary>
            /// 是否验证
            /// </summary>
            public bool IsVerify { get; set; }

            /// <summary>
            /// 住院结算ID
            /// </summary>
            public string SettleId { get; set; }
            /// <summary>
            /// 付费科目
            /// </summary>
            public List<PayFee> PayList { get; set; }
        }
        #endregion 费用结算结构

        #region 获取病人费用信息传参

        /// <summary>
        /// 获取病人费用信息类
        /// </summary>
        public class ArgSettleFee
        {
            /// <summary>
            /// 病人住院号
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 费用明细是否详细
            /// </summary>
            public bool IsFeeDetail { get; set; }
        }

        /// <summary>
        /// 获取病人费用信息类
        /// </summary>
        public class RetSettleFee
        {
            /// <summary>
            /// 患者费用基础信息
            /// </summary>
            public MiniTable MainParameter { get; set; }

            /// <summary>
            /// 患者费用投分类汇总信息
            /// </summary>
            public MiniTable FeeTypeSum { get; set; }

            /// <summary>
            /// 患者费用项目汇总信息
            /// </summary>
            public MiniTable FeeItemSum { get; set; }
        }
        #endregion


        #region 结算患者列表
        /// <summary>
        /// 结算患者列表查询条件
        /// </summary>
        public class ArgSettleData : ArgPageData
        {
            /// <summary>
            /// 开始日期
            /// </summary>
            public DateTime StartDate { get; set; }

            /// <summary>
            /// 结束日期
            /// </summary>
            public DateTime EndDate { get; set; }
        }
        #endregion
    }
}

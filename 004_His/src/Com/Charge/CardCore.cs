using EvtaVia;
using EvtaVia.ORM;

using His.DBModel;

using System;
using System.Linq.Expressions;
using EvtaVia.Tools;

namespace His.Com.Charge
{
    /// <summary>
    /// 就诊卡操作
    /// </summary>
    public partial class CardCore
    {
        /// <summary>
        /// 就诊卡记录查询参数
        /// </summary>
        public class ArgRecordList : ArgPageData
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
            /// 患者ID
            /// </summary>
            public string PatInfoId { get; set; }

            /// <summary>
            /// 卡ID
            /// </summary>
            public string CardId { get; set; }

            /// <summary>
            /// 卡号
            /// </summary>
            public string CardNo { get; set; }

            /// <summary>
            /// 记录类型：1新开建卡2充值3退卡4部分退卡5补卡
            /// </summary>
            public int? RecordType { get; set; }

            /// <summary>
            /// 支付方式
            /// </summary>
            public string PayCode { get; set; }

            /// <summary>
            ///  是否只取本人收的费用
            /// </summary>
            public bool IsCurrUser { get; set; }

            /// <summary>
            /// 只查指定操作员的门诊账
            /// </summary>
            public string ChargeUserId { get; set; }

            /// <summary>
            /// 记录排序
            /// </summary>
            public bool IsDesc { get; set; }
        }

        /// <summary>
        /// 搜索就诊卡参数
        /// </summary>
        public class ArgSearchCard : ArgPageData
        {
            /// <summary>
            /// 患者ID
            /// </summary>
            public string PatInfoId { get; set; }

            /// <summary>
            /// 就诊卡号
            /// </summary>
            public string CardNo { get; set; }
        }

        /// <summary>
        /// 获取就诊卡信息参数
        /// </summary>
        public class ArgCardInfo
        {
            /// <summary>
            /// 就诊卡号
            /// </summary>
            public string CardNo { get; set; }

            /// <summary>
            /// 是否包含无效卡
            /// </summary>
            public bool HasInvalid { get; set; }
        }

        /// <summary>
        /// 就诊卡数据
        /// </summary>
        public class CardData
        {
            /// <summary>
            /// 患者信息
            /// </summary>
            public Pat_Info PatInfo { get; set; }

            /// <summary>
            /// 就诊卡信息
            /// </summary>
            public Chr_CardInfo CardInfo { get; set; }
        }

        /// <summary>
        /// 保存就诊卡参数
        /// </summary>
        public class ArgSave
        {
            /// <summary>
            /// 患者信息
            /// </summary>
            public Pat_Info PatInfo { get; set; }

            /// <summary>
            /// 通过读就诊卡方式可以拿到卡号
            /// </summary>
            public string CardNo { get; set; }

            /// <summary>
            /// 就诊卡种类
            /// </summary>
            public string CardType { get; set; }

            /// <summary>
            /// 充值金额
            /// </summary>
            public decimal Amount { get; set; }

            /// <summary>
            /// 支付方式
            /// </summary>
            public string PayCode { get; set; }

            /// <summary>
            /// 缴费单据号
            /// -转账支付：则传银行流水号
            /// -三方支付：2021.07.26支持三方退费也需要传入第三方支付唯一标识
            /// </summary>
            public string ChargeNo { get; set; }

            /// <summary>
            /// 交易流水号
            /// </summary>
            public string ExtendPayId { get; set; }
        }

        /// <summary>
        /// 门诊缴费就诊卡充值参数
        /// </summary>
        public class ArgCharge
        {
            /// <summary>
            /// 患者ID
            /// </summary>
            public string PatInfoId { get; set; }

            /// <summary>
            /// 就诊卡号
            /// </summary>
            public string CardNo { get; set; }

            /// <summary>
            /// 支付方式
            /// </summary>
            public string PayCode { get; set; }

            /// <summary>
            /// 充值金额
            /// </summary>
            public decimal Amount { get; set; }

            /// <summary>
            /// 缴费单据号
            /// -转账支付：则传银行流水号
            /// -三方支付：2021.07.26支持三方退费也需要传入第三方支付唯一标识
            /// </summary>
            public string ChargeNo { get; set; }

            /// <summary>
            /// 交易流水号
            /// </summary>
            public string ExtendPayId { get; set; }
        }
    }
}

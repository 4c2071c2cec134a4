using EvtaVia.ORM;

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
        /// 获取就诊卡返回类
        /// </summary>
        public class RetCardInfo : CardData
        {
        }

        /// <summary>
        /// 退就诊卡参数
        /// </summary>
        public class ArgSaveRefund
        {
            /// <summary>
            /// 发生记录类型3退卡4部分退卡
            /// </summary>
            public int RecordType { get; set; }

            /// <summary>
            /// 患者ID
            /// </summary>
            public string PatInfoId { get; set; }

            /// <summary>
            /// 卡ID
            /// </summary>
            public string CardId { get; set; }

            /// <summary>
            /// 支付方式
            /// </summary>
            public string PayCode { get; set; }

            /// <summary>
            /// 退款金额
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

        /// <summary>
        /// 就诊卡替换
        /// </summary>
        public class ArgSaveReplace
        {
            /// <summary>
            /// 原卡Id
            /// </summary>
            public string SrcCardId { get; set; }

            /// <summary>
            /// 原卡号
            /// </summary>
            public string SrcCardNo { get; set; }

            /// <summary>
            /// 新卡号
            /// </summary>
            public string NewCardNo { get; set; }

            /// <summary>
            /// 支付方式
            /// </summary>
            public string PayMode { get; set; }
        }

        /// <summary>
        /// 停、解卡参数
        /// </summary>
        public class ArgSaveLoss
        {
            /// <summary>
            /// 停解卡的患者ID
            /// </summary>
            public string PatInfoId { get; set; }

            /// <summary>
            /// 是否是解卡
            /// 停卡：Status=1
            /// 解卡：Status=0
            /// </summary>
            public bool IsCancel { get; set; }

            /// <summary>
            /// 卡ID
            /// </summary>
            public string CardId { get; set; }
        }

        /// <summary>
        /// 在无卡询取处结算请求类
        /// </summary>
        public class ArgSaveSettle
        {
            /// <summary>
            /// 患者ID
            /// </summary>
            public string PatInfoId { get; set; }

            /// <summary>
            /// 挂号记录ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 缴费单据号
            /// </summary>
            public string ChargeNo { get; set; }

            /// <summary>
            /// 缴费金额
            /// </summary>
            public decimal PayAmount { get; set; }

            /// <summary>
            /// 1个人缴费2医保刷卡结算3医保读卡结算
            /// </summary>
            public int SettleType { get; set; }
        }

        /// <summary>
        /// 直接结算入参
        /// </summary>
        public class ArgSaveSettleConfirm
        {
            /// <summary>
            /// 充值退款记录ID
            /// </summary>
            public string RecordId { get; set; }

            /// <summary>
            /// 挂号信息
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 人工赞同确认的人的信息
            /// </summary>
            public string ConfirmId { get; set; }
        }
    }
}

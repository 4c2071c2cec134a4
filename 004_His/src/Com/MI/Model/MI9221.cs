using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    /// <summary>
    /// Keyed by person, visit and settlement IDs together.
    /// </summary>
    public class MI9221_ipt_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
    }
    /// <summary>
    /// Carries the three keys again next to the fee, fund and cumulative blocks. Each block is a
    /// reference and may be null.
    /// </summary>
    public class MI9221_opt
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 费用明细
        /// </summary>
        public MI9221_opt_invo_basefee invo_basefee { get; set; }
        /// <summary>
        /// 统筹信息
        /// </summary>
        public MI9221_opt_invo_fundfee invo_fundfee { get; set; }
        /// <summary>
        /// 统账累计信息
        /// </summary>
        public MI9221_opt_invo_cumlate_fund invo_cumlate_fund { get; set; }

    }
    /// <summary>
    /// 统筹信息
    /// </summary>
    public class MI9221_opt_invo_fundfee
    {
        /// <summary>
        /// 基本医疗保险统筹基金支付
        /// </summary>
        public MI9221_opt_setldetail[] hifp_pay { get; set; }
        /// <summary>
        /// 公务员医疗补助基金支付
        /// </summary>
        public MI9221_opt_setldetail[] cvlserv_pay { get; set; }
        /// <summary>
        /// 企业补充医疗保险基金支付
        /// </summary>
        public MI9221_opt_setldetail[] hifes_pay { get; set; }
        /// <summary>
        /// 居民大病保险资金支付
        /// </summary>
        public MI9221_opt_setldetail[] hifmi_pay { get; set; }
        /// <summary>
        /// 离休人员医疗保障基金支付
        /// </summary>
        public MI9221_opt_setldetail[] hifob_pay { get; set; }
        /// <summary>
        /// 特殊人员医疗救助基金支付
        /// </summary>
        public MI9221_opt_setldetail[] hifdm_pay { get; set; }
        /// <summary>
        /// 城乡医疗救助基金支付
        /// </summary>
        public MI9221_opt_setldetail[] maf_pay { get; set; }
        /// <summary>
        /// 其他基金支付
        /// </summary>
        public MI9221_opt_setldetail[] othfund_pay { get; set; }
        /// <summary>
        /// 个人账户支付
        /// </summary>
        public MI9221_opt_setldetail[] acct_pay { get; set; }
        /// <summary>
        /// 个人现金支付
        /// </summary>
        public MI9221_opt_setldetail[] cash_payamt { get; set; }
        /// <summary>
        /// 医师自付
        /// </summary>
        public MI9221_opt_setldetail[] hosp_partAmt { get; set; }
    }
    /// <summary>
    /// 统账累计信息
    /// </summary>
    public class MI9221_opt_invo_cumlate_fund
    {
        /// <summary>
        /// 门诊共济自负额
        /// </summary>
        public MI9221_opt_cumdetail[] opt_pay_dedc_cum { get; set; }
        /// <summary>
        /// 基本医疗保险统筹基金支付累计
        /// </summary>
        public MI9221_opt_cumdetail[] hifp_pay_dedc_cum { get; set; }
        /// <summary>
        /// 公务员医疗补助基金支付额累计
        /// </summary>
        public MI9221_opt_cumdetail[] cvlserv_pay_dedc_cum { get; set; }
        /// <summary>
        /// 企业补充医疗保险基金支付累计
        /// </summary>
        public MI9221_opt_cumdetail[] hifes_pay_dedc_cum { get; set; }
        /// <summary>
        /// 居民大病保险资金支付累计
        /// </summary>
        public MI9221_opt_cumdetail[] hifmi_pay_dedc_cum { get; set; }
        /// <summary>
        /// 离休人员医疗保障金支付累计
        /// </summary>
        public MI9221_opt_cumdetail[] hifob_pay_dedc_cum { get; set; }
        /// <summary>
        /// 特殊人员医疗救助基金累计
        /// </summary>
        public MI9221_opt_cumdetail[] hifdm_pay_dedc_cum { get; set; }
        /// <summary>
        /// 城乡医疗救助基金支付累计
        /// </summary>
        public MI9221_opt_cumdetail[] maf_pay_dedc_cum { get; set; }
        /// <summary>
        /// 其他基金累计支付累计
        /// </summary>
        public MI9221_opt_cumdetail[] othfund_pay_dedc_cum { get; set; }
        /// <summary>
        /// 个人账户自付累计
        /// </summary>
        public MI9221_opt_cumdetail[] dedc_cum { get; set; }
        /// <summary>
        /// 个人账户自付累计
        /// </summary>
        public MI9221_opt_cumdetail[] opt_fund_pay_cum { get; set; }
    }
    /// <summary>
    /// 统筹基金支付类型/账户结算属性信息
    /// </summary>
    public class MI9221_opt_setldetail
    {
        /// <summary>
        /// 统筹基金支付类型或账户结算属性
        /// </summary>
        public string fund_pay_type { get; set; }
        /// <summary>
        /// 统筹基金支付类型/账户结算属性名称
        /// </summary>
        public string fund_pay_type_name { get; set; }
        /// <summary>
        /// 统筹基金支付类型/账户结算属性金额
        /// </summary>
        public decimal fund_payamt { get; set; }
    }
    /// <summary>
    /// cum is a non-nullable decimal, so an entry without a value reads as 0. year is a string, not
    /// a number.
    /// </summary>
    public class MI9221_opt_cumdetail
    {
        /// <summary>
        /// 年度
        /// </summary>
        public string year { get; set; }
        /// <summary>
        /// 统账基金累计类型（统筹或账户）
        /// </summary>
        public string cum_type_code { get; set; }
        /// <summary>
        /// 统账基金类型名称（统筹或账户）
        /// </summary>
        public string cum_type_name { get; set; }
        /// <summary>
        /// 累计
        /// </summary>
        public decimal cum { get; set; }
    }
}

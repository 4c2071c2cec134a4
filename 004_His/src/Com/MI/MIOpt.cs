/*
 * Defines arguments and results for outpatient insurance work: registration, collecting settlement
 * data, saving the settlement, refund and settlement confirmation. Most requests carry the
 * registration Id plus the charge slip or payment Id for that step. Payloads use the MI model type
 * for each interface: 2201 registration, 2203 and 2204 visit, diagnosis and fee data, 2207
 * settlement and 2208 refund.
 */
using EvtaVia;
using EvtaVia.ORM;
using His.Com.MI.Model;
using System;
using System.Collections.Generic;

namespace His.Com.MI
{
    /// <summary>
    /// His门诊参数
    /// </summary>
    public class MIOpt
    {

        //登记---------------------------------------------------------------------------------------
        public class RetRegister
        {

            //登记主表
            public string MRegId { get; set; }

            //医疗交易ID
            public string mdtrt_id { get; set; }

            //登记返回信息 
            public MI2201_ipt_data IptData { get; set; }

        }

        /// <summary>
        /// IsCancel is a nullable bool with three states: null when unset, true for a reversal and
        /// false otherwise.
        /// </summary>
        public class ArgSetRegister
        {
            //医保关联ID
            public string Id { get; set; }

            //登记ID
            public string RegId { get; set; }

            //交易ID 
            public string mdtrt_id { get; set; }

            //是否冲销
            public bool? IsCancel { get; set; }
        }

        //门诊结算-----------------------------------------------------------------------------------------

        /// <summary>
        /// 获取门诊结算数据
        /// </summary>
        public class ArgSettleData
        {
            //登记ID
            public string RegId { get; set; }

            //划价单
            public string ChargeNo { get; set; }
        }
        /// <summary>
        /// Bundles what the 2203, 2204, 2206 and 2207 steps need: visit info, diagnosis list and
        /// fee lines. It also holds two extra-content dictionaries, one for the 2206 front call and
        /// one for the 2207 front call.
        /// </summary>
        public class RetSettleData
        {

            //就诊信息
            public MI2203_ipt_mdtrtinfo mdtrtinfo { get; set; }

            //诊断信息
            public List<MI2203_ipt_diseinfo> diseinfo { get; set; }

            //费用信息
            public List<MI2204_ipt_feedetail> feedetail { get; set; }

            //YB2206门诊费用比对之前调用医保前置
            public DictExtend exp_content_2206 { get; set; }
            //MI2207门诊医疗保险结算申请医保前置
            public DictExtend exp_content_2207 { get; set; }
        }

        /// <summary>
        /// Saving a settlement ties the registration, charge slip and payment Id to both the MI2207
        /// result and the MI2204 fee result. insuplc_admdvs is a six-character area code.
        /// </summary>
        public class ArgSaveSettle
        {
            //登记ID
            public string RegId { get; set; }

            //划价单Id
            public string ChargeNo { get; set; }

            //支付单Id
            public string FeeMainId { get; set; }

            //参保地医保区划  类型 String 长度 6
            public string insuplc_admdvs { get; set; }

            //结算信息
            public MI2207_opt SettleData { get; set; }

            //费用明细
            public MI2204_opt FeeDetails { get; set; }
        }

        //门诊退费-----------------------------------------------------------------------------------------
        public class ArgRefundData
        {
            //登记ID
            public string RegId { get; set; }

            //结算Id
            public string FeeMainId { get; set; }

            //是否挂号退费
            public bool IsRegRefund { get; set; }

        }

        /// <summary>
        /// Refund data pairs the MI2208 input in RefundData with SettleId, the settlement it refers
        /// to.
        /// </summary>
        public class RetOrderRefundData
        {
            public MI2208_ipt_data RefundData { get; set; }
            //结算ID
            public string SettleId { get; set; }
        }

        /// <summary>
        /// Refund request that names the original settlement, the registration and the MI2208
        /// result.
        /// </summary>
        public class ArgSettleRefund
        {
            //原结算ID
            public string SettleId { get; set; }

            //登记Id
            public string RegId { get; set; }

            //退费信息
            public MI2208_opt SettleData { get; set; }
        }

        /// <summary>
        /// Confirmation is keyed by the insurance registration record Id and the payment Id, not by
        /// the registration Id.
        /// </summary>
        public class ArgSettleAck
        {
            //医保登记信息ID
            public string Id { get; set; }

            //结算单Id
            public string FeeMainId { get; set; }
        }
    }

}

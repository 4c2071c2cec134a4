/*
 * Defines the save, query and result shapes for settlement bill records returned by interface
 * 9221. RegType uses 1 for outpatient and 2 for inpatient in both save and query. The query result
 * splits into the main bill, its detail items and its transaction details.
 */
using EvtaVia;
using His.Com.MI.Model;
using His.DBModel;
using System.Collections.Generic;

namespace His.Com.MI
{
    /// <summary>
    /// 门(急)诊-结算票据信息
    /// </summary>
    public class MISettleInvo
    {
        public class ArgSave
        {
            //医保返回信息
            public MI9221_opt OutputData { get; set; }

            //HIS对应业务类型(1门诊,2住院)
            public int RegType { get; set; }

            //HIS对应业务Id
            public string RegId { get; set; }

            //。门诊结算Id  /住院His结算支付Id
            public string SettleId { get; set; }

            //Hi结算支付。如果为空保存在11处方号 （如果HIS结算ID为空。needQuery自动为True)
            public string HisSettleId { get; set; }

            //是否查询详情数据(HIS结算Id有值才需要)
            public bool IsQueryData { get; set; }
        }

        public class ArgQuery
        {
            //His业务类型(1门诊,2住院)
            public int RegType { get; set; }

            //HIS结算Id
            public string SettleId { get; set; }
        }
        /// <summary>
        /// CumDetails and Setldetails have no initializer, so they are null until filled.
        /// </summary>
        public class RetQuery
        {
            //银联单据
            public MI_Invo InvoMain { get; set; }

            //票据信息详情
            public  List<MI_Invo_CumDetail> CumDetails { get; set; }

            //银联交易详情
            public List<MI_Invo_Setldetail> Setldetails { get; set; }
        }

    }
}

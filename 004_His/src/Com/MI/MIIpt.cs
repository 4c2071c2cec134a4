/*
 * Defines arguments and results for inpatient insurance work: fee detail upload, settlement,
 * settlement confirmation, rollback with its confirmation, and cancellation. Several requests are
 * keyed by IptMainId, the settlement batch Id. Each carries the matching MI model type as payload:
 * 2301 fee results, 2303 settle output, 2304 settle input or 2305 rollback input.
 */
using EvtaVia;
using His.Com.MI.Model;
using His.DBModel;
using System.Collections.Generic;

namespace His.Com.MI
{
    public class MIIpt
    {
        //住院通用参数---------------------------------------------------------------------------------------
        public class ArgIptNew
        {
            //结算批次ID
            public string IptMainId { get; set; }

            //住院登记时医保返回的医疗交易ID（可以为空）
            public string mdtrt_id { get; set; }

            //医保接口编号
            public string msg_id { get; set; } = null;
        }
        /// <summary>
        /// Result of a settlement call. MI_OutMark starts false and is true only when set, and Data
        /// holds the MI2303 output.
        /// </summary>
        public class RetSettle
        {
            //医保登记ID 
            public string MIRegisterId { get; set; }

            //医保结算 取消
            public bool MI_OutMark { get; set; } = false;

            //医保返回结果
            public MI2303_ipt_data Data { get; set; }
        }

        public class ArgSaveIptFee
        {
            //结算批次ID
            public string IptMainId { get; set; }

            //费用明细上传上传结果
            public List<MI2301_opt_result> OptDatas { get; set; }
        }

        //住院结算-----------------------------------------------------------------------------------------

        #region 住院结算
        public class ArgSaveSettle
        {
            //社保结算主ID
            public string IptMainId { get; set; }

            //医保结算编号
            public string SettleNo { get; set; }

            //结算基础信息
            public MI2304_opt SettleData { get; set; }
        }

        #endregion
        /// <summary>
        /// 结算确认
        /// </summary>
        public class ArgSettleAck
        {
            //医保结算编号
            public string MI_SettleId { get; set; }
            //医院结算编号
            public string His_SettleId { get; set; }
        }

        /// <summary>
        /// Rollback pairs the batch Id with the original hospital settlement number and the MI2305
        /// input.
        /// </summary>
        public class ArgSettleBack
        {
            //结算批次ID
            public string IptMainId { get; set; }
            //医院原结算编号
            public string His_SrcSettleId { get; set; }
            //结算基础
            public MI2305_opt SettleData { get; set; }
        }

        /// <summary>
        /// Confirmation after a rollback pairs the new insurance settlement number with the new
        /// hospital one, mirroring ArgSettleAck.
        /// </summary>
        public class ArgSettleBackAck
        {
            public string MI_NewSettleId { get; set; }
           
            //医院结算编号
            public string His_NewSettleId { get; set; }
        }

        /// <summary>
        /// Cancel arguments are four strings named as the insurance fields psn_no, omsgid, oinfno
        /// and insuplc_admdvs. None has a default, so any that are unset stay null.
        /// </summary>
        public class ArgSettleCancel
        {
            public string psn_no { get; set; }
            public string omsgid { get; set; }
            public string oinfno { get; set; }
            public string insuplc_admdvs { get; set; }
        }
    }
}

/*
 * Argument and result shapes for outpatient settlement: querying settled records and their detail,
 * importing orders into a charge, saving a charge, refunding and re-charging. Temporary fee rows
 * of an unfinished charge are looked up and deleted by registration id and charge number. Saving
 * and refunding both take their payment lines as PayFee lists. Both also carry an OnlyVerify flag,
 * so one request can be sent first to check and then again to commit. A saved charge returns print
 * data, and a refund returns a settlement id.
 */
using His.Com.Enums;
using System;
using System.Collections.Generic;
using His.DBModel;
using EvtaVia;

namespace His.Com.Charge
{
    public class OptSettle
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public class ArgMain : ArgPageData
        {
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }

            public string DeptId { get; set; }

            public string ChargeUserId { get; set; } // 需补录的计价人id
            /// <summary>
            /// The empty constructor sets nothing, so StartDate and EndDate stay at
            /// DateTime.MinValue unless the caller fills them.
            /// </summary>
            public ArgMain()
            {
            }
        }
        /// <summary>
        /// 查询明细的条件
        /// </summary>
        public class ArgDetail : ArgPageData
        {
            public string MainId { get; set; }
            public DateTime StartDate { get; set; }
            /// <summary>
            /// Nullable, unlike ArgMain.EndDate, so a detail query can omit the end date.
            /// </summary>
            public DateTime? EndDate { get; set; }
            public string RegId { get; set; }
            public int? FeeSrouce { get; set; }
            public string OrderId { get; set; }
            /// <summary>
            /// Nullable, so the refunded state can be left out of the filter.
            /// </summary>
            public bool? IsRefund { get; set; }                        //查询是否已退
        }
        /// <summary>
        /// 结算时，对应的结算明细(费用明细，和支付信息)
        /// </summary>
        public class RetDetail
        {
            public List<Chr_OptSettlePay> PayDetails { get; set; }
            public List<Chr_OptFee> FeeDetails { get; set; }
        }

        public class ArgRefund
        {
            public string MainId { get; set; }           // 门诊结算 主表Id
                                                         //退费类型 1-原样退回（款退原账户的账户，费用loadfrmdb加载）2-现金退   3手动退（款退原账户及passinfo， 费用，界面显示）
            public int RefundType { get; set; }
            //是否仅验证（医保3107报错会导致退费不完整，因此要先验证3107的结果是否正常后在进行后面的操作）
            public bool OnlyVerify { get; set; }

            public List<PayFee> PayList { get; set; }   //当前退款方式（只传退款方式id和退款金额，且退款方式金额需为负数，其他忽略 ， 现金退费无此参数）

            //退费的时候 判断是否是 重新计费退费 
            public bool IsReCharge { get; set; }
        }
        public class RetRefund
        {
            /// <summary>
            /// Holds the settlement id handed back after a refund.
            /// </summary>
            public string NewSettleId { get; set; }
        }

        public class ArgImpOrder
        {
            public string ChargeNo { get; set; }
            public string RegId { get; set; }
            public string[] OrderIds { get; set; }
            public bool CurrExecDeptId { get; set; }
            public bool CurrDocDeptId { get; set; }
        }
        public class ArgImpReCharge
        {
            public string FeeMainId { get; set; }
        }
        public class RetImpReCharge
        {
            public Chr_Reg Reg { get; set; }
            public string ChargeNo { get; set; }
            /// <summary>
            /// Temporary fee rows, returned with the registration and charge number that key them.
            /// </summary>
            public List<Chr_OptFee_Tmp> FeeTmpList { get; set; }
        }
        // 查询未完成结算的临时数据
        public class ArgTmpData
        {
            public string RegId { get; set; }
            public string ChargeNo { get; set; }
        }
        // 删除未完成结算的临时数据
        public class ArgDelTmp
        {
            /// <summary>
            /// Int selector; it is 0 when the caller does not set it.
            /// </summary>
            public int DelType { get; set; }
            public string ChargeNo { get; set; }
            public string RegId { get; set; }
            public string Id { get; set; }
        }
        public class ArgSaveCharge
        {
            public string RegId { get; set; }
            public string ChargeNo { get; set; }
            public string SettleTypeId { get; set; }
            public int ChargeSource { get; set; }
            /// <summary>
            /// One PayFee per payment method used in this charge.
            /// </summary>
            public List<PayFee> PayList { get; set; }

            // 传入此参数，表示是重新计费，退费原结算数据给此结算id
            public string ReChargeSettleId { get; set; }
            // 仅验证，验证通过后在再次提交，解决医保正式结算前先上传处方信息无法作废的问题
            public bool OnlyVerify { get; set; }
        }
        public class RetSaveCharge
        {
            /// <summary>
            /// Print data typed from the EvtaVia.Com namespace, returned after a save.
            /// </summary>
            public EvtaVia.Com.RetPrintData PrintData { get; set; }

        }

        public class ArgReCharge
        {
            public string FeeMainId { get; set; }
        }
    }
}

/*
 * Backs the insurance record screens: paged lists, cancel marks and fee printouts for outpatient
 * and inpatient settlements and refunds, plus the kept invoice of a settlement and the
 * registration entry points. Each list builds its filter in a callback handed to GetPagerList.
 * That filter always bounds AddTime by the start day and DayEnd of the end date, and orders newest
 * first. Cancelling never deletes a row: it sets IsCancel and CancelTime, and the statement SQL in
 * MIStmtBLL then leaves the row out. Outpatient refunds share MI_Settle with settlements and are
 * told apart only by a negative medfee_sumamt. Saving an invoice replaces, inside one InTrans
 * call, whatever invoice was kept for the same settlement and RegType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Tools;
using His.Com;
using His.Com.MI;
using His.Com.MI.Model;
using His.DBModel;

namespace EvtaVia.Com.Da.MI
{
    /// <summary>
    /// 门诊医保结算记录：the settlements of a date range, the cancel mark, the fee lines.
    /// </summary>
    public class MISettleRecordBLL : MIBLLBase
    {
        public ApiResultList<MI_Settle> GetList(MISettleRecord.ArgSearch arg)
        {
            // arg goes to GetPagerList beside the callback, and the callback only appends
            // conditions and the order.
            return GetPagerList<MI_Settle>(arg, q =>
            {
                // end is used as an exclusive bound (compared with <), while the start is cut to
                // midnight with .Date.
                var end = DayEnd(arg.EndDate);
                // medfee_sumamt >= 0 keeps refunds out of this list, since outpatient refunds are
                // rows of this same table with negative amounts, handled by MISettleBackRecordBLL.
                q.WhereAnd(s => s.AddTime >= arg.StartDate.Date && s.AddTime < end && s.medfee_sumamt >= 0);
                // Each flag filter applies only when the argument has a value; null takes both
                // states.
                if (arg.IsBack.HasValue) q.WhereAnd(s => s.IsBack == arg.IsBack.Value);
                if (arg.IsCancel.HasValue) q.WhereAnd(s => s.IsCancel == arg.IsCancel.Value);
                if (arg.IsHisOK.HasValue) q.WhereAnd(s => s.IsHisOK == arg.IsHisOK.Value);
                // The search text matches a name by substring, but a person number or settlement
                // id only exactly.
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.psn_name.Contains(arg.SearchVal) || s.psn_no == arg.SearchVal || s.setl_id == arg.SearchVal);
                q.OrderBy(s => s.AddTime, EvtaVia.ORM.Cores.EmQueryOrder.Desc);
            });
        }

        public ApiResult SetCancel(ArgId arg)
        {
            // The existence check is the only guard, so an already cancelled row passes again and
            // gets a fresh CancelTime.
            if (!DB.QueryExist<MI_Settle>(s => s.Id == arg.Id)) return RetErr("医保结算记录不存在");
            // The entity handed to Update has only the key and the two cancel fields set; the row
            // stays, and SettleRows drops it through NOT IsCancel.
            DB.Update(new MI_Settle { Id = arg.Id, IsCancel = true, CancelTime = DateTime.Now });
            return RetOK("作废成功");
        }

        /// <summary>
        /// The fee lines of a settlement, with the settlement as the argument row.
        /// </summary>
        public RetPrintData GetFeeDetails(ArgId arg)
        {
            // Fee lines are picked by SettleId and the header row by the settlement's own Id, both
            // from the same arg.Id.
            return new RetPrintData
            {
                DetailData = Table("SELECT feedetl_sn, cnt, pric, det_item_fee_sumamt, fulamt_ownpay_amt, overlmt_amt, preselfpay_amt, inscp_scp_amt, chrgitm_lv, med_chrgitm_type FROM MI_Settle_Fee WHERE SettleId = {0}", arg.Id),
                Args = Table("SELECT psn_name, psn_no, setl_id, medfee_sumamt, fund_pay_sumamt, acct_pay, psn_cash_pay, setl_time FROM MI_Settle WHERE Id = {0}", arg.Id),
            };
        }
    }

    /// <summary>
    /// 住院医保结算记录
    /// </summary>
    public class MISettleRecordIptBLL : MIBLLBase
    {
        public ApiResultList<MI_Ipt_Settle> GetList(MISettleRecord.ArgSearch arg)
        {
            return GetPagerList<MI_Ipt_Settle>(arg, q =>
            {
                var end = DayEnd(arg.EndDate);
                // No sign filter here, because inpatient refunds are kept apart in
                // MI_Ipt_SettleBack.
                q.WhereAnd(s => s.AddTime >= arg.StartDate.Date && s.AddTime < end);
                if (arg.IsBack.HasValue) q.WhereAnd(s => s.IsBack == arg.IsBack.Value);
                if (arg.IsCancel.HasValue) q.WhereAnd(s => s.IsCancel == arg.IsCancel.Value);
                // The inpatient entity names the flag HisOK, and the argument's IsHisOK maps onto
                // it.
                if (arg.IsHisOK.HasValue) q.WhereAnd(s => s.HisOK == arg.IsHisOK.Value);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.psn_name.Contains(arg.SearchVal) || s.psn_no == arg.SearchVal || s.setl_id == arg.SearchVal);
                q.OrderBy(s => s.AddTime, EvtaVia.ORM.Cores.EmQueryOrder.Desc);
            });
        }

        public ApiResult SetCancel(ArgId arg)
        {
            if (!DB.QueryExist<MI_Ipt_Settle>(s => s.Id == arg.Id)) return RetErr("医保结算记录不存在");
            DB.Update(new MI_Ipt_Settle { Id = arg.Id, IsCancel = true, CancelTime = DateTime.Now });
            return RetOK("作废成功");
        }

        /// <summary>
        /// The fee lines the centre accepted for an admission, with the admission as the argument
        /// row.
        /// </summary>
        public RetPrintData GetFeeDetails(ArgId arg)
        {
            // Here arg.Id is an Ipt_Main admission, not a settlement; each MI_Ipt_Fee line is
            // joined to Ipt_Fee by feedetl_sn, so ItemName is null and FeeTime sorts as null when
            // no Ipt_Fee row has that Id.
            return new RetPrintData
            {
                DetailData = Table("SELECT f.feedetl_sn, i.ItemName, f.cnt, f.pric, f.det_item_fee_sumamt, f.fulamt_ownpay_amt, f.overlmt_amt, f.preselfpay_amt, f.inscp_scp_amt, f.chrgitm_lv FROM MI_Ipt_Fee f LEFT JOIN Ipt_Fee i ON i.Id = f.feedetl_sn WHERE f.IptMainId = {0} ORDER BY i.FeeTime", arg.Id),
                Args = Table("SELECT PatName, IptNo, DeptName, FeeSum FROM Ipt_Main WHERE Id = {0}", arg.Id),
            };
        }
    }

    /// <summary>
    /// 门诊医保退费记录
    /// </summary>
    public class MISettleBackRecordBLL : MIBLLBase
    {
        public ApiResultList<VMI_SettleBack> GetList(MISettleBackRecord.ArgSearch arg)
        {
            return GetPagerList<VMI_SettleBack>(arg, q =>
            {
                var end = DayEnd(arg.EndDate);
                q.WhereAnd(s => s.AddTime >= arg.StartDate.Date && s.AddTime < end);
                if (arg.IsCancel.HasValue) q.WhereAnd(s => s.IsCancel == arg.IsCancel.Value);
                if (arg.IsHisOK.HasValue) q.WhereAnd(s => s.IsHisOK == arg.IsHisOK.Value);
                q.OrderBy(s => s.AddTime, EvtaVia.ORM.Cores.EmQueryOrder.Desc);
            });
        }

        public ApiResult SetCancel(ArgId arg)
        {
            // An outpatient refund is an MI_Settle row with negative medfee_sumamt, so the sign
            // condition stops this method from cancelling an ordinary settlement.
            if (!DB.QueryExist<MI_Settle>(s => s.Id == arg.Id && s.medfee_sumamt < 0)) return RetErr("医保退费记录不存在");
            DB.Update(new MI_Settle { Id = arg.Id, IsCancel = true, CancelTime = DateTime.Now });
            return RetOK("作废成功");
        }
    }

    /// <summary>
    /// 住院医保退费记录
    /// </summary>
    public class MISettleBackRecordIptBLL : MIBLLBase
    {
        public ApiResultList<VMI_Ipt_SettleBack> GetList(MISettleBackRecord.ArgSearch arg)
        {
            return GetPagerList<VMI_Ipt_SettleBack>(arg, q =>
            {
                var end = DayEnd(arg.EndDate);
                q.WhereAnd(s => s.AddTime >= arg.StartDate.Date && s.AddTime < end);
                if (arg.IsCancel.HasValue) q.WhereAnd(s => s.IsCancel == arg.IsCancel.Value);
                if (arg.IsHisOK.HasValue) q.WhereAnd(s => s.HisOK == arg.IsHisOK.Value);
                q.OrderBy(s => s.AddTime, EvtaVia.ORM.Cores.EmQueryOrder.Desc);
            });
        }

        public ApiResult SetCancel(ArgId arg)
        {
            // Inpatient refunds have their own table, so no sign check is needed.
            if (!DB.QueryExist<MI_Ipt_SettleBack>(s => s.Id == arg.Id)) return RetErr("医保退费记录不存在");
            DB.Update(new MI_Ipt_SettleBack { Id = arg.Id, IsCancel = true, CancelTime = DateTime.Now });
            return RetOK("作废成功");
        }
    }

    /// <summary>
    /// 医保发票（9221 电子票据信息）：kept per settlement (RegType 1 门诊, 2 住院), replacing the
    /// one kept before.
    /// </summary>
    public class MISettleInvoBLL : MIBLLBase
    {
        public ApiResult<MISettleInvo.RetQuery> Save(MISettleInvo.ArgSave arg)
        {
            var o = arg.OutputData;
            // Without OutputData nothing is written, and any invoice kept before is left as it
            // was.
            if (o == null) return RetErr<MISettleInvo.RetQuery>("发票信息为空");
            // The header takes its settlement keys from arg and the visit keys from the centre's
            // answer; CopyObject then overlays the base-fee fields when they are present.
            var main = new MI_Invo { RegType = arg.RegType, RegId = arg.RegId, SettleId = arg.SettleId, HisSettleId = arg.HisSettleId, mdtrt_id = o.mdtrt_id, psn_no = o.psn_no, setl_id = o.setl_id };
            if (o.invo_basefee != null) main.CopyObject(o.invo_basefee);
            // The detail rows built below read main.Id after this call as their MainId.
            Stamp(main);
            var setl = new List<MI_Invo_Setldetail>();
            // Every property of the fund-fee type is read by reflection as an array of settlement
            // details, its name going into both SetlType and SetlTypeName; a null fund-fee object
            // is swapped for an empty one, and a null or non-array property yields no rows.
            foreach (var p in typeof(MI9221_opt_invo_fundfee).GetProperties())
            {
                foreach (var d in (p.GetValue(o.invo_fundfee ?? new MI9221_opt_invo_fundfee()) as MI9221_opt_setldetail[]) ?? new MI9221_opt_setldetail[0])
                {
                    setl.Add(Stamp(new MI_Invo_Setldetail { MainId = main.Id, SetlType = p.Name, SetlTypeName = p.Name, fund_pay_type = d.fund_pay_type, fund_pay_type_name = d.fund_pay_type_name, fund_payamt = d.fund_payamt }));
                }
            }
            var cum = new List<MI_Invo_CumDetail>();
            // The cumulative part is walked the same way, the property name going into CumType and
            // CumTypeName.
            foreach (var p in typeof(MI9221_opt_invo_cumlate_fund).GetProperties())
            {
                foreach (var d in (p.GetValue(o.invo_cumlate_fund ?? new MI9221_opt_invo_cumlate_fund()) as MI9221_opt_cumdetail[]) ?? new MI9221_opt_cumdetail[0])
                {
                    cum.Add(Stamp(new MI_Invo_CumDetail { MainId = main.Id, CumType = p.Name, CumTypeName = p.Name, year = d.year, cum_type_code = d.cum_type_code, cum_type_name = d.cum_type_name, cum = d.cum }));
                }
            }
            // All rows are built first, so only the deletes and inserts run inside InTrans.
            return InTrans(() =>
            {
                // Earlier invoices of the same SettleId and RegType are removed, detail rows
                // before their header, so at most one invoice stays per settlement and type.
                foreach (var old in DB.Query<MI_Invo>(s => s.SettleId == arg.SettleId && s.RegType == arg.RegType).ToList())
                {
                    DB.Delete<MI_Invo_Setldetail>(s => s.MainId == old.Id);
                    DB.Delete<MI_Invo_CumDetail>(s => s.MainId == old.Id);
                    DB.Delete(old);
                }
                DB.Insert(main);
                foreach (var s in setl) DB.Insert(s);
                foreach (var c in cum) DB.Insert(c);
                // The answer carries the very objects just inserted.
                return RetOK(new MISettleInvo.RetQuery { InvoMain = main, Setldetails = setl, CumDetails = cum }, "发票保存成功");
            });
        }

        public ApiResult<MISettleInvo.RetQuery> Query(MISettleInvo.ArgQuery arg)
        {
            // Save keeps at most one header per SettleId and RegType, so the first row is the only
            // one.
            var main = DB.Query<MI_Invo>(s => s.SettleId == arg.SettleId && s.RegType == arg.RegType).ToList().FirstOrDefault();
            if (main == null) return RetErr<MISettleInvo.RetQuery>("未查询到发票信息");
            return RetOK(new MISettleInvo.RetQuery
            {
                InvoMain = main,
                Setldetails = DB.Query<MI_Invo_Setldetail>(s => s.MainId == main.Id).ToList(),
                CumDetails = DB.Query<MI_Invo_CumDetail>(s => s.MainId == main.Id).ToList(),
            });
        }
    }

    /// <summary>
    /// 医保登记（挂号）: the 2201 input of a visit and its registration saved.
    /// </summary>
    public class MIRegisterBLL : MIOptBLL
    {
        /// <summary>
        /// Both members pass straight through to Get2201 and SaveRegister of the base class.
        /// </summary>
        public ApiResult<MI2201_ipt_data> GetRegisterIpt(ArgId arg) => Get2201(arg);

        public ApiResult RegisterSave(MI_Register arg) => SaveRegister(arg);
    }
}

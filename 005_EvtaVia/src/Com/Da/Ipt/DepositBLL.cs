/*
 * Lists the deposit rows of an admission and records a payment or refund. Save checks the
 * admission, type, amount, refund ceiling and payment method, and can stop there as a dry run.
 * Otherwise it draws a charge number when none is given, writes the row in a transaction, and
 * returns print data built by GetPrintData.
 */
using System;
using EvtaVia.Com.Da.Charge;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Enums;
using His.Com.Ipt;
using His.DBModel;
using static His.Com.Ipt.Deposit;

namespace EvtaVia.Com.Da.Ipt
{
    /// <summary>
    /// 住院押金: each payment or refund is an Ipt_Deposit row (Amount signed, Balance after it);
    /// the admission's Deposit holds the balance.
    /// </summary>
    public class DepositBLL : ChargeBLLBase
    {
        public ApiResultList<Ipt_Deposit> GetList(ArgSearch arg)
        {
            return GetPagerList<Ipt_Deposit>(arg, q =>
            {
                if (arg.IptMainId.IsNotEmpty()) q.WhereAnd(s => s.IptMainId == arg.IptMainId);
                if (arg.StartDate > DateTime.MinValue) q.WhereAnd(s => s.OperateTime >= arg.StartDate);
                if (arg.EndDate.HasValue)
                {
                    // The upper bound is DayEnd of EndDate with a strict comparison, while
                    // StartDate is used as given.
                    var end = DayEnd(arg.EndDate.Value);
                    q.WhereAnd(s => s.OperateTime < end);
                }
                q.OrderBy(s => s.OperateTime, EmQueryOrder.Desc);
            });
        }

        /// <summary>
        /// A deposit payment (押金缴款) or refund (押金退款, at most the balance) of an admission not
        /// settled yet; IsVerify only checks.
        /// </summary>
        public ApiResult<RetSave> Save(ArgSave arg)
        {
            var main = DB.Query<Ipt_Main>(s => s.Id == arg.IptMainId).ToEntity();
            if (main == null) return RetErr<RetSave>("住院记录不存在");
            // Admissions that are settled (出院结算 or later) or cancelled (negative status) take no
            // deposits.
            if (main.IptStatus >= (int)EmIptStatus.出院结算 || main.IptStatus < 0) return RetErr<RetSave>("患者已出院结算或取消入院");
            var type = (EmIptDepositType)arg.DepositType;
            if (type != EmIptDepositType.押金缴款 && type != EmIptDepositType.押金退款) return RetErr<RetSave>("错误的押金类型");
            // The sign of the posted amount is ignored and the type decides it. For example, a
            // refund of -50 or 50 against a balance of 80 passes and is stored as -50, while a
            // refund of 100 is refused.
            var amount = Math.Abs(arg.Amount);
            if (amount <= 0) return RetErr<RetSave>("金额必须大于0");
            if (type == EmIptDepositType.押金退款 && amount > main.Deposit) return RetErr<RetSave>($"退款金额不能大于押金余额({main.Deposit:0.00})");
            var pay = DB.Query<Chr_SettlePay>(s => s.PayCode == arg.PayCode).ToEntity();
            if (pay == null) return RetErr<RetSave>("支付方式错误");
            // IsVerify returns after all checks but before a charge number is drawn or anything is
            // written.
            if (arg.IsVerify) return RetOK(new RetSave(), "验证通过");
            var chargeNo = arg.ChargeNo;
            if (chargeNo.IsEmpty())
            {
                var no = BLLSysExtend.GetBNo(this, (int)EmBNoType.住院押金);
                if (!no) return RetErr<RetSave>(no.msg);
                chargeNo = no.data;
            }
            // The row is written inside InTrans, with the amount positive for a payment and
            // negative for a refund.
            var m = this.InTrans(() => AddDeposit(main, type, type == EmIptDepositType.押金缴款 ? amount : -amount, pay.PayCode, pay.PayName, chargeNo));
            return RetOK(new RetSave { PrintData = GetPrintData(new ArgId(m.Id)).data }, "保存成功");
        }

        /// <summary>
        /// The deposit row as DetailData, its admission as Args.
        /// </summary>
        public ApiResult<RetPrintData> GetPrintData(ArgId arg)
        {
            return RetOK(PrintData(Table("SELECT * FROM Ipt_Deposit WHERE Id = {0}", arg.Id),
                Table("SELECT m.* FROM Ipt_Main m JOIN Ipt_Deposit d ON d.IptMainId = m.Id WHERE d.Id = {0}", arg.Id)));
        }
    }
}

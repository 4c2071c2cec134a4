using System.Linq;
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using His.Com.Charge;
using His.Com.Win.Settle;
using His.DBModel;

namespace His.Charge
{
    /// <summary>
    /// 退费 of one outpatient settlement: the pay refund dialog starts with the settlement's pays,
    /// refunds each through its pay component, then api/Charge/OptSettle/Refund books the refund
    /// (RefundType 3, the pays refunded). Used by the registration and charging screens.
    /// </summary>
    static class OptRefund
    {
        public static ApiResult Refund(Chr_Reg reg, string settleId, EmSettleBizType bizType = EmSettleBizType.门诊退费)
        {
            var bll = new DaBLL.RegCoreBLL();
            var detail = bll.GetSettleDetail(new OptSettle.ArgDetail { MainId = settleId });
            if (!detail) return detail;
            var pays = detail.data.PayDetails;
            if (pays == null || pays.Count == 0) return ApiResult.RetErr("没有可退的支付记录");
            var pay = pays[0];
            return SettleOpt.Refund(new SettleOpt.ArgRefund
            {
                ChargeMainId = settleId,
                SettleTypeId = pay.SettleType,
                SettleBizType = bizType,
                FeeAmount = pays.Sum(s => s.Amount),
                SettlePayList = pays,
                SettleModel = new Chr_OptSettle { Id = settleId, PatInfoId = pay.PatInfoId, RegId = pay.RegId, ChargeNo = pay.ChargeNo, SettleType = pay.SettleType },
                RegModel = reg,
                SaveHandle = arg => bll.SettleRefund(new OptSettle.ArgRefund { MainId = settleId, RefundType = 3, PayList = arg.PayList, OnlyVerify = arg.IsVerify }),
            });
        }

        /// <summary>
        /// Shows the result of a refund: success, or its message unless the dialog was cancelled.
        /// </summary>
        public static bool ShowResult(FrmBase frm, ApiResult ret, string okText)
        {
            if (ret)
            {
                frm.ShowMessage(okText);
                return true;
            }
            if (ret.msg.IsNotEmpty() && !ret.msg.StartsWith("取消")) frm.ShowMessageBox(ret.msg);
            return false;
        }
    }
}

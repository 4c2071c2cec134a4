/*
 * Default outpatient settlement, used when a settlement type has no ActionBefore. It shows
 * FrmPayOptCharge or FrmPayOptRefund modally and passes on the form's SettleResult when the form
 * closes with OK. On any other close it returns an error saying the charge or refund was
 * cancelled.
 */
using EvtaVia;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 常规门诊结算默认方式实现
    /// </summary>
    public class SettleOptDef : ISettleOpt
    {
        /// <summary>
        /// 结算收费
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult Charge(SettleOpt.ArgCharge arg)
        {
            FrmPayOptCharge form = new FrmPayOptCharge(arg);
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return ApiResult.RetErr("取消结算");
            }
            // SettleResult is whatever the form assigned, and it is returned without further
            // checks.
            return form.SettleResult;
        }

        /// <summary>
        /// 退款计款
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult Refund(SettleOpt.ArgRefund arg)
        {
            FrmPayOptRefund form = new FrmPayOptRefund(arg);
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return ApiResult.RetErr("取消退款");
            }
            return form.SettleResult;
        }
    }
}

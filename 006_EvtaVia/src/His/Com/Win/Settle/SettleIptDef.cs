/*
 * Default inpatient settlement. Charge and Refund each open a modal payment form built from the
 * argument and return that form's SettleResult when it closes with OK. Any other close returns an
 * error result.
 */
namespace His.Com.Win.Settle
{
    /// <summary>
    /// 住院常规结算组件
    /// </summary>
    public class SettleIptDef : ISettleIpt
    {
        /// <summary>
        /// 收费
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult Charge(SettleIpt.ArgCharge arg)
        {
            FrmPayIptCharge form = new FrmPayIptCharge(arg);
            // Closing the form any way other than OK, such as with the window's close box, is
            // treated as cancellation.
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return EvtaVia.ApiResult.RetErr("取消结算");
            }
            return form.SettleResult;
        }

        /// <summary>
        /// 退费
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult Refund(SettleIpt.ArgRefund arg)
        {
            FrmPayIptRefund form = new FrmPayIptRefund(arg);
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return EvtaVia.ApiResult.RetErr("取消退款");
            }
            return form.SettleResult;
        }
    }
}

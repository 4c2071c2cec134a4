/*
 * Test payment adapter that approves every charge and refund without calling any payment service.
 * It logs the charge number or amount, shows a blocking message box, and returns success with a
 * fixed ExtendPayId.
 */
using EvtaVia;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 支付适配器测试
    /// </summary>
    public class SettlePayTest : ISettlePay
    {

        public ApiResult<SettlePay.RetCharge> Charge(SettlePay.ArgCharge arg)
        {
            SettlePay.RetCharge ret = new SettlePay.RetCharge();
            ret.ExtendPayId = "Charge test001";

            LogHelper.LogObj.Info("Test pay ,ChargeNo: " + arg.ChargeNo);

            // MessageBox.Show blocks the settlement flow until the operator dismisses the box.
            System.Windows.Forms.MessageBox.Show("测试支付收款，" + arg.ChargeNo);

            return ApiResult.RetOK(ret, "");
        }
        /// <summary>
        /// 退款实现方法
        /// </summary>
        /// <param name="arg"></param>
        /// <returns>返回影响的交款记录对象</returns>
        public ApiResult<SettlePay.RetRefund> Refund(SettlePay.ArgRefund arg)
        {
            SettlePay.RetRefund ret = new SettlePay.RetRefund();
            // Test charge records and test refund records carry different fixed ids.
            ret.ExtendPayId = "Charge test009";

            LogHelper.LogObj.Info(string.Format("Test pay refund, 金额： {0}",arg.PayAmount));

            System.Windows.Forms.MessageBox.Show(string.Format("测试支付收款，{0}", arg.PayAmount));

            return ApiResult.RetOK(ret, "");
        }
    }
}

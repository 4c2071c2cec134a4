/*
 * Entry points for outpatient settlement. OptExecCharge resolves the ISettleOptExec named by
 * ConfigServer.Charge.OptExecChargeObj and hands it the registration, charge source and order ids;
 * the regId overload loads the registration first. Charge and Refund normalise the settlement type
 * on their argument, then dispatch to the ISettleOpt named by that type's ActionBefore. They fall
 * back to SettleOptDef when ActionBefore is empty. The nested ArgCharge and ArgRefund carry the
 * patient, registration, fee and payment data these implementations use.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Object;
using His.Com.Charge;
using His.DBModel;
using System.Collections.Generic;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 门诊常规结算方法
    /// </summary>
    public class SettleOpt
    {
        /// <summary>
        /// 门诊执行单收费
        /// </summary>
        /// <param name="chargeSource">收费来源</param>
        /// <param name="reg"></param>
        /// <param name="orderId">执行单Id集，有些情况下可不传orderId，会自动读取病人当天的执行单进行收费，例如药房发药时【12 皮试执行】</param>
        /// <returns></returns>
        public static ApiResult OptExecCharge(EmChargeSource chargeSource, Chr_Reg reg,params string[] orderId)
        {
            // The executor object is resolved again on each call from the configured name. A null
            // result stops with an error before the registration is checked.
            ISettleOptExec settleOpt = ObjectTool.GetObject<ISettleOptExec>(ConfigServer.Charge.OptExecChargeObj);
            if (settleOpt == null)
            {
                return ApiResult.RetErr("门诊执行收费对象配置错误");
            }
            if (reg == null)
            {
                return ApiResult.RetErr("门诊执行收费对象配置错误");
            }
            // OrderIds gets the params array as passed; it is an empty array when the method is
            // called with no ids.
            SettleOptExecArg arg = new SettleOptExecArg
            {
                CurrReg = reg,
                ChargeSource = chargeSource,
                OrderIds = orderId
            };
            return settleOpt.ShowSettle(arg);
        }

        /// <summary>
        /// 门诊执行单收费
        /// </summary>
        /// <param name="chargeSource"></param>
        /// <param name="regId">患者挂号Id</param>
        /// <param name="orderId">执行单Id</param>
        /// <returns></returns>
        public static ApiResult OptExecCharge(EmChargeSource chargeSource, string regId, params string[] orderId)
        {
            // Whatever the lookup returns, including null, goes to the other overload, whose null
            // check turns a missing registration into an error result.
            Chr_Reg reg = QueryHelper.M.GetRegById(regId);
            return OptExecCharge(chargeSource, reg, orderId);
        }



        #region 常规门诊收费

        /// <summary>
        /// 收费业务参数
        /// </summary>
        public class ArgCharge : SettleArgChargeBase
        {
            /// <summary>
            /// 挂号信息
            /// </summary>
            public Chr_Reg RegMain { get; set; }
            /// <summary>
            /// 医保挂号信息
            /// </summary>
            public MI_Register MIReg { get; set; }

            /// <summary>
            /// 病人信息
            /// </summary>
            public Pat_Info PatInfo { get; set; }
            /// <summary>
            /// 收费明细
            /// </summary>
            public List<Chr_OptFee_Tmp> FeeDetails { get; set; }
        }

        /// <summary>
        /// 收费操作
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public static ApiResult Charge(ArgCharge arg)
        {
            // ResetSettleType must run first. It loads SettleType from SettleTypeId when only the
            // id is set, and it realigns the id to the model. This is why ActionBefore below is
            // read from a loaded type.
            arg.ResetSettleType();
            ISettleOpt opt;
            // An empty ActionBefore selects SettleOptDef and its FrmPayOptCharge dialog. Otherwise
            // the configured string names the ISettleOpt to create.
            if (arg.SettleType.ActionBefore.IsEmpty())
            {
                opt = new SettleOptDef();
            }
            else
            {
                opt = arg.SettleType.ActionBefore.GetObject<ISettleOpt>();
            }
            return opt.Charge(arg);
        }
        #endregion

        #region 门诊退费

        /// <summary>
        /// 退费操作参数
        /// </summary>
        public class ArgRefund : SettleArgRefundBase
        {
            /// <summary>
            /// 收费结算处方主表Id
            /// </summary>
            public string ChargeMainId { get; set; }
            /// <summary>
            /// 要退费的支付方式
            /// </summary>
            public List<Chr_OptSettlePay> SettlePayList { get; set; }

            /// <summary>
            /// 要退费的结算信息
            /// </summary>
            public Chr_OptSettle SettleModel { get; set; }

            /// <summary>
            /// 要退费的挂号信息
            /// </summary>
            public Chr_Reg RegModel { get; set; }
        }

        /// <summary>
        /// 门诊退费
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public static ApiResult Refund(ArgRefund arg)
        {
            // Uses the same dispatch as Charge, but ends in the chosen implementation's Refund.
            arg.ResetSettleType();
            ISettleOpt opt;
            if (arg.SettleType.ActionBefore.IsEmpty())
            {
                opt = new SettleOptDef();
            }
            else
            {
                opt = arg.SettleType.ActionBefore.GetObject<ISettleOpt>();
            }
            return opt.Refund(arg);
        }

        #endregion

    }
}

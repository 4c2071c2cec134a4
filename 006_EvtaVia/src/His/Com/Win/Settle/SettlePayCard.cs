/*
 * Payment adapter for the in-hospital card account. Charge and Refund both post an ArgSaveSettle
 * through the nested DaBLL.SaveSettle. On success they return the response's RecordId extended
 * value as ExtendPayId.
 */
using EvtaVia;
using EvtaVia.Win;
using ArgSaveSettle = His.Com.Charge.CardCore.ArgSaveSettle;
using static His.Com.Win.Settle.SettlePay;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 结算适配 - 院内一卡通支付
    /// </summary>
    public class SettlePayCard : ISettlePay
    {
        /// <summary>
        /// One DaBLL is created per adapter instance and reused for both operations.
        /// </summary>
        DaBLL BLLObj { get; } = new DaBLL();

        public ApiResult<RetCharge> Charge(ArgCharge arg)
        {
            RetCharge ret = null;
            //收费记录：1 收费 2 退费 3 充值 4 使用
            var result=BLLObj.SaveSettle(new ArgSaveSettle
            {
                PatInfoId= arg.PatId,
                ChargeNo= arg.ChargeNo,
                RegId= arg.RegId,
                SettleType = 1,
                PayAmount = arg.PayAmount
            });
           
            // On failure the typed error carries a null RetCharge and the message from SaveSettle.
            if (!result)
            {
                return ApiResult.RetErr(ret, result.msg);
            }
            ret = new RetCharge
            {
                ExtendPayId = result.GetExtendVal("RecordId")
            };
            return ApiResult.RetOK(ret, "一卡通结算成功");
        }

        /// <summary>
        /// Mirrors Charge, except that SettleType is 2 and PayAmount is forwarded unchanged, so its
        /// sign follows the ArgRefund convention.
        /// </summary>
        public ApiResult<RetRefund> Refund(ArgRefund arg)
        {
            RetRefund ret = null;
            //支付类型
            var result = BLLObj.SaveSettle(new ArgSaveSettle
            {
                PatInfoId = arg.PatId,
                ChargeNo = arg.ChargeNo,
                RegId = arg.RegId,
                SettleType = 2,
                PayAmount = arg.PayAmount
            });

            if (!result)
            {
                return ApiResult.RetErr(ret, result.msg);
            }
            ret = new RetRefund
            {
                ExtendPayId = result.GetExtendVal("RecordId")
            };
            return ApiResult.RetOK(ret, "一卡通撤销结算成功");
        }



        /// <summary>
        /// SaveSettle delegates to BLLBase.GetResult, and the WebApi attribute attaches the route
        /// api/Charge/CardCore/SaveSettle to it.
        /// </summary>
        class DaBLL : BLLBase
        {
            /// <summary>
            /// 保存收费记录,对一卡通记录进行扣费或返回
            /// </summary>
            /// <param name="arg"></param>
            /// <returns></returns>
            [WebApi("api/Charge/CardCore/SaveSettle")]
            public ApiResult SaveSettle(ArgSaveSettle arg)
            {
                return GetResult(arg);
            }
        }
    }
}

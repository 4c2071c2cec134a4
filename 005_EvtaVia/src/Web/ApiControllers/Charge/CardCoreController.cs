/*
 * Patient and visit-card endpoints at api/Charge/CardCore/{action}, all POST. Each action passes
 * its argument to CardCoreBLL and returns the result unchanged. Card creation, top-up and refund
 * return RetPrintData.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Charge.CardCore;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 患者与就诊卡：建卡、充值、退款、挂失，一卡通支付
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class CardCoreController : BaseApiController<CardCoreBLL>
    {
        [HttpPost]
        public ApiResultList<Pat_Info> GetList(His.Com.PatInfo.ArgSearch arg) => BLLObj.GetList(arg);

        [HttpPost]
        public ApiResultList<Chr_CardRecord> GetCardRecords(ArgRecordList arg) => BLLObj.GetCardRecords(arg);

        /// <summary>
        /// Takes the same ArgRecordList as GetCardRecords and GetRecordSum, but returns
        /// VChr_CardRecord view rows instead of raw Chr_CardRecord rows.
        /// </summary>
        [HttpPost]
        public ApiResultList<VChr_CardRecord> GetRecordList(ArgRecordList arg) => BLLObj.GetRecordList(arg);

        [HttpPost]
        public ApiResult<MiniTable> GetRecordSum(ArgRecordList arg) => BLLObj.GetRecordSum(arg);

        [HttpPost]
        public ApiResultList<Chr_CardInfo> GetCardList(ArgSearchCard arg) => BLLObj.GetCardList(arg);

        [HttpPost]
        public ApiResult<string> Update(Pat_Info arg) => BLLObj.Update(arg);

        [HttpPost]
        public ApiResult<RetCardInfo> GetCardInfo(ArgCardInfo arg) => BLLObj.GetCardInfo(arg);

        [HttpPost]
        public ApiResult<RetPrintData> SaveNew(ArgSave arg) => BLLObj.SaveNew(arg);

        [HttpPost]
        public ApiResult<RetPrintData> SaveCharge(ArgCharge arg) => BLLObj.SaveCharge(arg);

        [HttpPost]
        public ApiResult<RetPrintData> SaveRefund(ArgSaveRefund arg) => BLLObj.SaveRefund(arg);

        [HttpPost]
        public ApiResult SaveLoss(ArgSaveLoss arg) => BLLObj.SaveLoss(arg);

        [HttpPost]
        public ApiResult SaveSettle(ArgSaveSettle arg) => BLLObj.SaveSettle(arg);

        /// <summary>
        /// Takes only an ArgId, unlike SaveSettle above.
        /// </summary>
        [HttpPost]
        public ApiResult SettleCancel(ArgId arg) => BLLObj.SettleCancel(arg);

        [HttpPost]
        public ApiResult<decimal> GetPatBalance(ArgId arg) => BLLObj.GetPatBalance(arg);

        /// <summary>
        /// The BLL returns bare print data here, and RetOK wraps it in an ApiResult. Only arg.Id is
        /// passed on.
        /// </summary>
        [HttpPost]
        public ApiResult<RetPrintData> GetCardPrintData(ArgId arg) => BLLObj.RetOK(BLLObj.GetCardPrintData(arg.Id));
    }
}

/*
 * Client-side wrappers for the card operations. Each method builds or forwards an argument object
 * and hands it to one BLLBase helper (GetResult, GetResultList, GetList or GetModel), picking the
 * helper by the shape of result it wants back. The controller string comes from ControllerName,
 * and GetCardTypes names its own path in a WebApi attribute. Only GetRecordSum post-processes,
 * turning a MiniTable into a DataTable. The save methods for new cards, charges and refunds all
 * request RetPrintData, and GetCardPrintData fetches that same type by record id.
 */
using System.Collections.Generic;
using EvtaVia.Win;
using His.DBModel;
using His.Com;
using static His.Com.Charge.CardCore;
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Tools;

namespace His.Charge.BLL
{
    public class CardCoreBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "Charge/CardCore"; }
        }
        #region 基础信息

        public ApiResultList<Pat_Info> GetList(His.Com.PatInfo.ArgSearch arg)
        {
            return GetResultList<Pat_Info>(arg);
        }

        /// <summary>
        /// The attribute gives this method the path api/Charge/CardType/GetList, which sits under
        /// Charge/CardType rather than this class's Charge/CardCore.
        /// </summary>
        [WebApi("api/Charge/CardType/GetList")]
        public List<Chr_CardType> GetCardTypes()
        {
            // An empty ArgPageData is sent, so no search value or page settings are set here
            // beyond that type's defaults.
            return GetList<Chr_CardType>(new ArgPageData());
        }

        public ApiResultList<Chr_CardRecord> GetCardRecords(ArgRecordList arg)
        {
            return GetResultList<Chr_CardRecord>(arg);
        }

        public ApiResultList<VChr_CardRecord> GetRecordList(ArgRecordList arg)
        {
            return GetResultList<VChr_CardRecord>(arg);
        }
        public System.Data.DataTable GetRecordSum(ArgRecordList arg)
        {
            ApiResult<MiniTable> result = GetResult<MiniTable>(arg);
            // When the result tests false, the method returns null instead of a table, so callers
            // must check for null before using it.
            if(!result)
                return null;
            return result.data.ToDataTable();
        }
        public List<Chr_CardInfo> GetCardList(ArgSearchCard arg)
        {
            return GetList<Chr_CardInfo>(arg);
        }
        public ApiResult<string> Update(Pat_Info patInfo)
        {
            return GetResult<string>(patInfo);
        }
        /// <summary>
        /// hasInvalid defaults to false; pass true to include invalid cards in the lookup.
        /// </summary>
        public ApiResult<RetCardInfo> GetCardInfo(string cardNo,bool hasInvalid=false)
        {
            // The card number is sent as given, with no trimming or empty check here.
            var arg = new ArgCardInfo() {CardNo = cardNo, HasInvalid = hasInvalid};
            return GetResult<RetCardInfo>(arg);
        }
        public ApiResult<RetPrintData> SaveNew(ArgSave arg)
        {
            return GetResult<RetPrintData>(arg);
        }
        public ApiResult<RetPrintData> SaveCharge(ArgCharge arg)
        {
            return GetResult<RetPrintData>(arg);
        }
        public ApiResult<RetPrintData> SaveRefund(ArgSaveRefund arg)
        {
            return GetResult<RetPrintData>(arg);
        }

        public ApiResult SaveLoss(ArgSaveLoss arg)
        {
            return GetResult(arg);
        }
        public ApiResult SettleCancel(string recordId)
        {
            // The record id is wrapped in ArgId, and the call reports only success or failure,
            // with no payload.
            return GetResult(new ArgId(recordId));
        }
        public RetPrintData GetCardPrintData(string recordId)
        {
            return GetModel<RetPrintData>(new ArgId(recordId));
        }
        #endregion

    }
}

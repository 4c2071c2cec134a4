using EvtaVia.Com;
using EvtaVia.Com.Da.Stock;
using His.Com;
using His.Com.Stock;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Stock
{
    /// <summary>
    /// What every stock controller answers: the ledger and the print data of a bill.
    /// </summary>
    public abstract class StoControllerBase<TBLL> : BaseApiController<TBLL> where TBLL : StoBLLBase, new()
    {
        [HttpPost]
        public ApiResultList<Sto_Record> GetStoRecords(ArgStoRecord arg) => BLLObj.GetStoRecords(arg);

        [HttpPost]
        public ApiResult<RetPrintData> GetStoPrintData(ArgStoPrintData arg) => RetOK(BLLObj.GetStoPrintData(arg));

        ApiResult<T> RetOK<T>(T data) => ApiResult.RetOK(data);
    }

    /// <summary>
    /// A bill typed line by line (Sto_RecordTmp) before it is saved.
    /// </summary>
    public abstract class StoActionControllerBase<TBLL> : StoControllerBase<TBLL> where TBLL : StoActionBLL, new()
    {
        [HttpPost]
        public ApiResultList<Sto_RecordTmp> GetTmpDetail(ArgTmpDetail arg) => BLLObj.GetTmpDetail(arg);

        [HttpPost]
        public ApiResult<RetStoTmpAdd> TmpAdd(Sto_RecordTmp model) => BLLObj.TmpAdd(model);

        [HttpPost]
        public ApiResult TmpUpdate(Sto_RecordTmp model) => BLLObj.TmpUpdate(model);

        [HttpPost]
        public ApiResult TmpDel(ArgId arg) => BLLObj.TmpDel(arg);

        [HttpPost]
        public ApiResult TmpDelAll(ArgTmpDelALL arg) => BLLObj.TmpDelAll(arg);

        [HttpPost]
        public ApiResult ImpAdd(Sto_RecordTmp model) => BLLObj.ImpAdd(model);
    }
}

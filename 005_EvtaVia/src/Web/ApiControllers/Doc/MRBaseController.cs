/*
 * Medical record front page endpoints in four parts: the base record, its fee record, its
 * diagnoses and its operations. Base, fee and diagnoses each have Get, Sync and Save calls. Get
 * and Sync take an ArgId and return the same type that Save accepts, so a client can load or sync
 * a record, edit it and post it back. Operations have Get, Save and Del, with no Sync.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 病案首页
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class MRBaseController : BaseApiController<MRBaseBLL>
    {
        [HttpPost]
        public ApiResult<MR_Base> GetBase(ArgId arg)
        {
            return BLLObj.GetBase(arg);
        }

        /// <summary>
        /// SyncBase returns the same MR_Base type as GetBase; what it fills the record from is
        /// decided in MRBaseBLL.
        /// </summary>
        [HttpPost]
        public ApiResult<MR_Base> SyncBase(ArgId arg)
        {
            return BLLObj.SyncBase(arg);
        }

        [HttpPost]
        public ApiResult<string> SaveBase(MR_Base arg)
        {
            return BLLObj.SaveBase(arg);
        }

        [HttpPost]
        public ApiResult<MR_Base_Fee> GetFee(ArgId arg)
        {
            return BLLObj.GetFee(arg);
        }

        [HttpPost]
        public ApiResult<MR_Base_Fee> SyncFee(ArgId arg)
        {
            return BLLObj.SyncFee(arg);
        }

        [HttpPost]
        public ApiResult<string> SaveFee(MR_Base_Fee arg)
        {
            return BLLObj.SaveFee(arg);
        }

        [HttpPost]
        public ApiResultList<MR_Base_Diag> GetDiags(ArgId arg)
        {
            return BLLObj.GetDiags(arg);
        }

        [HttpPost]
        public ApiResultList<MR_Base_Diag> SyncDiag(ArgId arg)
        {
            return BLLObj.SyncDiag(arg);
        }

        [HttpPost]
        public ApiResult<string> SaveDiag(MR_Base_Diag arg)
        {
            return BLLObj.SaveDiag(arg);
        }

        /// <summary>
        /// Deletes take an ArgId, while saves bind the whole row and return a string.
        /// </summary>
        [HttpPost]
        public ApiResult DelDiag(ArgId arg)
        {
            return BLLObj.DelDiag(arg);
        }

        [HttpPost]
        public ApiResultList<MR_Base_Operation> GetOpers(ArgId arg)
        {
            return BLLObj.GetOpers(arg);
        }

        [HttpPost]
        public ApiResult<string> SaveOper(MR_Base_Operation arg)
        {
            return BLLObj.SaveOper(arg);
        }

        [HttpPost]
        public ApiResult DelOper(ArgId arg)
        {
            return BLLObj.DelOper(arg);
        }

        /// <summary>
        /// The print result type comes from His.Com.Ipt.IptMR, not from this controller's
        /// namespaces.
        /// </summary>
        [HttpPost]
        public ApiResult<His.Com.Ipt.IptMR.RetPrintData> GetPrintData(ArgId arg)
        {
            return BLLObj.GetPrintData(arg);
        }
    }
}

/*
 * Outpatient consultation endpoints covering a visit's diagnoses, the reception record, saving and
 * cancelling reception, adding a new patient and importing an order template set. Every action
 * forwards its bound argument to BLLObj and returns the result unchanged.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.OptOrder;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 门诊接诊：诊断、接诊信息、新患者和组套导入
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class OptOrderController : BaseApiController<OptOrderBLL>
    {
        [HttpPost]
        public ApiResultList<Doc_Opt_Diag> GetDiags(ArgId arg)
        {
            return BLLObj.GetDiags(arg);
        }

        [HttpPost]
        public ApiResult<Doc_Opt_Receive> GetReceiveInfo(ArgReceiveInfo arg)
        {
            return BLLObj.GetReceiveInfo(arg);
        }

        [HttpPost]
        public ApiResult<Doc_Opt_Diag> AddDiag(Doc_Opt_Diag arg)
        {
            return BLLObj.AddDiag(arg);
        }

        [HttpPost]
        public ApiResult DelDiag(ArgDelDiag arg)
        {
            return BLLObj.DelDiag(arg);
        }

        /// <summary>
        /// Returns the full Doc_Opt_Diag list rather than a plain status, so the caller can redraw
        /// every diagnosis after the main one changes.
        /// </summary>
        [HttpPost]
        public ApiResultList<Doc_Opt_Diag> SetMainDiag(ArgId arg)
        {
            return BLLObj.SetMainDiag(arg);
        }

        /// <summary>
        /// SetDiagCondType and SetDiagSortNo each bind a whole Doc_Opt_Diag row as their argument.
        /// </summary>
        [HttpPost]
        public ApiResult SetDiagCondType(Doc_Opt_Diag arg)
        {
            return BLLObj.SetDiagCondType(arg);
        }

        [HttpPost]
        public ApiResult SetDiagSortNo(Doc_Opt_Diag arg)
        {
            return BLLObj.SetDiagSortNo(arg);
        }

        [HttpPost]
        public ApiResult<RetSaveReceive> SaveReceive(ArgSaveReceive arg)
        {
            return BLLObj.SaveReceive(arg);
        }

        /// <summary>
        /// Only an id is needed here, unlike SaveReceive, which binds ArgSaveReceive.
        /// </summary>
        [HttpPost]
        public ApiResult SaveReceiveCancel(ArgId arg)
        {
            return BLLObj.SaveReceiveCancel(arg);
        }

        [HttpPost]
        public ApiResult<RetSaveAdd> SaveAdd(ArgSaveAdd arg)
        {
            return BLLObj.SaveAdd(arg);
        }

        [HttpPost]
        public ApiResult<RetImpOrderTpl> ImpOrderTpl(ArgImpOrderTpl arg)
        {
            return BLLObj.ImpOrderTpl(arg);
        }
    }
}

/*
 * Outpatient herbal prescriptions, built up in a temporary list of Doc_Opt_OrderCN_Tmp rows. The
 * actions read, clear, save, delete and reorder rows, set a value on them and import a template
 * into the list, while OrderSave takes ArgOrderSave and returns RetOrderSave. Each action forwards
 * to BLLObj.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.OptOrderCN;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 门诊草药处方
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class OptOrderCNController : BaseApiController<OptOrderCNBLL>
    {
        [HttpPost]
        public ApiResultList<Doc_Opt_OrderCN_Tmp> GetTmpDetail(ArgTmpDetail arg)
        {
            return BLLObj.GetTmpDetail(arg);
        }

        [HttpPost]
        public ApiResult ClearTmpData(ArgTmpDetail arg)
        {
            return BLLObj.ClearTmpData(arg);
        }

        [HttpPost]
        public ApiResult<RetSaveTmp> SaveTmp(Doc_Opt_OrderCN_Tmp arg)
        {
            return BLLObj.SaveTmp(arg);
        }

        /// <summary>
        /// Binds the shared DictExtend type rather than an OptOrderCN argument type, so what it
        /// carries is interpreted inside the business layer.
        /// </summary>
        [HttpPost]
        public ApiResult SetTmpValue(DictExtend arg)
        {
            return BLLObj.SetTmpValue(arg);
        }

        [HttpPost]
        public ApiResult DelTmp(ArgId arg)
        {
            return BLLObj.DelTmp(arg);
        }

        [HttpPost]
        public ApiResult SwapSortNo(ArgSwapSortNo arg)
        {
            return BLLObj.SwapSortNo(arg);
        }

        [HttpPost]
        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg)
        {
            return BLLObj.OrderSave(arg);
        }

        /// <summary>
        /// ImpTpl answers with a list of the same temporary row type that GetTmpDetail returns.
        /// </summary>
        [HttpPost]
        public ApiResultList<Doc_Opt_OrderCN_Tmp> ImpTpl(ArgImpTpl arg)
        {
            return BLLObj.ImpTpl(arg);
        }
    }
}

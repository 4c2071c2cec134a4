/*
 * Outpatient examination orders, built up in a temporary list of Doc_Opt_OrderCheck_Tmp rows.
 * GetTmpDetail and ClearTmpData take an ArgId, AddTmp adds items, DelTmp binds an ArgArr and
 * OrderSave submits, each as a direct BLLObj call.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.OptOrderCheck;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 门诊检查
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class OptOrderCheckController : BaseApiController<OptOrderCheckBLL>
    {
        [HttpPost]
        public ApiResultList<Doc_Opt_OrderCheck_Tmp> GetTmpDetail(ArgId arg)
        {
            return BLLObj.GetTmpDetail(arg);
        }

        [HttpPost]
        public ApiResult ClearTmpData(ArgId arg)
        {
            return BLLObj.ClearTmpData(arg);
        }

        [HttpPost]
        public ApiResult<RetAddTmp> AddTmp(ArgAddTmp arg)
        {
            return BLLObj.AddTmp(arg);
        }

        [HttpPost]
        public ApiResult DelTmp(ArgArr arg)
        {
            return BLLObj.DelTmp(arg);
        }

        /// <summary>
        /// ArgOrderSave and RetOrderSave resolve through this file's static OptOrderCheck import,
        /// not those of the other order controllers.
        /// </summary>
        [HttpPost]
        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg)
        {
            return BLLObj.OrderSave(arg);
        }
    }
}

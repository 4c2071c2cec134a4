/*
 * Lists and saves drug configuration through two expression-bodied POST actions at
 * api/Stock/DrugConf/<method name>. Each action is a direct call to BLLObj with the bound
 * argument.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Stock;
using His.Com;
using His.Com.Stock;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Stock
{
    /// <summary>
    /// 药品配置
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class DrugConfController : BaseApiController<DrugConfBLL>
    {
        [HttpPost]
        public ApiResultList<VSto_DrugConf> GetConfList(DrugConf.ArgSearch arg) => BLLObj.GetConfList(arg);

        [HttpPost]
        public ApiResult SaveConf(DrugConf.ArgSaveConf arg) => BLLObj.SaveConf(arg);
    }
}

/*
 * Serves Dict_CommonType records with ArgPageData as its search argument, and adds a POST
 * SetOrderNo that forwards an ArgSetSortNo to DictComTypeBLL.SetOrderNo unchanged.
 */
using EvtaVia.Web;
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.Sys
{
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    public class DictComTypeController : BaseApiCrudController<DictComTypeBLL, Dict_CommonType, ArgPageData>
    {
        [HttpPost]

        public ApiResult SetOrderNo(His.Com.ArgSetSortNo arg)
        {

            return BLLObj.SetOrderNo(arg);
        }

    }
}

/*
 * Serves Dict_Common records through BaseApiCrudController and adds two POST actions, one listing
 * Dict_CommonType rows and one storing a sort number; each forwards to DictComBLL.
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
    public class DictComController : BaseApiCrudController<DictComBLL, Dict_Common, His.Com.Sys.DictCom.ArgSearch>
    {



        [HttpPost]
        public ApiResultList<Dict_CommonType> GetDictTypes()
        {

            // The request supplies no filter here, because GetDictTypes always receives an empty
            // string.
            return BLLObj.GetDictTypes("");
        }


        [HttpPost]
        public ApiResult SetSortNo(His.Com.ArgSetSortNo arg)
        {

            return BLLObj.SetSortNo(arg);
        }


    }
}

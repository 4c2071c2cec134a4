/*
 * Serves Cfg_Client records through BaseApiCrudController with CfgClient.ArgSearch as its search
 * argument. It adds a POST GetConfg action that forwards an ArgConfig to CfgClientBLL.GetConfg and
 * returns its RetConfig result as is.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;
using His.Com;
using static His.Com.Sys.CfgClient;

namespace EvtaVia.Web.ApiControllers.Sys
{
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    public class CfgClientController : BaseApiCrudController<CfgClientBLL, Cfg_Client, ArgSearch>
    {

        [HttpPost]
        public ApiResult<RetConfig> GetConfg(His.Com.Sys.CfgClient.ArgConfig arg)
        {


            return BLLObj.GetConfg(arg);
        }
    }
}

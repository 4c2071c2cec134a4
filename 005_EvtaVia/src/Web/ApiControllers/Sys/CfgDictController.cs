/*
 * Serves Cfg_Dict records through BaseApiCrudController with CfgDict.ArgSearch as its search
 * argument. It adds two POST actions that forward to CfgDictBLL: one lists Cfg_DictType rows and
 * the other reloads dictionary entries.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;
using static His.Com.Sys.CfgDict;
using His.Com.Sys;
using His.Com;

namespace EvtaVia.Web.ApiControllers.Sys
{
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    public class CfgDictController : BaseApiCrudController<CfgDictBLL, Cfg_Dict, ArgSearch>
    {

        [HttpPost]
        public ApiResultList<Cfg_DictType> GetCfgDictType()
        {
            return BLLObj.GetCfgDictType();
        }

        /// <summary>
        /// 重新加载配置，放到内存里
        /// </summary>

        [HttpPost]
        public ApiResultList<Cfg_Dict> ReloadConfig(ArgId arg ) { 
        // Only the Id from the argument reaches the reload, and the BLL result is passed back
        // unchanged.
        return BLLObj.ReloadConfig(arg.Id);
        }
    }
}

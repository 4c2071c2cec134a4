/*
 * Serves Sys_GridCombox records through BaseApiCrudController and adds two POST actions that
 * forward to GridComboxBLL: one fetches a configuration by id and the other imports columns from
 * an ArgImp.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;
using static His.Com.Sys.GridCombox;
using His.Com.Sys;

namespace EvtaVia.Web.ApiControllers.Sys
{
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    public class GridComboxController : BaseApiCrudController<GridComboxBLL, Sys_GridCombox, His.Com.Sys.GridCombox.ArgSearch>
    {

        /// <summary>
        /// UserAuthorize sits on this action alone within the class, so ImpColumn is not covered by
        /// it.
        /// </summary>
        [HttpPost]
        [UserAuthorize]

        public ApiResult<RetConfig> GetConfig(His.Com.ArgId arg)
        {

            return BLLObj.GetConfig(arg.Id);
        }

        [HttpPost]
        public ApiResult ImpColumn(ArgImp arg)
        {

            return BLLObj.ImpColumn(arg);
        }
    }
}

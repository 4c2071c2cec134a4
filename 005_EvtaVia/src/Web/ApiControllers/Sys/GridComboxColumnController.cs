/*
 * Serves Sys_GridCombox_Column records with GridCombox.ArgSearchColumn as its search argument. It
 * adds a POST SetOrderNo that forwards an ArgSetSortNo to GridComboxColumnBLL and returns its
 * result unchanged.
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
    public class GridComboxColumnController : BaseApiCrudController<GridComboxColumnBLL, Sys_GridCombox_Column, His.Com.Sys.GridCombox.ArgSearchColumn>
    {

        [HttpPost]
        public ApiResult SetOrderNo(His.Com.ArgSetSortNo arg)
        {

            return BLLObj.SetOrderNo(arg);
        }
    }
}

/*
 * Menu management endpoints that forward to MenuBLL. They list all menus or tree data, add, edit
 * and delete tree nodes and menus, search menus, and change order or parent. Every action is a
 * POST that passes its argument straight through and returns the BLL result unchanged.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;
using His.Com.Sys;

namespace EvtaVia.Web.ApiControllers.Sys
{
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    public class MenuController : BaseApiController<MenuBLL>
    {

        [HttpPost]
        public ApiResultList<Sys_Menu> GetAllMenus()
        {

            return BLLObj.GetAllMenus();
        }

        [HttpPost]
        public ApiResultList<Sys_Menu> GetTreeData()
        {

            return BLLObj.GetTreeData();
        }


        /// <summary>
        /// Tree nodes and menus are both Sys_Menu. AddTree/EditTree and AddMenu/EditMenu differ
        /// only in the BLL method they call, and each returns a string payload.
        /// </summary>
        [HttpPost]
        public ApiResult<string> AddTree(Sys_Menu m)
        {
            return BLLObj.AddTree(m);
        }


        [HttpPost]
        public ApiResult<string> EditTree(Sys_Menu m)
        {
            return BLLObj.EditTree(m);
        }

        /// <summary>
        /// Deletion takes the whole Sys_Menu rather than an id, and returns no payload.
        /// </summary>
        [HttpPost]
        public ApiResult DelTree(Sys_Menu m)
        {
            return BLLObj.DelTree(m);
        }


        [HttpPost]
        public ApiResult<string> AddMenu(Sys_Menu m)
        {
            return BLLObj.AddMenu(m);
        }


        [HttpPost]
        public ApiResult<string> EditMenu(Sys_Menu m)
        {
            return BLLObj.EditMenu(m);


        }


        [HttpPost]
        public ApiResult DelMenu(Sys_Menu m)
        {
            return BLLObj.DelMenu(m);

        }

        [HttpPost]
        public ApiResultList<Sys_Menu> GetMenus(ArgSearchMenu arg)
        {

            return BLLObj.GetMenus(arg);

        }


        /// <summary>
        /// ArgSwapSortNo
        /// </summary>
        [HttpPost]
        public ApiResult SwapOrderNo(His.Com.ArgSwapSortNo arg)
        {

            return BLLObj.SwapOrderNo(arg);

        }


        /// <summary>
        /// 设置排序
        /// </summary>
        [HttpPost]
        public ApiResult SetOrderNo(His.Com.ArgSetSortNo arg)
        {

            return BLLObj.SetOrderNo(arg);
        }


        [HttpPost]
        public ApiResult SetParent(His.Com.Sys.ArgSetParent arg)
        {

            return BLLObj.SetParent(arg);
        }


    }
}

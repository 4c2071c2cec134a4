/*
 * Menu maintenance for SysManage/Menu. It covers tree nodes (add, rename, delete), menu entries
 * (add, edit, delete), listing, and reordering by swap, by direct order number or by a new parent.
 * Only the model-pair SwapOrderNo does more than pass its argument through: it also swaps the two
 * models' OrderNo values in memory.
 */
using EvtaVia.Win;
using His.Com.Sys;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class MenuBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "SysManage/Menu"; }
        }

        /// <summary>
        /// 获取所有菜单数据
        /// </summary>
        /// <returns></returns>
        public ApiResultList<Sys_Menu> GetAllMenus()
        {
            // Passes an explicit null argument, while GetTreeData below uses the overload that
            // takes no argument.
            ApiResultList<Sys_Menu> ret = GetResultList<Sys_Menu>(null);
            return ret;
        }

        /// <summary>
        /// 菜单
        /// </summary>
        /// <returns></returns>
        public ApiResultList<Sys_Menu> GetTreeData()
        {
            ApiResultList<Sys_Menu> ret = GetResultList<Sys_Menu>();
            return ret;
        }

        /// <summary>
        /// 添加树节点
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public ApiResult<string> AddTree(Sys_Menu m)
        {
            return GetResult<string>(m);
        }
        /// <summary>
        /// 修改树名称
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public ApiResult<string> EditTree(Sys_Menu m)
        {
            return GetResult<string>(m);
        }
        /// <summary>
        /// 删除树节点（树节点中不能添加菜单）
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public ApiResult DelTree(Sys_Menu m)
        {
            // Makes the string-typed call but returns it through the untyped ApiResult, so the
            // string payload is not exposed. DelMenu does the same.
            return GetResult<string>(m);
        }

        /// <summary>
        /// 新增菜单
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public ApiResult<string> AddMenu(Sys_Menu m)
        {
            return GetResult<string>(m);
        }
        /// <summary>
        /// 修改菜单
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public ApiResult<string> EditMenu(Sys_Menu m)
        {
            return GetResult<string>(m);
        }
        /// <summary>
        /// 删除叶子菜单节点
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public ApiResult DelMenu(Sys_Menu m)
        {
            return GetResult<string>(m);
        }

        /// <summary>
        /// 获取菜单列表
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sys_Menu> GetMenus(ArgSearchMenu arg)
        {
            return GetResultList<Sys_Menu>(arg);
        }

        /// <summary>
        /// 交换菜单位置
        /// </summary>
        /// <param name="srcModel"></param>
        /// <param name="tarModel"></param>
        /// <returns></returns>
        public ApiResult SwapOrderNo(Sys_Menu srcModel, Sys_Menu tarModel)
        {
            // Builds the swap request from the two models' current ids and order numbers, before
            // anything is changed.
            His.Com.ArgSwapSortNo arg = new His.Com.ArgSwapSortNo()
            {
                SrcId = srcModel.Id,
                SrcSortNo = srcModel.OrderNo,
                TarId = tarModel.Id,
                TarSortNo = tarModel.OrderNo
            };

            // The request goes out first, and the local swap below runs after it whatever the
            // result holds.
            ApiResult ret = GetResult(arg);

            // Swaps the two OrderNo values in place by addition and subtraction, with no temporary
            // variable. For src 2 and tar 5: tar becomes 7, src becomes 7 - 2 = 5, and tar becomes
            // 7 - 5 = 2.
            tarModel.OrderNo += srcModel.OrderNo;
            srcModel.OrderNo = tarModel.OrderNo - srcModel.OrderNo;
            tarModel.OrderNo = tarModel.OrderNo - srcModel.OrderNo;

            return ret;
        }

        /// <summary>
        /// 交换菜单位置
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult SwapOrderNo(His.Com.ArgSwapSortNo arg)
        {
            ApiResult ret = GetResult(arg);
            return ret;
        }

        public ApiResult SetOrderNo(His.Com.ArgSetSortNo arg)
        {
            ApiResult ret = GetResult(arg);
            return ret;
        }

        /// <summary>
        /// Passes ArgSetParent unchanged to move a menu under another parent.
        /// </summary>
        public ApiResult SetParent(His.Com.Sys.ArgSetParent arg)
        {
            ApiResult ret = GetResult(arg);
            return ret;
        }
    }
}

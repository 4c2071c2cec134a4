/*
 * Adds one batch sort-number action to the report-argument endpoints at
 * api/SysManage/ReportArg/{action}. The base is typed with ReportArgBLL, Sys_ReportArg and the
 * ArgSearch nested in ReportArg.
 */
using EvtaVia.Com;
using static EvtaVia.Com.ReportArg;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// Api报表参数服务
    /// </summary>
    [ApiExplorerSettings(GroupName = "SysManage")]
    [Route("api/SysManage/[controller]/[action]")]
    public class ReportArgController : BaseApiCrudController<EvtaVia.Com.Da.Sys.ReportArgBLL, His.DBModel.Sys_ReportArg, ArgSearch>
    {
        #region 自定义方法

        /// <summary>
        /// 批量设置排序号
        /// </summary>
        /// <param name="arg">设置排序为参数</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult SetSortNo(His.Com.ArgSetSortNo arg)
        {
            return BLLObj.SetSortNo(arg);
        }
        #endregion
    }
}

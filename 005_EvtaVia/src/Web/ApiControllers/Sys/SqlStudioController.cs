/*
 * Exposes one POST action, api/SysManage/SqlStudio/Exec, which hands the ArgExec body to
 * SqlStudioBLL.Exec through BLLObj and returns its RetExec result unchanged. The controller adds
 * no handling of its own.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Sys;
using Microsoft.AspNetCore.Mvc;
using static EvtaVia.Com.SqlStudio;

namespace EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// SQL工作室服务
    /// </summary>
    [ApiExplorerSettings(GroupName = "SysManage")]
    [Route("api/SysManage/[controller]/[action]")]
    public class SqlStudioController : BaseApiController<SqlStudioBLL>
    {
        #region 自定义方法

        /// <summary>
        /// 执行SQL命令
        /// </summary>
        /// <param name="arg">参数</param>
        [HttpPost]
        public ApiResult<RetExec> Exec(ArgExec arg)
        {
            return BLLObj.Exec(arg);
        }
        #endregion
    }
}

/*
 * Serves print configuration records under api/SysManage/PrintConfig/{action}. The generic base is
 * given PrintConfigBLL and Sys_PrintConfig, and the two actions declared here forward their
 * arguments to BLLObj and return its result as is.
 */
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// 打印配置Api服务
    /// </summary>
    [ApiExplorerSettings(GroupName = "SysManage")]
    [Route("api/SysManage/[controller]/[action]")]
    public class PrintConfigController : BaseApiCrudController<EvtaVia.Com.Da.Sys.PrintConfigBLL, His.DBModel.Sys_PrintConfig>
    {
        #region 自定义方法

        /// <summary>
        /// 获取打印配置
        /// </summary>
        /// <param name="formName">窗体名称</param>
        /// <param name="printIndex">打印机序号</param>
        /// <returns>打印配置</returns>
        [HttpPost]
        public ApiResult<His.DBModel.Sys_PrintConfig> GetPrintConfig(string formName, int printIndex)
        {
            // This action takes two simple parameters instead of an argument object; both go to
            // the BLL unchanged, and it answers with a single Sys_PrintConfig rather than a list.
            return BLLObj.GetPrintConfig(formName, printIndex);
        }

        /// <summary>
        /// 获取打印配置
        /// </summary>
        /// <param name="formName">窗体名称</param>
        /// <returns>打印配置</returns>
        [HttpPost]
        public ApiResultList<His.DBModel.Sys_PrintConfig> GetPrintConfigs(string formName)
        {
            return BLLObj.GetPrintConfigs(formName);
        }
        #endregion
    }
}

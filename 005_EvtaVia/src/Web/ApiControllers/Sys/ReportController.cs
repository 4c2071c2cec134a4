/*
 * Report endpoints under api/SysManage/Report/{action}, built on a base typed with ReportBLL,
 * Sys_Report and the ArgSearch nested in Report. The four actions declared here forward their
 * argument to BLLObj and return its result unchanged.
 */
using Microsoft.AspNetCore.Mvc;
using EvtaVia.Com;
using static EvtaVia.Com.Report;
using  EvtaVia.Com.Da.Sys;

namespace  EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// 报表信息Api服务
    /// </summary>
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    public class ReportController : BaseApiCrudController<ReportBLL, His.DBModel.Sys_Report, ArgSearch>
    {
        #region 自定义方法

        /// <summary>
        /// 获取报表对应的视图模型
        /// </summary>
        /// <param name="arg">参数规范</param>
        /// <returns>视图模型</returns>
        [HttpPost]
        public ApiResult<RetVModel> GetVModel(ArgSearch arg)
        {
            // This takes the same ArgSearch type the base controller is parameterised with.
            return BLLObj.GetVModel(arg);
        }

        /// <summary>
        /// 导入报表
        /// </summary>
        /// <param name="arg">参数</param>
        /// <returns>操作结果</returns>
        [HttpPost]
        public ApiResult ImpReport(ArgImpReport arg)
        {
            return BLLObj.ImpReport(arg);
        }

        /// <summary>
        /// 获取报表数据
        /// </summary>
        /// <param name="arg">参数</param>
        [HttpPost]
        public ApiResult<RetReportData> GetReportData(ArgReportData arg)
        {
            return BLLObj.GetReportData(arg);
        }


        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <param name="arg">参数</param>
        [HttpPost]
        public ApiResult<RetPrintData> GetPrintData(ArgReportData arg)
        {
            // This takes the same ArgReportData as GetReportData; the two differ only in the BLL
            // method called and the result type, RetPrintData versus RetReportData.
            return BLLObj.GetPrintData(arg);
        }

        #endregion
    }
}

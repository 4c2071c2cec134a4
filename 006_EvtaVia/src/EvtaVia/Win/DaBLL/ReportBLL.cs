/*
 * Report calls for SysManage/Report. Along with CRUD, it fetches the editing model, imports
 * reports, and runs a report either for display data or for print data. Both runs take the same
 * ArgReportData. The RetPrintData result is what FormEx.PrintHis and PrintHisView consume.
 */
using EvtaVia.Win;
using static EvtaVia.Com.Report;
using His.DBModel;
using EvtaVia.Com;

namespace EvtaVia.Win.DaBLL
{
    public class ReportBLL : BLLCrud<EvtaVia.Com.Report.ArgSearch, Sys_Report>
    {
        protected override string ControllerName
        {
            get { return "SysManage/Report"; }
        }

        /// <summary>
        /// 新增修改报表查询虚模型
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<RetVModel> GetVModel(EvtaVia.Com.Report.ArgSearch arg)
        {
            // Uses the search argument type rather than a model, and returns a RetVModel.
            return GetResult<RetVModel>(arg);
        }

        /// <summary>
        /// 导入报表
        /// </summary>
        /// <returns></returns>
        public ApiResult ImpReport(ArgImpReport arg)
        {
            return GetResult(arg);
        }
        /// <summary>
        /// 获取报表数据
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<EvtaVia.Com.RetReportData> GetReportData(EvtaVia.Com.Report.ArgReportData arg)
        {
            // Returns RetReportData for on-screen display.
            return GetResult<EvtaVia.Com.RetReportData>(arg);
        } 

        public ApiResult<EvtaVia.Com.RetPrintData> GetPrintData(EvtaVia.Com.Report.ArgReportData arg)
        {
            // Same argument as GetReportData but asks for RetPrintData, whose DetailData, Args and
            // DetailSubReportName drive the printing in FormEx.
            return GetResult<EvtaVia.Com.RetPrintData>(arg);
        }

    }
}

/*
 * Log viewer calls for SysManage/Log. One call returns a table of log rows, and three calls fetch
 * one App, Http or Sql log entry by integer id.
 */
using EvtaVia.Win;
using His.Com.Sys;

namespace EvtaVia.Win.DaBLL
{
    internal class LogBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "SysManage/Log"; }
        }

        /// <summary>
        /// Returns a MiniTable rather than a typed list, so the columns depend on what comes back.
        /// </summary>
        public ApiResult<EvtaVia.Tools.MiniTable> GetLogTable(ArgLogBase arg)
        {
            // Copies the inherited AdSearchList onto the caller's argument before the call, so the
            // current advanced-search conditions go with it. This changes the ArgLogBase that was
            // passed in.
            arg.AdSearchList = AdSearchList;
            return GetResult<EvtaVia.Tools.MiniTable>(arg);
        }

        /// <summary>
        /// 获取App日志详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ApiResult<EvtaVia.DBModel.Log_App> GetAppDetail(int id)
        {
            // The id is wrapped in an anonymous object, so it goes out under the property name id.
            // The Http and Sql detail calls below do the same.
            return GetResult<EvtaVia.DBModel.Log_App>(new { id });
        }
        /// <summary>
        /// 获取Http日志详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ApiResult<EvtaVia.DBModel.Log_Http> GetHttpDetail(int id)
        {
            return GetResult<EvtaVia.DBModel.Log_Http>(new { id });
        }
        /// <summary>
        /// 获取Sql日志详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ApiResult<EvtaVia.DBModel.Log_Sql> GetSqlDetail(int id)
        {
            return GetResult<EvtaVia.DBModel.Log_Sql>(new { id });
        }

    }
}

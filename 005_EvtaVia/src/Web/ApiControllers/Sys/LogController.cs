/*
 * Logging endpoints over LogBLL. Two actions save client and MI log entries, one returns a
 * MiniTable of logs, and three fetch a single app, HTTP or SQL log entry by id. LogFilter(false)
 * applies to the whole class.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;
using EvtaVia.DBModel;
using His.Com.Sys;
using EvtaVia.Tools;
using EvtaVia.Extend;

namespace EvtaVia.Web.ApiControllers.Sys
{
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    [LogFilter(false)]
    public class LogController : BaseApiController<LogBLL>
    {

        [HttpPost]
        public ApiResult SaveAppLog(His.DBModel.Log_Client arg)
        {
            return BLLObj.SaveAppLog(arg);
        }

        [HttpPost]
        public ApiResult SaveMILog(His.DBModel.Log_MI arg)
        {
            return BLLObj.SaveMILog(arg);
        }

        [HttpPost]
        public ApiResult<MiniTable> GetLogTable(ArgLogBase arg)
        {

            return BLLObj.GetLogTable(arg);
        }


        [HttpPost]
        public ApiResult<Log_App> GetAppDetail(dynamic arg)
        {

            // arg is bound at run time, so the compiler checks nothing here. The body must carry
            // an id convertible to int, or this cast throws before GetAppDetail runs; the two
            // detail actions below read their id the same way.
            var id = (int)arg.id;

            return BLLObj.GetAppDetail(id);
        }

        [HttpPost]
        public ApiResult<Log_Http> GetHttpDetail(dynamic arg)
        {

            var id = (int)arg.id;

            return BLLObj.GetHttpDetail(id);
        }

        [HttpPost]
        public ApiResult<Log_Sql> GetSqlDetail(dynamic arg)
        {

            var id =(int)arg.id;

            return BLLObj.GetSqlDetail(id);
        }
    }
}

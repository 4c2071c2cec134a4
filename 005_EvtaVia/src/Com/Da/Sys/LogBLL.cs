/*
 * Stores log entries uploaded by clients and serves paged log lists and single-entry details, all
 * through the connection string in Config.M.LogDbConnStr. GetLogTable picks one of three log views
 * from the form name. Each list builder adds only its own search filter and hands it to
 * GetLogPager. GetLogPager adds the time window and newest-first order, then lets GetPagerTable
 * page the query. Detail lookups read the stored table for that log kind by integer id.
 */
using EvtaVia.ORM;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using His.Com.Sys;
using System;
using EvtaVia.DBModel;
using EvtaVia.Extend;
namespace EvtaVia.Com.Da.Sys
{
    public class LogBLL : BLLBase
    {
        /// <summary>
        /// Hands the log connection string to the base, so DB in every method here works against
        /// that connection.
        /// </summary>
        public LogBLL() : base(Config.M.LogDbConnStr) { }

        /// <summary>
        /// 保存客户端上传的程序日志（ServerLogs）
        /// </summary>
        public ApiResult SaveAppLog(His.DBModel.Log_Client arg)
        {
            DB.Insert(arg);
            return RetOK();
        }

        /// <summary>
        /// 保存客户端上传的医保交易日志
        /// </summary>
        public ApiResult SaveMILog(His.DBModel.Log_MI arg)
        {
            DB.Insert(arg);
            return RetOK();
        }
        /// <summary>
        /// 获取日志列表数据
        /// </summary>
        public ApiResult<MiniTable> GetLogTable(ArgLogBase arg)
        {
            MiniTable tb;
            // Form names must match exactly; an unknown name gives a null table that is still
            // returned inside an OK result.
            if (arg.LogFormName == "Sys.FrmLog.App") tb = GetAppTable(arg);
            else if (arg.LogFormName == "Sys.FrmLog.Http") tb = GetHttpLogTable(arg);
            else if (arg.LogFormName == "Sys.FrmLog.Sql") tb = GetSqlLogTable(arg);
            else tb = null;
            return RetOK(tb);
        }
        /// <summary>
        /// Works for any log entity implementing IDBLog, which supplies LogTime; the caller's
        /// handler adds its conditions with AND alongside the time window.
        /// </summary>
        private MiniTable GetLogPager<TEntity>(ArgLogBase arg, Action<QueryCondition<TEntity>> QueryHandle)
            where TEntity : class, IDBLog, new()
        {
            return GetPagerTable<TEntity>(arg, query =>
            {
                query.WhereAnd(s => s.LogTime >= arg.StartTime);
                // StartTime is always applied, but EndTime is optional: without it, every entry
                // from StartTime onward is included.
                if (arg.EndTime.HasValue) query.WhereAnd(s => s.LogTime <= arg.EndTime.Value);
                QueryHandle(query);
                query.OrderBy(s => s.LogTime, EmQueryOrder.Desc);
            });
        }
        private MiniTable GetAppTable(ArgLogBase arg)
        {
            return GetLogPager<VLog_App>(arg, query =>
            {
                // The emptiness test uses SearchVal, while the pattern actually matched comes from
                // SearchValLike.
                if (StringExtend.IsNotEmpty(arg.SearchVal))
                {
                    var likeStr = arg.SearchValLike;
                    query.WhereAnd(s => s.Message.WEx_Like(likeStr));
                }
            });
        }
        private MiniTable GetHttpLogTable(ArgLogBase arg)
        {
            return GetLogPager<VLog_Http>(arg, query =>
            {
                if (StringExtend.IsNotEmpty(arg.SearchVal))
                {
                    var likeStr = arg.SearchValLike;
                    query.WhereAnd(s => s.Path.WEx_Like(likeStr));
                }
            });
        }
        private MiniTable GetSqlLogTable(ArgLogBase arg)
        {
            return GetLogPager<VLog_Sql>(arg, query =>
            {
                if (StringExtend.IsNotEmpty(arg.SearchVal))
                {
                    var likeStr = arg.SearchValLike;
                    // An SQL log entry matches if either its ResultMark or its TableName matches
                    // the pattern.
                    query.WhereAnd(s => s.ResultMark.WEx_Like(likeStr) || s.TableName.WEx_Like(likeStr));
                }
            });
        }
        /// <summary>
        /// 获取应用日志详情
        /// </summary>
        public ApiResult<Log_App> GetAppDetail(int id)
        {
            // Reads the Log_App table itself, not the VLog_App view used for the list.
            var m = DB.Query<Log_App>(s => s.Id == id).ToEntity();
            return RetOK(m, "OK");
        }
        /// <summary>
        /// 获取Http日志详情
        /// </summary>
        public ApiResult<Log_Http> GetHttpDetail(int id)
        {
            var m = DB.Query<Log_Http>(s => s.Id == id).ToEntity();
            return RetOK(m, "OK");
        }
        /// <summary>
        /// 获取SQL日志详情
        /// </summary>
        public ApiResult<Log_Sql> GetSqlDetail(int id)
        {
            var m = DB.Query<Log_Sql>(s => s.Id == id).ToEntity();
            return RetOK(m, "OK");
        }
    }
}

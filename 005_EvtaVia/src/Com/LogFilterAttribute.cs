/*
 * Records one Log_Http row per HTTP request and writes the rows to a log database on a background
 * task. The resource and action callbacks of a request share an entry keyed by connection id and
 * request path. OnResourceExecuting creates it with the start time, OnActionExecuting adds the
 * user and first argument, and OnActionExecuted adds the returned value. OnResourceExecuted then
 * removes it, fills in sizes, status and elapsed time, and queues it. A single writer loop, woken
 * by an AutoResetEvent, drains the queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using EvtaVia.DBModel;
using EvtaVia.Extend;
using EvtaVia.Helpers;

namespace EvtaVia.Com
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class LogFilterAttribute : Attribute, IActionFilter, IResourceFilter
    {
        /// <summary>
        /// Runs once before the type is first used; when LogHttpSave is false the writer never
        /// starts, and AddLog drops entries.
        /// </summary>
        static LogFilterAttribute()
        {
            IsSaveLog = Config.THIS.LogHttpSave;
            LogDicts = new Dictionary<string, Log_Http>();
            LogQueues = new Queue<Log_Http>();
            LogTaskEvent = new AutoResetEvent(false);
            if (IsSaveLog)
            {
                RunToDBTask();
            }
        }

        private static bool IsSaveLog { get; }
        public LogFilterAttribute() : this(true)
        {
        }
        public LogFilterAttribute(bool writeLog)
        {
            this.WiriteLog = writeLog && Config.THIS.LogHttpSave;
        }

        private bool WiriteLog { get; }

        private bool IsWriteLog(FilterContext context)
        {
            // Every LogFilterAttribute in the filter list must allow logging: a class-level
            // [LogFilter] combined with [LogFilter(false)] on the method records nothing.
            if (!WiriteLog) return false;
            foreach (var x in context.Filters)
            {
                var t = x as LogFilterAttribute;
                if (t != null)
                {
                    if (!t.WiriteLog) return false;
                }
            }
            return true;
        }

        private static Dictionary<string, Log_Http> LogDicts { get; }
        private string GetDictKey(HttpContext context)
        {
            // Two requests on the same connection and path share this key, and a later
            // OnResourceExecuting replaces the earlier entry.
            return $"{context.Connection.Id}:{context.Request.Path}";
        }
        private bool GetLogModel(HttpContext context, out Log_Http log, bool isRemove = false)
        {
            var key = GetDictKey(context);
            // The lock guards the dictionary across request threads; isRemove takes the entry out
            // under the same lock, so only one caller receives it.
            lock (LogDicts)
            {
                bool t = LogDicts.TryGetValue(key, out log);
                if (t && isRemove)
                {
                    LogDicts.Remove(key);
                }
                return t;
            }
        }
        public void OnActionExecuted(ActionExecutedContext context)
        {
            if (!IsWriteLog(context)) return;
            if (context.Result is ObjectResult result && result.Value != null)
            {
                if (GetLogModel(context.HttpContext, out var log))
                {
                    log.RetValue = result.Value;
                }
            }
        }
        public void OnActionExecuting(ActionExecutingContext context)
        {
            if (!IsWriteLog(context)) return;
            if (GetLogModel(context.HttpContext, out var log))
            {
                var ctrol = context.Controller as BaseApiController;
                log.AddUser = ctrol?.CurrUser?.UserName;
                if (context.ActionArguments?.Count > 0)
                {
                    // Only the first action argument is kept as the request value.
                    log.ReqValue = context.ActionArguments.First().Value;
                }
            }
        }
        public void OnResourceExecuted(ResourceExecutedContext context)
        {
            if (!IsWriteLog(context)) return;
            if (GetLogModel(context.HttpContext, out var log, true))
            {
                // -1 stands for an unknown length when no Content-Length is set; Interval is the
                // number of milliseconds since OnResourceExecuting stamped LogTime.
                log.ReqLength = (int)(context.HttpContext.Request.ContentLength ?? -1);
                log.RepLength = (int)(context.HttpContext.Response.ContentLength ?? -1);
                log.Path = context.HttpContext.Request.Path;
                log.AddHost = context.HttpContext.GetRemoteIp();
                log.ReqMethod = context.HttpContext.Request.Method;
                log.Interval = (int)(DateTime.Now - log.LogTime).TotalMilliseconds;
                log.RepStatus = context.HttpContext.Response.StatusCode;
                AddLog(log);
            } 
        }
        public void OnResourceExecuting(ResourceExecutingContext context)
        {
            if (!IsWriteLog(context)) return;
            var key = GetDictKey(context.HttpContext);
            if (key.IsEmpty()) return;
            lock (LogDicts)
            {
                LogDicts[key] = new Log_Http()
                {
                    LogTime = DateTime.Now
                };
            }
        }
        private static Queue<Log_Http> LogQueues { get; }
        private static AutoResetEvent LogTaskEvent { get; }
        private void AddLog(Log_Http model)
        {
            if (!IsSaveLog) return;
            lock (LogQueues)
            {
                LogQueues.Enqueue(model);
            }
            // Wakes the writer loop at once instead of leaving it to its one-minute timeout.
            LogTaskEvent.Set();
        }
        private static void RunToDBTask()
        {
            if (!IsSaveLog) return;
            Task.Run(fn);
        }
        internal static void fn()
        {
            var logDetail = Config.THIS.LogHttpSaveDetail;
            var log = LogHelper.CreateLog("LogHttp");
            var db = new ORM.Cores.DBContextDebug(ORM.EmDbType.SqlServer, Config.M.LogDbConnStr);
            log.Info("开始Http日志保存任务");
            // After each inserted row the loop continues without waiting, so queued rows are
            // written back to back. It only blocks, for up to a minute or until AddLog signals,
            // when the queue is empty or an insert threw.
            while (true)
            {
                try
                {
                    if (LogQueues.Count > 0)
                    {
                        Log_Http x;
                        lock (LogQueues)
                        {
                            x = LogQueues.Dequeue();
                        }
                        if (x == null)
                        {
                            continue;
                        }
                        if (x.RetValue != null)
                        {
                            // For ApiResult return values, the code and msg are copied into their
                            // own columns.
                            if (x.RetValue is ApiResult o)
                            {
                                x.RetCode = o.code;
                                x.RetMsg = o.msg;
                            }
                        }
                        if (logDetail)
                        {
                            if (x.ReqValue != null)
                            {
                                x.ReqData = JsonHelper.Serialize(x.ReqValue);
                            }
                        }
                        db.Insert(x);
                        continue;
                    }
                }
                catch (Exception e)
                {
                    // The error is logged and the loop keeps running; the entry that failed is not
                    // queued again.
                    log.Error("保存 http log 出错", e);
                }
                LogTaskEvent.WaitOne(TimeSpan.FromMinutes(1));
            }
        }
    }
}

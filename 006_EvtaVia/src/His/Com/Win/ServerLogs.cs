/*
 * Uploads medical-insurance and client logs to the server in the background. Callers enqueue
 * Log_MI or Log_Client objects through the AddToQueue overloads. Each enqueue starts the worker
 * task if LogTaskRuning is false and then signals LogTaskEvent. The worker sends queued items one
 * by one through LogBLL to the SysManage/Log controller, and waits up to five seconds for a signal
 * whenever the queue is empty. After a long idle stretch the worker exits and clears the flag, so
 * the next enqueue starts a new one.
 */
#region 引用命名空间

using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
#endregion
namespace His.Com.Win
{
    /// <summary>
    /// 服务端日志相关的处理
    /// </summary>
    public static class ServerLogs
    {
        /// <summary>
        /// 日志存储业务处理
        /// </summary>
        class LogBLL : BLLBase
        {
            protected override string ControllerName => "SysManage/Log";

            public ApiResult SaveMILog(Log_MI arg) => GetResult(arg);

            public ApiResult SaveAppLog(Log_Client arg) => GetResult(arg);
        }

        /// <summary>
        /// 日志保存线程
        /// </summary>
        static AutoResetEvent LogTaskEvent { get; } = new AutoResetEvent(false);

        /// <summary>
        /// 日志任务是否处理中
        /// </summary>
        static bool LogTaskRuning { get; set; } = false;

        /// <summary>
        /// Holds log objects awaiting upload, and also serves as the lock object for enqueue,
        /// dequeue and worker start-up.
        /// </summary>
        static Queue<object> LogQueue { get; } = new Queue<object>();

        #region 开启日志处理线程
        static void LogTaskRun()
        {
            // This check is unlocked. The second check inside the lock stops two callers that both
            // saw false from each starting a worker.
            if (LogTaskRuning) return;
            lock (LogQueue)
            {
                if (LogTaskRuning) return;
                LogTaskRuning = true;// 需要先赋值为true，外面判断会频繁
                Task.Factory.StartNew(LogSaveTaskAction);
            }
        }

        /// <summary>
        /// 任务执行模式内容
        /// </summary>
        static void LogSaveTaskAction()
        {
            LogHelper.LogObj.Info(string.Format("服务端日志保存任务开启, ManagedThreadId:{0}", Thread.CurrentThread.ManagedThreadId));
            LogBLL bll = new LogBLL();
            // t5sCount counts consecutive idle waits. With t5s = 50 and five-second waits, the
            // worker exits after 51 idle waits in a row, roughly 51 × 5 = 255 seconds without
            // logs.
            int t5sCount = 0;
            int t5s = 50;
            while (LogTaskRuning)
            {
                try
                {
                    if (LogQueue.Count > 0)
                    {
                        // Any item resets the idle counter, so the exit countdown starts over.
                        t5sCount = 0;
                        object obj;
                        lock (LogQueue)
                        {
                            obj = LogQueue.Dequeue();
                        }
                        if (obj is Log_MI m)
                        {
                            // The ApiResult is ignored, so a failed save is not retried. Objects
                            // of any other type are dequeued and dropped.
                            bll.SaveMILog(m);
                        }
                        else if (obj is Log_Client c)
                        {
                            bll.SaveAppLog(c);
                        }
                        // continue skips the wait, so a backlog is sent item after item without
                        // pausing.
                        continue;
                    }
                }
                catch (Exception e)
                {
                    // After an exception the item is not put back. The loop falls through to the
                    // wait, and that pass counts as idle.
                    LogHelper.LogObj.Error("服务端日志保存处理任务出错", e);
                }
                // Set from AddLogToQueue wakes this wait early; otherwise it times out after five
                // seconds.
                LogTaskEvent.WaitOne(TimeSpan.FromSeconds(5));
                t5sCount++;
                if (t5sCount > t5s && LogQueue.Count == 0)
                {
                    // 连续多次等待都没有记录，并且数据队列没有新的日志记录就销毁
                    // 存在极少数情况，线程判断没有日志情况下的时候正好添加了新日志情况，那就等下一次处理
                    break;
                }
            }
            // Clearing the flag lets the next AddLogToQueue start a fresh worker.
            LogTaskRuning = false;
            LogHelper.LogObj.Info(string.Format("服务端日志保存任务已结束,ManagedThreadId:{0}", Thread.CurrentThread.ManagedThreadId));
        }
        #endregion

        #region 添加日志对象及保存

        /// <summary>
        /// 向队列添加日志记录
        /// </summary>
        /// <param name="obj"></param>
        static void AddLogToQueue(object obj)
        {
            // Null logs are dropped here, so the worker never dequeues null.
            if (obj == null)
                return;
            lock (LogQueue)
            {
                LogQueue.Enqueue(obj);
            }
            // The item is enqueued before the start check and the signal, so a newly started
            // worker finds it on its first pass.
            LogTaskRun();
            LogTaskEvent.Set();
        }

        /// <summary>
        /// 添加医保日志到队列
        /// </summary>
        /// <param name="m"></param>
        public static void AddToQueue(Log_MI m)
        {
            AddLogToQueue(m);
        }

        /// <summary>
        /// 添加客户端系统日志到队列
        /// </summary>
        /// <param name="m"></param>
        public static void AddToQueue(Log_Client m)
        {
            AddLogToQueue(m);
        }

        /// <summary>
        /// 添加客户端系统日志到队列
        /// </summary>
        /// <param name="message"></param>
        /// <param name="detail"></param>
        /// <param name="LogType"></param>
        public static void AddToQueue(string message, string detail = "", string LogType = "INFO")
        {
            // The text is wrapped in a Log_Client with the given type, which defaults to INFO.
            AddToQueue(new Log_Client()
            {
                LogMessage = message,
                LogDetail = detail,
                LogType = LogType
            });
        }

        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <param name="message">日志信息</param>
        /// <param name="LogType">日志类型</param>
        public static void AddToQueue(Exception ex, string message = "", string LogType = "ERR")
        {
            // A null exception is reported only to the local log, and nothing is queued.
            if (ex == null)
            {
                LogHelper.LogObj.Error("保存服务端日志出错，Exception 对象为 Null");
                return;
            }
            // When the message is empty it falls back to the exception's message. The exception's
            // full ToString text, including the stack trace, becomes the detail.
            if (message.IsEmpty())
            {
                message = ex.Message;
            }
            AddToQueue(message, ex?.ToString(), LogType);
        }

        #endregion
    }
}

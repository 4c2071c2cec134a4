/*
 * Starts the HTTP listener with a set of responders and routes log output. Run(cfgFile) reloads
 * settings, creates each responder by name from ResponseObjects and forwards its debug events to
 * this class's subscribers. RunRsp then builds the listen URL and hands the responders to
 * HttpServer, whose Start blocks the calling thread.
 */
using System;
using System.Collections.Generic;
using EvtaVia.Helpers;
using EvtaVia.Extend;
using EvtaVia.Extern.Lib.HttpCore;

namespace EvtaVia.Extern.Lib
{
    public class Global
    {
        /// <summary>
        /// 调试日志事件
        /// </summary>
        public static event Action<IHttpResponse, string> OnDebugLog;

        /// <summary>
        /// 输出日志
        /// </summary>
        /// <param name="log"></param>
        public static void PrintLog(string log)
        {
            LogHelper.LogObj.Info(log);
            // Raised with a null responder, marking the message as coming from the library rather
            // than from a responder.
            OnDebugLog?.Invoke(null, log);
        }

        /// <summary>
        /// 启动指定响应数组
        /// </summary>
        /// <param name="rsps"></param>
        public static void RunRsp(IEnumerable<IHttpResponse> rsps)
        {
            var url = ExternLibConfig.Settings.Url;
            if (url.IsEmpty())
            {
                url = string.Format("http://*:{0}/data/", ExternLibConfig.Settings.ListenPort);
            }

            HttpServer server = new HttpServer() { RequestUri = url };
            foreach( var rsp in rsps)
            {
                server.ResponseList.Add(rsp);
                PrintLog("加载："+rsp.Type + " 完成");
            }
            
            server.Start();
        }

        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="rsps"></param>
        public static void Run(params IHttpResponse[] rsps)
        {
            RunRsp(rsps);
        }

        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="cfgFile">配置文件名</param>
        public static void Run(string cfgFile = null)
        {
            ExternLibConfig.LoadConfig(cfgFile);

            List<IHttpResponse> rsps = new List<IHttpResponse>();
            foreach (var rspCls in ExternLibConfig.Settings.ResponseObjects)
            {
                var rsp = ReflectionHelper.CreateInstance<IHttpResponse>(rspCls);
                // Adds the delegate Global.OnDebugLog holds at this moment; handlers subscribed
                // later are not forwarded, and nothing is added while it has no subscribers.
                rsp.OnDebugLog += OnDebugLog;
                rsps.Add(rsp);
            }

            RunRsp(rsps);
        }

    }
}

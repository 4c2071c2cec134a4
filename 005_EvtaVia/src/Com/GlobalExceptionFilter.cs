/*
 * Two layers catch unhandled exceptions. The middleware wraps the rest of the pipeline, logs any
 * exception with the client IP and, if the response has not started, sets status 500. The MVC
 * exception filter logs the message, the URL and, for POST requests, the request body. It then
 * replaces the result with a fixed 500 message and marks the exception as handled. Because the
 * filter runs inside MVC, exceptions it handles never reach the middleware.
 */
using EvtaVia.ORM.Cores;
using EvtaVia.Extend;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.Hosting;
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using static EvtaVia.LogHelper;

namespace EvtaVia.Com
{
    /// <summary>
    /// 全局异常中间件,拦截全局异常请求,异步,只能拦截异步请求
    /// </summary>
    public class GlobalExceptionMiddleware
    {
        private readonly RequestDelegate next;
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="next"></param>
        public GlobalExceptionMiddleware(RequestDelegate next)
        {
            this.next = next;
        }
        /// <summary>
        /// 调用自身
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public async Task Invoke(HttpContext context)
        {
            try
            {
                // An exception is logged and swallowed here, so the client gets status 500 with no
                // error body.
                await next(context);//正常请求
            }
            catch (Exception ex)//拦截到系统错误
            {
                string ip = context.Connection.RemoteIpAddress.ToString();
                LogObj.Fatal("IP:" + ip + ",发生错误 ", ex);
                // After the response has started, the headers are already sent and the status code
                // can no longer be changed.
                if (!context.Response.HasStarted)
                {
                    context.Response.StatusCode = StatusCodes.Status500InternalServerError;
                }
            }
        }
    }

    /// <summary>
    /// 全局异常拦截器，在控制器设置
    /// </summary>
    public class GlobalExceptionsFilter : Attribute, IExceptionFilter
    {
        private readonly IWebHostEnvironment _Environment;
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="environment"></param>
        public GlobalExceptionsFilter(IWebHostEnvironment environment)
        {
            _Environment = environment;
        }
        /// <summary>
        /// 异常执行
        /// </summary>
        /// <param name="context"></param>
        public void OnException(ExceptionContext context)
        {
            var ex = context.Exception;
            var req = context.HttpContext.Request;
            var url = $"{req.Path}{req.QueryString}";
            var body = "";
            if (req.Method.ToLower().Equals("post") && req.ContentLength > 0 && req.Body.Length > 0)
            {
                try
                {
                    // The body is rewound because earlier reading may have left its position at
                    // the end. Seeking needs a body stream that supports it.
                    req.Body.Seek(0, SeekOrigin.Begin);
                    using (StreamReader reader = new StreamReader(req.Body, Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                }
                catch (Exception ex2)
                {
                    // A failure to read the body is logged and the body stays empty, but the main
                    // error log below is still written.
                    LogObj.Error("处理全局异常时，读取body出错，" + ex2.Message);
                    //读取body出错，不属于核心流程不管
                }
            }
            LogObj.Error($"服务器发生异常,{ex.Message}\r\nurl:{url}\r\nbody:{body}", ex);
            context.Result = new ContentResult
            {
                Content = "服务器发生异常，请联系管理员。",
                StatusCode = 500,
                ContentType = "text/json;charset=utf-8;"
            };
            // Marking the exception as handled makes MVC send context.Result instead of
            // rethrowing, so the outer middleware never sees the exception.
            context.ExceptionHandled = true; //设置错误已经处理，即使出现错误也不会再向下扩散
        }
    }
}

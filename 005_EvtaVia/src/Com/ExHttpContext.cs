/*
 * Extension helpers on HttpContext for reading the login token, headers and cookies, session
 * values, the client address, ajax detection and site paths. The token is looked up under one
 * configured name, first in request headers and then in cookies. SetCookieToken and DelCookieToken
 * write and remove it under the same name. The other methods are thin wrappers over the request,
 * response, session and service provider of the context.
 */
using EvtaVia.Com;
using EvtaVia.Extend;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Primitives;

namespace EvtaVia.Com
{
    /// <summary>
    /// HttpContext扩展
    /// </summary>
    public static class ExHttpContext
    {
        /// <summary>
        /// The token name is read from Config once, when the class is first used, and later changes
        /// to Config are not picked up.
        /// </summary>
        private static string TokenName { get; } = Config.THIS.TokenName;
        /// <summary>
        /// 获取token，先从Header取，再从Cookie去
        /// </summary>
        /// <returns></returns>
        public static string GetToken(this HttpContext context)
        {
            string u = context.GetHeader(TokenName);
            // The cookie is consulted only when the header gives nothing IsEmpty accepts. When
            // neither source has the token, the result is null.
            if (u.IsEmpty())
            {
                u = context.GetCookie(TokenName);
            }
            return u;
        }

        public static string GetHeader(this HttpContext context, string headerName)
        {
            StringValues u = default;
            // A null header collection makes the comparison false, so the method returns null
            // instead of throwing.
            if (context.Request.Headers?.TryGetValue(headerName, out u) == true)
            {
                // Only the first value is returned when the header repeats.
                return u.First();
            }
            return null;
        }

        #region cookie 操作
        public static string GetCookie(this HttpContext context, string cookieName)
        {
            // A missing cookie returns null.
            if (context.Request.Cookies.TryGetValue(cookieName, out var u))
            {
                return u;
            }
            return null;
        }
        public static string SetCookie(this HttpContext context, string cookieName, string value, DateTime? expiresTime = null)
        {
            CookieOptions options = new CookieOptions();
            // With no expiry the cookie has no Expires attribute, so browsers treat it as a
            // session cookie. A DateTime whose Kind is not Utc is read as local time.
            if (expiresTime != null)
            {
                options.Expires = new DateTimeOffset(expiresTime.Value);
            }
            context.Response.Cookies.Append(cookieName, value, options);
            // The value is returned so that callers can set the cookie and use the value in one
            // expression.
            return value;
        }
        public static void DelCookie(this HttpContext context, string cookieName)
        {
            // Delete sends an expired Set-Cookie. The cookie can still be read from the request
            // until the client sends its next request.
            context.Response.Cookies.Delete(cookieName);
        }
        public static void SetCookieToken(this HttpContext context, string token, DateTime expiresTime)
        {
            context.SetCookie(TokenName, token, expiresTime);
        }
        public static void DelCookieToken(this HttpContext context)
        {
            context.Response.Cookies.Delete(TokenName);
        }
        #endregion
        public static string GetRemoteIp(this HttpContext context)
        {
            // The whole header is returned as sent. A list such as "client, proxy" comes back as
            // one comma-separated string.
            var ip = context.Request.Headers["X-Forwarded-For"].FirstOrDefault();//用于识别通过HTTP代理或负载均衡方式连接到Web服务器的客户端最原始的IP地址的HTTP请求头字段
            if (ip.IsEmpty())
            {
                // The connection address is used only when no forwarded header is present.
                ip = context.Connection.RemoteIpAddress.ToString();
            }
            return ip;
        }
        #region session
        public static string GetSession(this HttpContext context, string key, bool isRemove = false)
        {
            // This needs session middleware to be configured. GetString returns null for a key
            // that is absent.
            var val = context.Session.GetString(key);
            // The value is read before removal, so removing the key still returns it.
            if (isRemove == true)
            {
                context.DelSession(key);
            }
            return val;
        }
        public static void SetSession(this HttpContext context, string key, string val)
        {
            context.Session.SetString(key, val);
        }
        public static void DelSession(this HttpContext context, string key)
        {
            context.Session.Remove(key);
        }
        #endregion
        public static bool IsAjax(this HttpRequest req)
        {
            bool result = false;
            var xreqwith = req.Headers.ContainsKey("x-requested-with");
            if (xreqwith)
            {
                // The comparison is exact and case-sensitive, so a different casing or repeated
                // header values make this false.
                result = req.Headers["x-requested-with"] == "XMLHttpRequest";
            }

            return result;
        }

        /// <summary>
        /// 获取环境对象
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static IWebHostEnvironment GetHostingEnvironment(this HttpContext context)
        {
            // The as cast gives null when the environment service is not registered.
            var env = context.RequestServices.GetService(typeof(IWebHostEnvironment)) as IWebHostEnvironment;
            return env;
        }

        /// <summary>
        /// Web部署目录
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static string GetWebRootPath(this HttpContext context)
        {
            var env = context.GetHostingEnvironment();
            return env.WebRootPath;
        }

        /// <summary>
        /// 获取真实路径
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static string GetContentRootPath(this HttpContext context)
        {
            // The context is not used; the result is the application's base directory, not the
            // environment's content root.
            return AppContext.BaseDirectory;
        }

        /// <summary>
        /// 获取站点Host
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static string GetRootHost(this HttpContext context)
        {
            var host = "";
            if (context.Request.IsHttps)
            {
                host = "https://";
            }
            else
            {
                host = "http://";
            }
            host += context.Request.Host.Value;
            return host;
        }
    }
}

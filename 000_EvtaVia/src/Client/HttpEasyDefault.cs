/*
 * Makes client-side API calls whose URL and body come from the method that called them. A business
 * method in a derived class calls GetResult, GetResultList, GetModel or GetList with its own
 * arguments. Send walks the stack to find that method and takes the URL from its HttpEasy
 * attribute, or builds one from BaseUrl and the method name. It turns the arguments into a JSON
 * body plus a query string and hands both to PostRequest. PostRequest completes the URL with
 * RootUrl, records it in LastFullUrl, posts through the base class's Post and turns the answer
 * into an ApiResult; it never returns null. HttpEasyToken separately holds a token and refreshes
 * it on a timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using EvtaVia.Extend;

namespace EvtaVia.Helpers
{
    /// <summary>
    /// 方法的接口地址：相对 RootUrl 的完整路径，如 "api/Login/Login"
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class HttpEasyAttribute : Attribute
    {
        public HttpEasyAttribute()
        {
        }

        public HttpEasyAttribute(string url)
        {
            Url = url;
        }

        public string Url { get; set; }
    }

    /// <summary>
    /// 客户端 Api 调用基类：GetResult / GetResultList 把参数以 JSON POST 到调用方法的地址
    /// （方法的 [HttpEasy]/[WebApi] 地址，否则 BaseUrl + "/" + 方法名），应答转为 ApiResult。
    /// 一个参数：正文为该参数的 JSON；多个参数：正文为以调用方法参数名为键的 JSON 对象；
    /// 简单类型参数另以同名查询串参数附在地址后。
    /// </summary>
    public class HttpEasyDefault : HttpEasy
    {
        /// <summary>
        /// 方法名前的地址，如 "api/SysManage/Menu"；为空时方法须有地址属性
        /// </summary>
        protected virtual string BaseUrl
        {
            get { return null; }
        }

        /// <summary>
        /// 最近一次请求的完整地址
        /// </summary>
        public string LastFullUrl { get; protected set; }

        protected virtual void PrintLog(string log, Exception ex = null)
        {
        }

        protected virtual string ToJson(object obj)
        {
            return JsonHelper.ToJson(obj);
        }

        protected virtual TRet JsonToObject<TRet>(string json)
        {
            return JsonHelper.JsonToObject<TRet>(json);
        }

        /// <summary>
        /// NoInlining keeps each wrapper as its own stack frame declared by this class, so
        /// FindCaller can skip these frames by type and stop at the business method that called
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ApiResult GetResult(params object[] args)
        {
            return Send<ApiResult>(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ApiResult<T> GetResult<T>(params object[] args)
        {
            return Send<ApiResult<T>>(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ApiResultList<T> GetResultList<T>(params object[] args)
        {
            return Send<ApiResultList<T>>(args);
        }

        /// <summary>
        /// The rows of GetResultList; null when the call failed (the failure is logged).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected List<T> GetList<T>(params object[] args)
        {
            var ret = Send<ApiResultList<T>>(args);
            // Send never returns null because PostRequest builds an error result on failure, so
            // ret can be read without a check.
            if (!ret.IsOk) PrintLog("请求失败：" + LastFullUrl + " " + ret.msg);
            return ret.data;
        }

        /// <summary>
        /// The data of GetResult; the type's default when the call failed (the failure is logged).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected T GetModel<T>(params object[] args)
        {
            var ret = Send<ApiResult<T>>(args);
            if (!ret.IsOk) PrintLog("请求失败：" + LastFullUrl + " " + ret.msg);
            return ret.data;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        TRet Send<TRet>(object[] args) where TRet : ApiResult, new()
        {
            var method = FindCaller();
            var attr = method?.GetCustomAttribute<HttpEasyAttribute>(true);
            string url = attr?.Url;
            if (url.IsEmpty())
            {
                // With no attribute URL and no BaseUrl, a method Login on a class UserApi gives
                // "api/UserApi/Login". GetType() is the runtime type, so a subclass changes the
                // default path.
                url = (BaseUrl ?? "api/" + GetType().Name) + "/" + method?.Name;
            }
            var names = method?.GetParameters();
            object body = null;
            var query = new StringBuilder();
            // GetResult(null) passes a null array, which becomes a single null argument here.
            // GetResult() passes an empty array, which leaves both the body and the query empty.
            args = args ?? new object[] { null };
            if (args.Length == 1)
            {
                body = args[0];
            }
            else if (args.Length > 1)
            {
                // Keys are the caller's parameter names taken by position, so arguments must be
                // passed in the caller's parameter order; any surplus arguments are named "arg0",
                // "arg1" and so on. For Login(string user, string pwd) calling GetResult(user,
                // pwd), the body is {"user":…,"pwd":…}.
                var dict = new Dictionary<string, object>();
                for (int i = 0; i < args.Length; i++)
                {
                    dict[names != null && i < names.Length ? names[i].Name : "arg" + i] = args[i];
                }
                body = dict;
            }
            for (int i = 0; i < args.Length; i++)
            {
                var v = args[i];
                // Only simple values also go into the query; objects and collections appear only
                // in the body. A single simple argument therefore appears twice: as the body JSON
                // and as a query parameter.
                if (v == null || !(v is string || v.GetType().IsPrimitive || v is decimal || v is DateTime || v.GetType().IsEnum)) continue;
                string name = names != null && i < names.Length ? names[i].Name : "arg" + i;
                // DateTime uses a fixed format accurate to the second, and other values use the
                // invariant culture, so 1.5 is "1.5" in any locale. Enums give their name and bool
                // gives "True" or "False".
                string text = v is DateTime time ? time.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                // A user of "a b" and an id of 3 give "?user=a%20b&id=3".
                query.Append(query.Length == 0 ? "?" : "&").Append(name).Append('=').Append(Uri.EscapeDataString(text));
            }
            return PostRequest<TRet>(url + query, body);
        }

        /// <summary>
        /// 调用 GetResult 的业务方法：栈上第一个不属于本类的方法
        /// </summary>
        MethodBase FindCaller()
        {
            // GetFrames can return null; that is treated as an empty stack, so the method returns
            // null and Send builds a URL ending in "/".
            foreach (var frame in new StackTrace().GetFrames() ?? new StackFrame[0])
            {
                var m = frame.GetMethod();
                // Frames whose method is declared by this class (Send and the GetResult wrappers)
                // are skipped; the first other frame is the caller.
                if (m == null || m.DeclaringType == typeof(HttpEasyDefault)) continue;
                // 匿名方法、lambda 内的调用取其所在的方法名
                if (m.Name.StartsWith("<") && m.DeclaringType != null)
                {
                    // For a name such as "<Login>b__0_0", the text between '<' and '>' is "Login".
                    // When the method sits in a nested type whose name starts with '<', the lookup
                    // moves to that type's enclosing type.
                    int end = m.Name.IndexOf('>');
                    var outer = end > 1 ? m.Name.Substring(1, end - 1) : null;
                    var t = m.DeclaringType.IsNested && m.DeclaringType.Name.StartsWith("<") ? m.DeclaringType.DeclaringType : m.DeclaringType;
                    var found = outer == null ? null : t.GetMethod(outer, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
                    // If no such method is found, the lambda's own method is returned, so its name
                    // becomes the last segment of the URL.
                    if (found != null) return found;
                }
                return m;
            }
            return null;
        }

        /// <summary>
        /// POST data 的 JSON 到 url（相对 RootUrl），应答文本转为 TRet；连接失败或应答不是
        /// ApiResult 时返回 code 为 -1 的结果
        /// </summary>
        public TRet PostRequest<TRet>(string url, object data) where TRet : ApiResult, new()
        {
            string full = GetFullUrl(url);
            LastFullUrl = full;
            // A null data posts an empty body, not the JSON text null.
            string json = data == null ? "" : ToJson(data);
            var watch = Stopwatch.StartNew();
            int status = Post(full, json, out string result);
            // Every request is logged with its full URL, status, elapsed time, request JSON and
            // answer text.
            PrintLog($"POST {full} {status} {watch.ElapsedMilliseconds}ms\r\n{json}\r\n{result}");
            // Status 0 is the base class's signal that no HTTP answer arrived; result then holds
            // the error message.
            if (status == 0)
            {
                return new TRet { code = ApiResult.CodeErr, msg = "连接服务器失败：" + result };
            }
            try
            {
                // Any answer that parses is returned as is, whatever its HTTP status. A server
                // error that still sends an ApiResult therefore keeps the server's code and
                // message.
                var ret = result.IsEmpty() ? null : JsonToObject<TRet>(result);
                if (ret != null) return ret;
            }
            catch (Exception ex)
            {
                PrintLog("应答解析失败：" + full, ex);
            }
            // Reached for an empty answer, an answer that parses to null, or one that fails to
            // parse; the status and raw text go into the message.
            return new TRet { code = ApiResult.CodeErr, msg = $"服务器应答错误（{status}）：{result}" };
        }

        /// <summary>
        /// 流式 POST：onRequestReady 拿到请求（可 Abort），onResponse 读应答流
        /// </summary>
        public void Post(string url, string json, Action<HttpWebRequest> onRequestReady, Action<Stream> onResponse)
        {
            // Unlike PostRequest, this overload catches no failures: a WebException from
            // connecting or from an error status reaches the caller, and nothing is logged.
            string full = GetFullUrl(url);
            LastFullUrl = full;
            var request = (HttpWebRequest)WebRequest.Create(full);
            request.Method = "POST";
            OnRequest(request);
            // The callback runs after OnRequest and before the body is written, so it can still
            // change headers or keep the request to Abort a long read.
            onRequestReady?.Invoke(request);
            byte[] body = Encoding.UTF8.GetBytes(json ?? "");
            using (var stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
            {
                // The stream is only usable inside onResponse; it is closed when the callback
                // returns.
                onResponse?.Invoke(stream);
            }
        }

        string GetFullUrl(string url)
        {
            url = url ?? "";
            if (url.Contains("://") || RootUrl.IsEmpty()) return url;
            return RootUrl.TrimEnd('/') + "/" + url.TrimStart('/');
        }
    }

    /// <summary>
    /// 请求头里的 Token：SetToken 设值（登录后），Start 之后每 RefreshMinutes 分钟以 GetToken 换新
    /// </summary>
    public abstract class HttpEasyToken
    {
        /// <summary>
        /// Held in a field so the timer stays referenced and keeps firing after Start returns.
        /// </summary>
        System.Threading.Timer _Timer;

        public string TokenValue { get; private set; }

        public int RefreshMinutes { get; set; } = 2;

        public void SetToken(string token)
        {
            TokenValue = token;
        }

        protected abstract string GetToken();

        protected virtual void PrintLog(string log, Exception ex = null)
        {
        }

        public void Start()
        {
            var period = TimeSpan.FromMinutes(RefreshMinutes > 0 ? RefreshMinutes : 2);
            // The first refresh comes one period after Start, not at once, and a RefreshMinutes of
            // zero or less falls back to 2 minutes. Ticks run on thread-pool threads.
            _Timer = new System.Threading.Timer(s => Refresh(), null, period, period);
        }

        void Refresh()
        {
            // 未登录时没有可换的 Token
            if (TokenValue.IsEmpty()) return;
            try
            {
                var token = GetToken();
                // An empty new token keeps the old one. Exceptions are caught and logged, so a
                // failed refresh leaves the old token and the next tick tries again.
                if (token.IsNotEmpty()) TokenValue = token;
            }
            catch (Exception ex)
            {
                PrintLog("刷新Token失败", ex);
            }
        }
    }
}

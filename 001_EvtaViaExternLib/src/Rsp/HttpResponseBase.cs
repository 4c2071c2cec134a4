/*
 * Base for request responders. ReceiveData decodes the body bytes as UTF-8, keeps the text and
 * current context, logs it and hands it to ReceiveTextData. The Response helpers write bytes,
 * text, JSON or a bare status and close the response. The generic subclass parses the text into a
 * TBody with JsonHelper and passes it to ReceiveJsonData, and configuration and debug settings
 * come from ExternLibConfig.Settings.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using System;
using System.Net;
using System.Text;

namespace EvtaVia.Extern.Lib.Rsp
{
    /// <summary>
    /// 响应基类
    /// </summary>
    public abstract class HttpResponseBase : IHttpResponse
    {
        /// <summary>
        /// 子类型
        /// </summary>
        public abstract string Type { get; }

        /// <summary>
        /// 对象类型
        /// </summary>
        public HttpResponseBase()
        {
            // Called from the base constructor, so an Init override runs before subclass
            // constructor bodies and sees none of the values they assign.
            Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public virtual void Init()
        {
        }

        /// <summary>
        /// 当前上下文
        /// </summary>
        public HttpListenerContext CurrentContext { get; private set; }

        public event Action<IHttpResponse, string> OnDebugLog;

        /// <summary>
        /// 获取IP
        /// </summary>
        /// <returns></returns>
        public string GetRemoteIP()
        {
            // Reads from the context stored by the latest ReceiveData call; before any request it
            // is null and this throws.
            string ip = CurrentContext.Request.RemoteEndPoint.Address.ToString();
            return ip;
        }

        /// <summary>
        /// 是否调试
        /// </summary>
        public bool IsDebug => ExternLibConfig.Settings.IsDebug;

        /// <summary>
        /// 日志输出
        /// </summary>
        /// <param name="log"></param>
        protected virtual void DebugLog(string log)
        {
            // The event is raised on every call; only the logger output depends on the IsDebug
            // setting.
            OnDebugLog?.Invoke(this, log);
            if (!IsDebug) return;
            LogHelper.LogObj.Debug(log);
        }

        /// <summary>
        /// 获取自定义配置
        /// </summary>
        /// <returns></returns>
        public DictExtend GetCustomConfig()
        {
            // Null when the config file has no Custom section.
            return ExternLibConfig.Settings.Custom;
        }
        /// <summary>
        /// 获取自定义配置项
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetCustomConfigVal(string key)
        {
            return GetCustomConfig().GetValue(key);
        }

        /// <summary>
        /// 获取自定义配置项
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public T GetCustomConfigVal<T>(string key)
        {
            return GetCustomConfig().GetValue<T>(key);
        }

        /// <summary>
        /// 前一次收到的文本数据
        /// </summary>
        protected string LastReceiveText { get; private set; }

        /// <summary>
        /// 收到数据
        /// </summary>
        /// <param name="context"></param>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        public virtual void ReceiveData(HttpListenerContext context, byte[] data, int offset, int count)
        {
            CurrentContext = context;
            string inputStr = null;
            // With offset 0, as HttpServer passes it, an empty body gives null text rather than an
            // empty string.
            if (data != null && count - offset > 0)
            {
                inputStr = Encoding.UTF8.GetString(data, offset, count);

            }
            LastReceiveText = inputStr;
            DebugLog($"【{Type}】IN\r\n " + inputStr);

            // The subclass writes the output through the Response helpers; the completion log
            // follows once it returns.
            ReceiveTextData(context, inputStr);
            LogHelper.LogObj.Info("响应[" + Type + "]完成");
        }

        /// <summary>
        /// 收到文本数据
        /// </summary>
        /// <param name="textData"></param>
        protected abstract void ReceiveTextData(HttpListenerContext context, string textData);

        /// <summary>
        /// 响应字节数据
        /// </summary>
        /// <param name="data"></param>
        protected void ResponseBytes(HttpListenerContext context, byte[] data, int offse, int count)
        {
            try
            {
                using (context.Response.OutputStream)
                {
                    // An empty or null array writes nothing, but disposing the stream still ends
                    // the response.
                    if (data != null && data.Length > 0)
                    {
                        context.Response.OutputStream.Write(data, offse, count);
                    }

                }

            }
            catch (Exception ex)
            {
                LogHelper.LogObj.Error("响应数据流出错", ex);
            }
        }

        /// <summary>
        /// 响应字节数据
        /// </summary>
        /// <param name="data"></param>
        protected void ResponseBytes(HttpListenerContext context, byte[] data)
        {
            // A null array maps to count 0.
            ResponseBytes(context, data, 0, data?.Length ?? 0);
        }

        /// <summary>
        /// 响应文本数据
        /// </summary>
        /// <param name="data"></param>
        protected void ResponseText(HttpListenerContext context, string data)
        {
            byte[] bTemp;
            if (data.IsNotEmpty())
            {
                bTemp = Encoding.UTF8.GetBytes(data);
            }
            else
            {
                bTemp = null;
            }

            ResponseBytes(context, bTemp);
            // Logged after the write, so the debug text appears even if writing failed and the
            // failure was only logged.
            DebugLog($"【{Type}】OUT\r\n " + data);
    }

        /// <summary>
        /// 响应对象，将以Json格式输出
        /// </summary>
        /// <param name="data"></param>
        protected void ResponseObject(HttpListenerContext context, object data)
        {
            // A null object gives null JSON, which ResponseText turns into an empty body.
            string jsonStr = JsonHelper.ToJson(data);
            ResponseText(context, jsonStr);
        }

        /// <summary>
        /// 响应状态信息
        /// </summary>
        /// <param name="status"></param>
        /// <param name="statusText"></param>
        protected void ResponseStatus(HttpListenerContext context, HttpStatusCode status, string statusText = null)
        {
            context.Response.StatusCode = (int)status;
            if (statusText.IsEmpty())
            {
                statusText = status.ToString();
            }
            // The text goes into the status line, not the body; disposing the stream sends the
            // reply with no content.
            context.Response.StatusDescription = statusText;

            context.Response.OutputStream.Dispose();
        }
    }

    /// <summary>
    /// 响应类
    /// </summary>
    public abstract class HttpResponseBase<TBody> : HttpResponseBase
        where TBody : class, new()
    {
        /// <summary>
        /// 收到数据
        /// </summary>
        protected override void ReceiveTextData(HttpListenerContext context, string textData)
        {
            // The raw-text hook runs before parsing, so it sees the text even when it is not valid
            // JSON for TBody.
            OnReceiveTextData(textData);
            TBody jsonObj = null;
            if (textData.IsNotEmpty())
            {
                // Parse errors propagate out of ReceiveData, and HttpServer turns them into a 500
                // reply; empty text leaves jsonObj null.
                jsonObj = JsonHelper.JsonToObject<TBody>(textData);
            }
            ReceiveJsonData(context, jsonObj);
        }

        /// <summary>
        /// 收到文本数据
        /// </summary>
        /// <param name="receiveText"></param>
        protected virtual void OnReceiveTextData(string receiveText){ }

        /// <summary>
        /// 当收到请求
        /// </summary>
        protected abstract void ReceiveJsonData(HttpListenerContext context, TBody jsonObj);
    }
}

/*
 * Runs an HttpListener loop that accepts each request and handles it on a thread-pool task. A
 * handler reads the "type" query parameter and answers the connection test directly. Otherwise it
 * finds the matching responder in ResponseList, reads the request body up to a size limit and
 * passes the bytes to that responder, which writes the reply itself. Failures before and during
 * the responder call become 400 or 500 replies.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using EvtaVia.Extend;

namespace EvtaVia.Extern.Lib.HttpCore
{
    public class HttpServer
    {
        /// <summary>
        /// 监听地址
        /// </summary>
        public string RequestUri { get; set; }

        /// <summary>
        /// 启动
        /// </summary>
        public void Start()
        {
            HttpListener listener = new HttpListener();

            listener.Prefixes.Add(RequestUri);
            listener.Start();
            LogHelper.LogObj.Info("开起服务监听,url:" + RequestUri + " ");

            // Never exits, so Start blocks its caller for the life of the process; each accepted
            // context goes to its own task so a slow responder does not hold up GetContext.
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                LogHelper.LogObj.Info($"访问:{context.Request.RawUrl}，来自：{context.Request.RemoteEndPoint}");

                System.Threading.Tasks.Task.Factory.StartNew(HttpContextHandle, context);

            }
        }

        private void HttpContextHandle(object contextObj)
        {
            HttpListenerContext context = contextObj as HttpListenerContext;

            NameValueCollection pms = context.Request.QueryString;

            string ip = context.Request.RemoteEndPoint.Address.ToString();
            int port = context.Request.RemoteEndPoint.Port;
            string repType = context.Request.QueryString.Get("type");

            // The TEST type answers "OK" before any lookup, which is what DataInterface.Test
            // checks for.
            if (repType.StringEquals("TEST"))
            {
                ResponseText(context, "OK");
                return;
            }

            // 查找出类型
            IHttpResponse rspObj = ResponseList?.Find(s => s.Type.StringEquals(repType));

            // Set before the lookup so both the not-found reply and the responder's own output go
            // out as UTF-8 JSON.
            context.Response.ContentType = "application/json";
            context.Response.ContentEncoding = Encoding.UTF8;

            if (rspObj == null)
            {
                string log = "未找到指定 类型对象: " + repType;
                LogHelper.LogObj.Info(log);
                ResponseStatus(context, HttpStatusCode.BadRequest, log);
                return;
            }

            int size = 0;
            // DataBuffer's 10485760 bytes serve only as the size limit; the body itself is copied
            // into a MemoryStream.
            int limit = DataBuffer.Length;
            var body = new System.IO.MemoryStream();
            using (var inStream = context.Request.InputStream)
            {
                while (true)
                {
                    // The check runs before each read, so the largest body accepted is one byte
                    // less than the limit; reaching the limit sends a bare 400 and closes the
                    // response.
                    if (size >= limit)
                    {
                        LogHelper.LogObj.Error($"请求数据超出了限制长度：{limit},");
                        context.Response.StatusCode = 400;
                        context.Response.OutputStream.Dispose();
                        return;
                    }
                    int readByte = inStream.ReadByte();
                    if (readByte == -1)
                    {
                        break;
                    }
                    body.WriteByte((byte)readByte);
                    ++size;
                }
            }
            try
            {

                // GetBuffer exposes the stream's internal array, which can be longer than the
                // data, so size is passed as the count.
                rspObj.ReceiveData(context, body.GetBuffer(), 0, size);

            }
            catch (Exception ex)
            {
                LogHelper.LogObj.Error("处理 ReceiveData 发生异常", ex);
                // Any exception from the responder, including JSON parse errors, becomes a 500
                // whose text carries the exception message.
                ResponseStatus(context, HttpStatusCode.InternalServerError, "处理 ReceiveData 发生异常," + ex.Message);
            }
        }

        /// <summary>
        /// 缓冲数据大小 10M
        /// </summary>
        protected virtual byte[] DataBuffer { get; } = new byte[10485760];

        /// <summary>
        /// 响应类列表
        /// </summary>
        public List<IHttpResponse> ResponseList { get; } = new List<IHttpResponse>();

        /// <summary>
        /// 响应字节数据
        /// </summary>
        /// <param name="context"></param>
        /// <param name="data"></param>
        protected void ResponseBytes(HttpListenerContext context, byte[] data)
        {
            try
            {
                // Disposing the output stream closes the response, so each context can be answered
                // only once through this method.
                using (context.Response.OutputStream)
                {
                    if (data != null && data.Length > 0)
                    {
                        context.Response.OutputStream.Write(data, 0, data.Length);
                    }

                }

            }
            catch (Exception ex)
            {
                LogHelper.LogObj.Error("响应数据流出错", ex);
            }
        }

        /// <summary>
        /// 响应文本数据
        /// </summary>
        /// <param name="context"></param>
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
                // An empty or null string sends no body but still closes the response.
                bTemp = null;
            }

            ResponseBytes(context, bTemp);
        }

        /// <summary>
        /// 响应状态信息
        /// </summary>
        /// <param name="context"></param>
        /// <param name="status"></param>
        /// <param name="statusText"></param>
        protected void ResponseStatus(HttpListenerContext context, HttpStatusCode status, string statusText = null)
        {
            context.Response.StatusCode = (int)status;

            if (statusText.IsEmpty())
            {
                // Falls back to the enum name, for example BadRequest, when no text is given.
                statusText = status.ToString();
            }
            context.Response.StatusCode = (int)status;
            ResponseText(context, statusText);

        }


    }
}

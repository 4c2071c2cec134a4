using EvtaVia.Extend;
using System;
using System.Net;

namespace EvtaVia.Extern.Lib
{
    /// <summary>
    /// 响应接口类
    /// </summary>
    public interface IHttpResponse
    {
        /// <summary>
        /// 类型
        /// </summary>
        string Type { get; }

        /// <summary>
        /// 调试日志
        /// </summary>
        event Action<IHttpResponse, string> OnDebugLog;

        /// <summary>
        /// 收到数据
        /// </summary>
        /// <param name="context"></param>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        void ReceiveData(HttpListenerContext context, byte[] data, int offset, int count);

    }

    

}

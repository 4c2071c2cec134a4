/*
 * Thin subclass of HttpEasy whose constructors set the inherited RootUrl and an optional BaseUrl.
 * BaseUrl is read-only after construction, and OnRequest only defers to the base behaviour,
 * leaving a hook for subclasses.
 */
using System.Net;
using EvtaVia.Helpers;

namespace EvtaVia.Extern.Lib.HttpCore
{
    /// <summary>
    /// Http 客户端
    /// </summary>
    public class HttpClient : HttpEasy
    {
        public HttpClient()
        {
        }

        public HttpClient(string rootUrl)
        {
            RootUrl = rootUrl;
        }

        public HttpClient(string rootUrl, string baseUrl)
        {
            RootUrl = rootUrl;
            BaseUrl = baseUrl;
        }

        /// <summary>
        /// 基础地址
        /// </summary>
        protected virtual string BaseUrl { get; }

        protected override void OnRequest(HttpWebRequest request)
        {
            base.OnRequest(request);
        }
    }
}

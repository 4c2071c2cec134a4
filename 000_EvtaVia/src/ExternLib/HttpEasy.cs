/*
 * Sends HTTP requests with HttpWebRequest and returns the status code along with the answer text.
 * Post prefixes RootUrl to relative URLs, lets subclasses adjust each request through OnRequest,
 * writes the text as UTF-8 and reads the answer as UTF-8. A failure that carries an HTTP answer
 * returns that answer's status and body. A failure with no answer returns 0 and the exception
 * message, which callers such as PostRequest read as a connection failure.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace EvtaVia.Helpers
{
    /// <summary>
    /// Http 请求基类（HttpWebRequest），只含 EvtaVia.Extern.Lib 的 HttpClient / DataInterface 所用成员
    /// </summary>
    public class HttpEasy
    {
        /// <summary>
        /// 根地址，非空时放在相对地址前
        /// </summary>
        public string RootUrl { get; set; }

        /// <summary>
        /// 发送前设置请求
        /// </summary>
        /// <param name="request"></param>
        protected virtual void OnRequest(HttpWebRequest request)
        {
            // Runs before the body is written, so overrides can still set headers such as a token.
            // An override that does not call this one must set the content type itself.
            request.ContentType = "application/json";
        }

        /// <summary>
        /// POST 文本数据，返回 HTTP 状态码（连接失败为 0），result 为响应文本或错误信息
        /// </summary>
        public int Post(string url, string data, out string result)
        {
            // A URL that already contains "://" is used as given.
            if (!string.IsNullOrEmpty(RootUrl) && !url.Contains("://"))
            {
                url = RootUrl.TrimEnd('/') + "/" + url.TrimStart('/');
            }
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                OnRequest(request);
                byte[] body = Encoding.UTF8.GetBytes(data ?? "");
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    result = ReadText(response);
                    return (int)response.StatusCode;
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                // An error status such as 404 or 500 still returns its code and body; an empty
                // body is replaced by the exception's message.
                result = ReadText(response);
                if (string.IsNullOrEmpty(result)) result = ex.Message;
                return (int)response.StatusCode;
            }
            catch (WebException ex)
            {
                // No answer at all, as with a refused connection or a timeout, gives status 0.
                // Exceptions other than WebException, such as one for a malformed URL, are not
                // caught.
                result = ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// GET, returning the HTTP status code (0 when it cannot connect); result is the answer's
        /// text or the error.
        /// </summary>
        public int Get(string url, ref string result)
        {
            // Get neither applies RootUrl nor calls OnRequest, so it needs an absolute URL and
            // sends no extra headers. An empty body in an error answer stays empty here.
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    result = ReadText(response);
                    return (int)response.StatusCode;
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                result = ReadText(response);
                return (int)response.StatusCode;
            }
            catch (WebException ex)
            {
                result = ex.Message;
                return 0;
            }
        }

        static string ReadText(WebResponse response)
        {
            // The answer is always decoded as UTF-8, whatever charset the server names.
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}

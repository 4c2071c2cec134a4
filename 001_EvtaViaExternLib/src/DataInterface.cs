/*
 * Client helpers that POST a JSON-serialized object to an external HTTP endpoint and return the
 * reply text or a deserialized object. All calls share one static HttpClient created in the static
 * constructor. A type name is added as a "type" query parameter, which is how the listening server
 * picks a responder. A non-200 reply makes the bool overloads return false and the generic
 * overloads throw.
 */
using EvtaVia.Extern.Lib.HttpCore;
using System;
using System.Threading.Tasks;

namespace EvtaVia.Extern.Lib
{
    /// <summary>
    /// 外部接口调用（应用于WEB，SVC）
    /// </summary>
    public class DataInterface
    {
        private static HttpClient Http { get; }

        static DataInterface()
        {
            Http = new HttpClient();
        }

        public static bool GetData(string baseUrl, object data, out string result)
        {
            string strData = JsonHelper.ToJson(data);

            // Post returns the HTTP status code and fills result with the reply body; only exactly
            // 200 counts as success.
            var status = Http.Post(baseUrl, strData, out result);
            if (status != 200)
            {
                return false;
            }
            return true;
        }

        public static bool GetData(string baseUrl, string type, object data, out string result)
        {
            string url = baseUrl + "?type=" + type;
            return GetData(url, data, out result);
        }

        /// <summary>
        /// 连接测试
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool Test(string url)
        {
            // Sends type TEST with null data, so ToJson yields null and the server answers "OK"
            // without looking up a responder.
            return GetData(url , "TEST", null, out string result);
        }

        public static TRet GetData<TRet>(string url, object data)
        {
            if( !GetData(url, data, out string result))
            {
                throw new Exception("请求外部接口失败, " + result);
            }
            var ret = JsonHelper.JsonToObject<TRet>(result);
            return ret;
        }

        public static TRet GetData<TRet>(string url, string type, object data)
        {
            url = url + "?type=" + type;
            return GetData<TRet>(url, data);
        }

        /// <summary>
        /// 获取请求结果
        /// </summary>
        /// <param name="url"></param>
        /// <param name="type"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static ApiResult GetResult(string url, string type, object data)
        {
            return GetData<ApiResult>(url, type, data);
        }


        public static void GetDataAsync(string url, object data, string type, Func<ApiResult, bool> OnResultAction)
        {
            if (OnResultAction == null) return;
            Task.Factory.StartNew(() =>
            {
                // Polls with no delay and discards results that are not successful. It ends when
                // the callback returns false, or when GetResult throws on a non-200 reply, which
                // ends the task with that exception.
                while (true)
                {
                    ApiResult result = GetResult(url, type, data);
                    if (result.success)
                    {
                        if (!OnResultAction(result)) return;
                    }
                }
                
            });
        }
        

    }
}

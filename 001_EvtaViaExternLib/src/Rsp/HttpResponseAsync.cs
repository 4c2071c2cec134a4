/*
 * Answers a request with a result that is filled in elsewhere, such as by a device or a background
 * loop, instead of computing it from the request. Results live in a static dictionary keyed by
 * responder Type and seeded by the constructor. SetData stores values and marks the result ready,
 * and ReceiveJsonData polls that entry until it is ready or the wait time runs out.
 */
using System.Collections.Generic;
using System.Net;

namespace EvtaVia.Extern.Lib.Rsp
{
    public abstract class HttpResponseAsync : HttpResponseDefault
    {
        static HttpResponseAsync()
        {
            AsyncData = new Dictionary<string, ApiResult>();
        }

        /// <summary>
        /// 最大等待时间， 单位：秒
        /// </summary>
        protected int MaxWaitSec { get; set; } = 10 ;

        /// <summary>
        /// 单次等待间隔时间， 单位：毫秒
        /// </summary>
        protected int OnceInterval { get; set; } = 10 ;


        /// <summary>
        /// 构造函数
        /// </summary>
        public HttpResponseAsync()
        {
            // Runs after the base constructor, so Type is available. Code 1 leaves the entry not
            // ready, and a second instance of the same Type resets the shared entry.
            AsyncData[Type] = new ApiResult() { code = 1, ExtendData = new DictExtend() };
        }

        /// <summary>
        /// 同步数据对象保存当前，最后一次结果
        /// </summary>
        private static Dictionary<string, ApiResult> AsyncData { get; }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="data"></param>
        public static void SetData(string type, Dictionary<string, string> data)
        {
            // The indexer throws KeyNotFoundException when no responder of this type has been
            // constructed yet.
            var currResult = AsyncData[type];
            currResult.ExtendData.SetObject(data);
            currResult.code = 0;
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public static void SetData(string type, string key, string val)
        {
            // Unlike the other overloads this leaves code unchanged, so the value is only sent
            // once another call marks the result ready.
            var currResult = AsyncData[type];
            currResult.ExtendData.SetValue(key, val);
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="data"></param>
        public void SetData(Dictionary<string, string> data)
        {
            var currResult = AsyncData[Type];
            currResult.ExtendData.SetObject(data);
            currResult.code = 0;
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public void SetData(string key, string val)
        {
            var currResult = AsyncData[Type];
            currResult.ExtendData.SetValue(key, val);
            currResult.code = 0;
        }


        ApiResult CurrResult
        {
            get {
                return AsyncData[Type];
                }
        }

        /// <summary>
        /// 不支持该函数
        /// </summary>
        /// <param name="jsonObj"></param>
        /// <returns></returns>
        protected override ApiResult GetResponseObject(Dictionary<string, string> jsonObj)
        {
            throw new System.NotSupportedException();
        }

        protected abstract void ReceiveJsonData(Dictionary<string, string> bodyData);


        protected override void ReceiveJsonData(HttpListenerContext context, Dictionary<string, string> bodyData)
        {
            ReceiveJsonData(bodyData);
            int waitTime = 0;
            // With the defaults this polls every 10 ms for up to 10000 ms, about 1000 checks.
            while (waitTime < this.MaxWaitSec * 1000)
            {
                System.Threading.Thread.Sleep(OnceInterval);
                waitTime += OnceInterval;
                if (CurrResult.success)
                {
                    ResponseObject(context, CurrResult);
                    // 清空结果
                    CurrResult.code = 1;
                    return;
                }

            }
            // On timeout the current entry is sent as it stands, without resetting code.
            ResponseObject(context, CurrResult);
        }

    }
}

/*
 * Same flow as HttpResponseDefault, but the body is parsed into a DictExtend. GetResponseObject
 * builds the ApiResult, which is returned as JSON; an empty body reaches it as null.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using System.Collections.Generic;
using System.Net;

namespace EvtaVia.Extern.Lib.Rsp
{
    /// <summary>
    /// 响应类
    /// </summary>
    public abstract class HttpResponseDefaultData : HttpResponseBase<DictExtend>
    {

        /// <summary>
        /// 处理 Dictionary 结构对象
        /// Code = 0 为成功
        /// 其它为错误
        /// </summary>
        /// <param name="bodyData"></param>
        /// <returns></returns>
        protected abstract ApiResult GetResponseObject(DictExtend bodyData);

        protected override void ReceiveJsonData(HttpListenerContext context, DictExtend bodyData)
        {
            var ret = GetResponseObject(bodyData);
            ResponseObject(context, ret);
        }

    }

}

/*
 * Sample responder of type t001 that checks a "type" entry in the request body. A missing entry
 * gives code 101, a value other than "1" gives 102, and "1" gives code 0 with two sample
 * ExtendData values.
 */
using EvtaVia.Extern.Lib.Rsp;
using EvtaVia.Extern.Lib.HttpCore;

namespace EvtaVia.Extern.Lib.Test
{
    public class TestResponse : HttpResponseDefault
    {
        public override string Type => "t001";

        protected override ApiResult GetResponseObject(System.Collections.Generic.Dictionary<string, string> jsonObj)
        {
            ApiResult ret = new ApiResult();
            // An empty body arrives as null, so this throws and HttpServer replies 500.
            if (!jsonObj.ContainsKey("type"))
            {
                ret.code = 101;
                ret.msg = "字典中不包含 type ";
                return ret;
            }

            string type = jsonObj["type"];
            if (type != "1")
            {
                ret.code = 102;
                ret.msg = "错误的类型";
            }
            else
            {
                ret.code = 0;
                ret.msg = "OK" ;
                ret.ExtendData = new DictExtend();
                ret.ExtendData.SetValue("身份证号", "130133");
                ret.ExtendData.SetValue("卡号", "123456");
            }
            return ret;
        }
    }
}

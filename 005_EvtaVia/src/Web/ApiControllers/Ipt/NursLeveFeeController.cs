/*
 * Lists, adds and deletes nursing-level fee rows through NursLeveFeeBLL.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Ipt;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Ipt
{
    /// <summary>
    /// 护理级别费用
    /// </summary>
    [Route("api/Ipt/[controller]/[action]")]
    public class NursLeveFeeController : BaseApiController<NursLeveFeeBLL>
    {
        [HttpPost]
        public ApiResultList<VIpt_NursLeveFee> GetList(ArgMainId arg)
        {
            // GetList returns a raw list, so the controller wraps it and reports list.Count as the
            // total.
            var list = BLLObj.GetList(arg);
            return BLLObj.RetOK(list, list.Count);
        }

        [HttpPost]
        public ApiResult Add(Ipt_NursLeveFee arg) => BLLObj.Add(arg);

        [HttpPost]
        public ApiResult Del(ArgId arg) => BLLObj.Del(arg);
    }
}

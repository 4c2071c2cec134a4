/*
 * Outpatient treatment orders, assembled in a temporary list of Doc_Opt_OrderCure_Tmp rows. Items
 * can be added singly or as a group, their count and executing department can be set, rows can be
 * removed through an ArgArr, and OrderSave submits the list. Every step is a direct call to
 * BLLObj.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.OptOrderCure;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 门诊治疗
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class OptOrderCureController : BaseApiController<OptOrderCureBLL>
    {
        [HttpPost]
        public ApiResultList<Doc_Opt_OrderCure_Tmp> GetTmpDetail(ArgId arg)
        {
            return BLLObj.GetTmpDetail(arg);
        }

        [HttpPost]
        public ApiResult ClearTmpData(ArgId arg)
        {
            return BLLObj.ClearTmpData(arg);
        }

        [HttpPost]
        public ApiResult<RetAddTmp> AddTmp(ArgAddTmp arg)
        {
            return BLLObj.AddTmp(arg);
        }

        /// <summary>
        /// AddGroup returns its own RetAddGroup, separate from the RetAddTmp of single additions.
        /// </summary>
        [HttpPost]
        public ApiResult<RetAddGroup> AddGroup(ArgAddGroup arg)
        {
            return BLLObj.AddGroup(arg);
        }

        /// <summary>
        /// SetCount and SetExecDept return only a status, not the changed row.
        /// </summary>
        [HttpPost]
        public ApiResult SetCount(ArgSetCount arg)
        {
            return BLLObj.SetCount(arg);
        }

        [HttpPost]
        public ApiResult SetExecDept(ArgSetExecDept arg)
        {
            return BLLObj.SetExecDept(arg);
        }

        [HttpPost]
        public ApiResult DelTmp(ArgArr arg)
        {
            return BLLObj.DelTmp(arg);
        }

        [HttpPost]
        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg)
        {
            return BLLObj.OrderSave(arg);
        }
    }
}

/*
 * Scheduling endpoints on the generic CRUD base for Chr_RegWork, plus BatchAdd and SetDocRoom.
 * Both are forwarded to BLLObj with argument types from the static RegWork import.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Charge.RegWork;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 排班
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class RegWorkController : BaseApiCrudController<RegWorkBLL, Chr_RegWork, ArgSearch>
    {
        [HttpPost]
        public ApiResult<string> BatchAdd(ArgBatchAdd arg) => BLLObj.BatchAdd(arg);

        [HttpPost]
        public ApiResult SetDocRoom(ArgSetDocRoom arg) => BLLObj.SetDocRoom(arg);
    }
}

/*
 * Extends the CRUD base, bound to the Ipt_BedGroup entity and the VIpt_BedGroup view, with actions
 * for the fee items under a bed group. Detail rows are listed, added and deleted through
 * BedGroupBLL.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Ipt;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Ipt.BedGroup;

namespace EvtaVia.Web.ApiControllers.Ipt
{
    /// <summary>
    /// 组床及其费用项目
    /// </summary>
    [Route("api/Ipt/[controller]/[action]")]
    public class BedGroupController : BaseApiCrudController<BedGroupBLL, Ipt_BedGroup, VIpt_BedGroup, ArgSearch>
    {
        /// <summary>
        /// The client sends the group id as a bare JSON string.
        /// </summary>
        [HttpPost]
        public ApiResultList<VIpt_BedGroupFee> GetItemDetail([FromBody] string groupId)
        {
            var list = BLLObj.GetItemDetail(groupId);
            // The total passed to RetOK is list.Count, so the reported count always equals the
            // number of rows returned.
            return BLLObj.RetOK(list, list.Count);
        }

        [HttpPost]
        public ApiResult<string> AddDetail(ArgBedGroupFee arg) => BLLObj.AddDetail(arg);

        [HttpPost]
        public ApiResult DelDetail(ArgId arg) => BLLObj.DelDetail(arg);
    }
}

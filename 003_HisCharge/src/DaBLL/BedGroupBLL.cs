/*
 * Bed-group calls built on BLLCrud with the Ipt BedGroup search type, Ipt_BedGroup and
 * VIpt_BedGroup, plus three methods for the fee lines attached to a group.
 */
using EvtaVia;
using EvtaVia.Win;
using His.DBModel;
using His.Com;

namespace His.Charge.DaBLL
{
    class BedGroupBLL : BLLCrud<His.Com.Ipt.BedGroup.ArgSearch,Ipt_BedGroup,VIpt_BedGroup>
    {
        protected override string ControllerName
        {
            get { return "Ipt/BedGroup"; }
        }

        public ApiResultList<VIpt_BedGroupFee> GetItemDetail(string groupId)
        {
            // The raw groupId string is passed as the argument, unlike DelDetail, which wraps its
            // id in ArgId.
            return GetResultList<VIpt_BedGroupFee>(groupId);
        }

        public ApiResult<string> AddDetail(His.Com.Ipt.BedGroup.ArgBedGroupFee arg)
        {
            return GetResult<string>(arg);
        }

        public ApiResult DelDetail(string id)
        {
            return GetResult(new ArgId(id));
        }
    }
}

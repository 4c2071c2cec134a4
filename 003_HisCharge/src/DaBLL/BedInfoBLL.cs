/*
 * Bed calls on BLLCrud, plus a lookup of bed groups routed through the bed-group path named in the
 * WebApi attribute.
 */
using System.Collections.Generic;
using His.DBModel;
using His.Com;
using EvtaVia.Win;

namespace His.Charge.DaBLL
{
    class BedInfoBLL : BLLCrud<His.Com.Ipt.BedInfo.ArgSearch,Ipt_BedInfo, VIpt_BedInfo>
    {
        protected override string ControllerName
        {
            get { return "Ipt/BedInfo"; }
        }

        [WebApi("api/Ipt/BedGroup/GetList")]
        public List<VIpt_BedGroup> GetBedGroups(string search)
        {
            // Only the first page of at most 50 groups matching search is requested, so matches
            // beyond 50 are not returned.
            var arg = new His.Com.Ipt.BedGroup.ArgSearch() { PageNo = 1,PageSize = 50,SearchVal= search};
            return GetList<VIpt_BedGroup>(arg);
        }
    }
}

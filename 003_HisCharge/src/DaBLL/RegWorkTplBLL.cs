/*
 * CRUD for Chr_RegWorkTpl, plus a read of work times through the RegWorkTime list path.
 */
using System.Collections.Generic;
using EvtaVia.Win;
using His.DBModel;
using EvtaVia;
using His.Com;

namespace His.Charge.DaBLL
{
    class RegWorkTplBLL : BLLCrud<Chr_RegWorkTpl>
    {
        protected override string ControllerName
        {
            get { return "Charge/RegWorkTpl"; }
        }

        [WebApi("api/Charge/RegWorkTime/GetList")]
        public List<Chr_RegWorkTime> GetTimeList()
        {
            // PageNo is set to 0 here, rather than 1 as in BedInfoBLL.GetBedGroups, and other
            // members keep their defaults.
            ArgPageData arg = new ArgPageData()
            {
                PageNo = 0
            };
            return GetList<Chr_RegWorkTime>(arg);
        }
    }
}

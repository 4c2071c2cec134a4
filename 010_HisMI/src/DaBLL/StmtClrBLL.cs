/*
 * Reads MI_StmtClr rows for an ArgSearch, saves one MI_StmtClr and cancels one by id through
 * "MI/StmtClr". The read returns a plain list, while save and cancel return an ApiResult for the
 * caller to check.
 */
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.MI.StmtClr;
using His.DBModel;

namespace His.MI.DaBLL
{
    internal class StmtClrBLL : EvtaVia.Win.BLLBase
    {
        protected override string ControllerName => "MI/StmtClr";

        public List<MI_StmtClr> GetClrData(ArgSearch arg)
        {
            return this.GetList<MI_StmtClr>(arg);
        }

        public ApiResult SaveData(MI_StmtClr model)
        {
            return this.GetResult(model);
        }

        public ApiResult SetCancel(string id)
        {
            return this.GetResult(new ArgId(id));
        }
    }
}

/*
 * Fee records through BLLCrud with a plain ArgPageData search, Chr_RegFee and VChr_RegFee, plus
 * detail rows. GetFees lists them for a main id, AddFee and EditFee send a Chr_RegFee_Detail, and
 * DelFee removes one row by id.
 */
using System.Collections.Generic;
using His.DBModel;
using EvtaVia;
using EvtaVia.Win;
using His.Com;

namespace His.Charge.DaBLL
{
    class RegFeeBLL : BLLCrud<ArgPageData, Chr_RegFee, VChr_RegFee>
    {
        protected override string ControllerName
        {
            get { return "Charge/RegFee"; }

        }

        public List<VChr_RegFee_Detail> GetFees(string mainId)
        {
            return GetList<VChr_RegFee_Detail>(new ArgId(mainId));
        }

        public ApiResult AddFee(Chr_RegFee_Detail model)
        {
            return GetResult(model);
        }

        public ApiResult EditFee(Chr_RegFee_Detail model)
        {
            return GetResult(model);
        }

        public ApiResult DelFee(string id)
        {
            return GetResult(new ArgId(id));
        }
    }
}

/*
 * Fee records through BLLCrud with ArgSearch, Chr_MakeFee and VChr_MakeFee, plus detail-line
 * methods. GetFees lists the VChr_MakeFee_Detail rows for a main id, AddFee and EditFee send a
 * Chr_MakeFee_Detail model, and DelFee removes one line by id.
 */
using System.Collections.Generic;
using His.DBModel;
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Charge.MakeFee;

namespace His.Charge.DaBLL
{
    class MakeFeeBLL : BLLCrud<ArgSearch,Chr_MakeFee,VChr_MakeFee>
    {
        protected override string ControllerName
        {
            get { return "Charge/MakeFee"; }

        }

        public List<VChr_MakeFee_Detail> GetFees(string mainId)
        {
            return GetList<VChr_MakeFee_Detail>(new ArgId(mainId));
        }

        public ApiResult AddFee(Chr_MakeFee_Detail model)
        {
            return GetResult(model);
        }

        public ApiResult EditFee(Chr_MakeFee_Detail model)
        {
            return GetResult(model);
        }

        public ApiResult DelFee(string id)
        {
            return GetResult(new ArgId(id));
        }
    }
}

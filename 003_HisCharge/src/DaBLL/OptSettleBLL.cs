/*
 * Outpatient charging under "Charge/OptSettle". Two methods reach the RegCore paths named in their
 * WebApi attributes to list and add registrations. The rest read detail, import order fees into
 * temporary rows, edit those rows, and save or re-import a charge. The temporary rows are keyed by
 * a registration id and a charge number.
 */
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.Win;
using His.DBModel;
using His.Com;
using static His.Com.Charge.OptSettle;
using static His.Com.Charge.RegCore;
using EvtaVia.Com;

namespace His.Charge.DaBLL
{
    class OptSettleBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "Charge/OptSettle"; }
        }

        [WebApi("api/Charge/RegCore/GetRecords")]
        public ApiResultList<Chr_Reg> GetRegRecords(ArgRecord arg)
        {
            return GetResultList<Chr_Reg>(arg);
        }

        [WebApi("api/Charge/RegCore/SaveAdd")]
        public ApiResult<RetSaveAdd> SaveAddReg(ArgSaveAdd arg)
        {
            return GetResult<RetSaveAdd>(arg);
        }

        public ApiResult<RetDetail> GetDetail(ArgDetail arg)
        {
            return GetResult<RetDetail>(arg);
        }

        public ApiResult ImpOrderFee(ArgImpOrder arg)
        {
            return GetResult(arg);
        }

        public List<Chr_OptFee_Tmp> GetTmpData(string regId,string chargeNo)
        {
            // Both regId and chargeNo are sent together in one ArgTmpData.
            return GetList<Chr_OptFee_Tmp>(new ArgTmpData() {RegId = regId, ChargeNo = chargeNo});
        }

        public ApiResult DelTmpData(ArgDelTmp arg)
        {
            return GetResult(arg);
        }

        public ApiResult<string> AddTmp(Chr_OptFee_Tmp model)
        {
            return GetResult<string>(model);
        }

        /// <summary>
        /// The OptSettle types are written fully qualified because RegCore, also imported
        /// statically, holds ArgSaveCharge and RetSaveCharge types of the same names.
        /// </summary>
        public ApiResult<His.Com.Charge.OptSettle.RetSaveCharge> SaveCharge(His.Com.Charge.OptSettle.ArgSaveCharge arg)
        {
            return GetResult<His.Com.Charge.OptSettle.RetSaveCharge>(arg);
        }

        public ApiResult<RetImpReCharge> ImpReCharge(ArgImpReCharge arg)
        {
            return GetResult<RetImpReCharge>(arg);
        }
    }
}

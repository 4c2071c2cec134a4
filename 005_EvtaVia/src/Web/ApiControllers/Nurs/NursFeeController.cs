/*
 * Serves nurse billing through NursFeeBLL. It covers bill and fee-detail queries, single and batch
 * fee entry, edits and deletes, and stopping and creating fees. It also handles cancel and redo,
 * and print data for fee groups and fees. Each action forwards its body unchanged.
 */
using System.Collections.Generic;
using EvtaVia.Com;
using EvtaVia.Com.Da.Nurs;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Nurs.NursFee;

namespace EvtaVia.Web.ApiControllers.Nurs
{
    /// <summary>
    /// 护士账单和费用
    /// </summary>
    [Route("api/Nurs/[controller]/[action]")]
    public class NursFeeController : BaseApiController<NursFeeBLL>
    {
        [HttpPost]
        public ApiResultList<Ipt_NursFee> GetNursFee(ArgNursFee arg)
        {
            return BLLObj.GetNursFee(arg);
        }

        [HttpPost]
        public ApiResultList<Ipt_Fee> GetFeeDetail(ArgFeeDetail arg)
        {
            return BLLObj.GetFeeDetail(arg);
        }

        /// <summary>
        /// Cancel and CancelRedo take only a record id, and the controller checks nothing before
        /// forwarding.
        /// </summary>
        [HttpPost]
        public ApiResult Cancel(ArgId arg)
        {
            return BLLObj.Cancel(arg);
        }

        [HttpPost]
        public ApiResult CancelRedo(ArgId arg)
        {
            return BLLObj.CancelRedo(arg);
        }

        [HttpPost]
        public ApiResult FeeAdd(ArgFeeAdd arg)
        {
            return BLLObj.FeeAdd(arg);
        }

        /// <summary>
        /// The body is a JSON array of ArgFeeAdd objects, passed whole to FeeAddBat in one call
        /// rather than looped through FeeAdd here.
        /// </summary>
        [HttpPost]
        public ApiResult FeeAddBat(List<ArgFeeAdd> args)
        {
            return BLLObj.FeeAddBat(args);
        }

        /// <summary>
        /// FeeEdit binds the Ipt_NursFee entity directly, so the client sends the full row rather
        /// than an argument object.
        /// </summary>
        [HttpPost]
        public ApiResult FeeEdit(Ipt_NursFee model)
        {
            return BLLObj.FeeEdit(model);
        }

        [HttpPost]
        public ApiResult FeeDel(ArgId arg)
        {
            return BLLObj.FeeDel(arg);
        }

        /// <summary>
        /// FeeStop, FeeStopCancel and FeeCreate all take ArgFeeCreate, while FeeCreateStop takes
        /// only an ArgId.
        /// </summary>
        [HttpPost]
        public ApiResult FeeStop(ArgFeeCreate arg)
        {
            return BLLObj.FeeStop(arg);
        }

        [HttpPost]
        public ApiResult FeeStopCancel(ArgFeeCreate arg)
        {
            return BLLObj.FeeStopCancel(arg);
        }

        [HttpPost]
        public ApiResult FeeCreate(ArgFeeCreate arg)
        {
            return BLLObj.FeeCreate(arg);
        }

        [HttpPost]
        public ApiResult FeeCreateStop(ArgId arg)
        {
            return BLLObj.FeeCreateStop(arg);
        }

        /// <summary>
        /// GetFeeGroup and GetFeeData both return RetPrintData, each built from its own argument
        /// type.
        /// </summary>
        [HttpPost]
        public ApiResult<RetPrintData> GetFeeGroup(ArgFeeGroup arg)
        {
            return BLLObj.GetFeeGroup(arg);
        }

        [HttpPost]
        public ApiResult<RetPrintData> GetFeeData(ArgFeeData arg)
        {
            return BLLObj.GetFeeData(arg);
        }
    }
}

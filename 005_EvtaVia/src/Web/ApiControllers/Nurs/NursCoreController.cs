/*
 * Serves nurse-station bed work through NursCoreBLL: bed cards, assigning, cancelling and changing
 * beds, and the leave-ward steps. Every action is a stateless POST forward, so the controller
 * checks no order between them.
 */
using System.Collections.Generic;
using EvtaVia.Com;
using EvtaVia.Com.Da.Nurs;
using His.Com;
using His.Com.Ipt;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Nurs.NursCore;

namespace EvtaVia.Web.ApiControllers.Nurs
{
    /// <summary>
    /// 护士站：床头卡、分床、换床、出区
    /// </summary>
    [Route("api/Nurs/[controller]/[action]")]
    public class NursCoreController : BaseApiController<NursCoreBLL>
    {
        [HttpPost]
        public ApiResultList<BedCard> GetBedInfos(ArgBedCard arg)
        {
            return BLLObj.GetBedInfos(arg);
        }

        /// <summary>
        /// SetBed returns a single BedCard, the same type that GetBedInfos returns as a list.
        /// </summary>
        [HttpPost]
        public ApiResult<BedCard> SetBed(ArgSetBed arg)
        {
            return BLLObj.SetBed(arg);
        }

        [HttpPost]
        public ApiResult SetBedCancel(ArgId arg)
        {
            return BLLObj.SetBedCancel(arg);
        }

        [HttpPost]
        public ApiResult SetBedChange(ArgSetBedChange arg)
        {
            return BLLObj.SetBedChange(arg);
        }

        /// <summary>
        /// OutWardVerify, OutWard and OutWardCancel all take ArgOutWard, so a client can send one
        /// body shape to all three.
        /// </summary>
        [HttpPost]
        public ApiResult OutWardVerify(ArgOutWard arg)
        {
            return BLLObj.OutWardVerify(arg);
        }

        [HttpPost]
        public ApiResult OutWard(ArgOutWard arg)
        {
            return BLLObj.OutWard(arg);
        }

        [HttpPost]
        public ApiResult OutWardCancel(ArgOutWard arg)
        {
            return BLLObj.OutWardCancel(arg);
        }
    }
}

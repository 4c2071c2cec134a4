/*
 * Bed and ward-transfer requests for the Nurs/NursCore controller, each a one-line hand-off of an
 * argument object to an inherited BLLBase helper. Methods that take a bare id build the argument
 * themselves, wrapping it in His.Com.ArgId or ArgOutWard, so callers never construct those types.
 * The class has no fields, so nothing is shared between calls and they may run in any order.
 */
using EvtaVia.Win;
using System.Collections.Generic;

using static His.Com.Nurs.NursCore;

namespace His.Nurs.DaBLL
{
    internal class NursCoreBLL : BLLBase
    {
        /// <summary>
        /// Controller path reported to BLLBase for every request made by this class.
        /// </summary>
        protected override string ControllerName {
            get { return "Nurs/NursCore"; }
        }

        /// <summary>
        /// 获取病床信息列表
        /// </summary>
        /// <param name="wardId">病区Id</param>
        /// <returns></returns>
        public List<His.Com.Ipt.BedCard> GetBedInfos(string wardId)
        {
            // Only WardId is set; all other ArgBedCard fields keep their default values.
            ArgBedCard arg = new ArgBedCard { WardId = wardId };

            // GetList returns the rows directly, not inside an ApiResult, so the caller gets no
            // status wrapper here.
            return base.GetList<His.Com.Ipt.BedCard>(arg);
        }

        /// <summary>
        /// 设置病床
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult<His.Com.Ipt.BedCard> SetBed(ArgSetBed arg)
        {
            return base.GetResult<His.Com.Ipt.BedCard>(arg);
        }

        /// <summary>
        /// 取消病床
        /// </summary>
        /// <param name="iptMainId"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult SetBedCancel(string iptMainId) {
            // The admission id travels as a generic ArgId rather than a bed-specific argument
            // type.
            return base.GetResult(new His.Com.ArgId(iptMainId));
        }

        /// <summary>
        /// 调床
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult SetBedChange(ArgSetBedChange arg) {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 出科
        /// </summary>
        /// <param name="iptMainId"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult OutWardVerify(string iptMainId)
        {
            // Builds exactly the same ArgOutWard as OutWard and OutWardCancel, holding only
            // IptMainId, so the three calls differ only in which method issues them.
            return base.GetResult(new ArgOutWard {
                IptMainId = iptMainId,
            });
        }

        /// <summary>
        /// 出科
        /// </summary>
        /// <param name="iptMainId"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult OutWard(string iptMainId)
        {
            return base.GetResult(new ArgOutWard {
                IptMainId = iptMainId,
            });
        }

        /// <summary>
        /// 取消出科
        /// </summary>
        /// <param name="iptMainId"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult OutWardCancel(string iptMainId)
        {
            return base.GetResult(new ArgOutWard {
                IptMainId = iptMainId,
                
            });
        }
    }
}

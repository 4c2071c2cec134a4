/*
 * A single card-reading call that takes an MICardArg and returns an ApiResult carrying an
 * MICardRet.
 */
using EvtaVia;

namespace His.Com.Win.MI
{
    public interface IReadMICard
    {
        /// <summary>
        /// 读卡
        /// </summary>
        ApiResult<MICardRet> Read(MICardArg arg);
    }
}

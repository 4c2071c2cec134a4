/*
 * Declares one operation that takes a drug model and returns an ApiResult.
 */
using EvtaVia;
using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 药品配置
    /// </summary>
    public interface IStoDrugConf
    {
        ApiResult ShowConf(Med_Drug drug);
    }
}

using EvtaVia;

namespace His.Com.Win.Emr
{
    /// <summary>
    /// 电子病历病历记录控件
    /// </summary>
    public interface IEmrRecord
    {
        /// <summary>
        /// 加载病历记录值
        /// </summary>
        ApiResult<RetEmrLoad> EmrLoad(ArgEmrLoad arg);
        /// <summary>
        /// 设置病历字段属性
        /// </summary>
        void SetItemPropertys(string key, object value);
        /// <summary>
        /// 批量设置字段属性
        /// </summary>
        void SetItemPropertys(object obj);
    }
}

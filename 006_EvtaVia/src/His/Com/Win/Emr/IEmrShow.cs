using EvtaVia;

namespace His.Com.Win.Emr
{
    /// <summary>
    /// 查看病历
    /// </summary>
    public interface IEmrShow
    {
        /// <summary>
        /// 打开病历文件窗口
        /// </summary>
        ApiResult Show(params string[] args);
    }
}

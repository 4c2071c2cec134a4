namespace EvtaVia.Win.Extend
{
    /// <summary>
    /// 窗口表单查询
    /// </summary>
    public interface IFormQuery
    {
        /// <summary>
        /// 刷新数据
        /// </summary>
        void RefreshData();
        /// <summary>
        /// 初始化
        /// </summary>
        void Init();
    }
}

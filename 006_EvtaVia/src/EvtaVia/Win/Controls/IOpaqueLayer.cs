namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 透明遮罩层接口
    /// </summary>
    public interface IOpaqueLayer
    {
        /// <summary>
        /// 设置为请求等待模式
        /// </summary>
        void SetProgressAdd();
    }
}

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 消息提示位置
    /// </summary>
    public enum MessageTipsPotion
    {
        /// <summary>
        /// 顶部
        /// </summary>
        Top,
        /// <summary>
        /// 中间
        /// </summary>
        Middle,
        /// <summary>
        /// 底部
        /// </summary>
        Bottom
    }
}

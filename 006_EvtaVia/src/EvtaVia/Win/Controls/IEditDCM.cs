namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// Editable control that keeps a stored value apart from its displayed value. Each value has
    /// its own changed flag, and SetDefault sets the initial value.
    /// </summary>
    public interface IEditDCM
    {
        /// <summary>
        /// 实际值
        /// </summary>
        object ValueItem { get; set; }
        /// <summary>
        /// 显示值
        /// </summary>
        object DisplayItem { get; set; }
        /// <summary>
        /// 实际值是否改变
        /// </summary>
        bool IsValueChanged { get; }
        /// <summary>
        /// 显示值是否改变
        /// </summary>
        bool IsDisplayChanged { get; }
        /// <summary>
        /// 设置控件初始值
        /// </summary>
        void SetDefault();
    }
}

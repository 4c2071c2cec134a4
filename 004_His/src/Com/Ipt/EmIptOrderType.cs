namespace His.Com.Ipt
{
    /// <summary>
    /// 住院医嘱类型
    /// </summary>
    public enum EmIptOrderType
    {
        /// <summary>
        /// 长期医嘱
        /// </summary>
        长期医嘱 = 1,

        /// <summary>
        /// 临时医嘱
        /// </summary>
        临时医嘱 = 2
    }
}

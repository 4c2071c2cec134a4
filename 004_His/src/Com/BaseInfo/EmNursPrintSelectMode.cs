namespace His.Com.BaseInfo
{
    /// <summary>
    /// 护理文书打印-选择模式
    /// </summary>
    public enum EmNursPrintSelectMode
    {
        /// <summary>
        /// 多选
        /// </summary>
        多选 = 0,

        /// <summary>
        /// 单选
        /// </summary>
        单选 = 1
    }
}

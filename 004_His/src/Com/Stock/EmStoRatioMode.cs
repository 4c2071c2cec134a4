namespace His.Com.Stock
{
    /// <summary>
    /// 库存加成取值方式
    /// </summary>
    public enum EmStoRatioMode
    {
        /// <summary>
        /// 实际计算
        /// </summary>
        实际计算 = 0,

        /// <summary>
        /// 四舍五入
        /// </summary>
        四舍五入 = 1,

        /// <summary>
        /// 向上取整
        /// </summary>
        向上取整 = 2,

        /// <summary>
        /// 向下取整
        /// </summary>
        向下取整 = 3
    }
}

namespace His.Com.Stock
{
    /// <summary>
    /// 虚拟库存类型
    /// </summary>
    public enum EmVirtualStockType
    {
        /// <summary>
        /// 实际库存
        /// </summary>
        实际库存 = 0,

        /// <summary>
        /// 医生库存
        /// </summary>
        医生库存 = 1,

        /// <summary>
        /// 收费库存
        /// </summary>
        收费库存 = 2
    }
}

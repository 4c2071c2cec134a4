namespace His.Com.Stock
{
    /// <summary>
    /// 库存记录类型
    /// </summary>
    public enum EmStoRecordType
    {
        /// <summary>
        /// 期初入库
        /// </summary>
        期初入库 = 99,

        /// <summary>
        /// 期初入库冲单
        /// </summary>
        期初入库冲单 = -99,

        /// <summary>
        /// 入库
        /// </summary>
        入库 = 1,

        /// <summary>
        /// 入库冲单
        /// </summary>
        入库冲单 = -1,

        /// <summary>
        /// 供货商退货
        /// </summary>
        供货商退货 = -3,

        /// <summary>
        /// 供货商退货冲单
        /// </summary>
        供货商退货冲单 = 3,

        /// <summary>
        /// 盘点增加
        /// </summary>
        盘点增加 = 5,

        /// <summary>
        /// 盘点减少
        /// </summary>
        盘点减少 = -5,

        /// <summary>
        /// 特殊入库
        /// </summary>
        特殊入库 = 6,

        /// <summary>
        /// 特殊出库
        /// </summary>
        特殊出库 = -6,

        /// <summary>
        /// 门诊执行
        /// </summary>
        门诊执行 = -7,

        /// <summary>
        /// 门诊撤销
        /// </summary>
        门诊撤销 = 7,

        /// <summary>
        /// 住院执行
        /// </summary>
        住院执行 = -8,

        /// <summary>
        /// 住院撤销
        /// </summary>
        住院撤销 = 8,

        /// <summary>
        /// 出库
        /// </summary>
        出库 = -101,

        /// <summary>
        /// 出库冲单
        /// </summary>
        出库冲单 = 101,

        /// <summary>
        /// 领药
        /// </summary>
        领药 = 102,

        /// <summary>
        /// 退药
        /// </summary>
        退药 = -103,

        /// <summary>
        /// 退药冲单
        /// </summary>
        退药冲单 = 103,

        /// <summary>
        /// 退药接收
        /// </summary>
        退药接收 = 104,

        /// <summary>
        /// 调价入库
        /// </summary>
        调价入库 = 151,

        /// <summary>
        /// 调价出库
        /// </summary>
        调价出库 = -151
    }
}

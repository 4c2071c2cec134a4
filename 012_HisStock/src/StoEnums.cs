namespace His.Stock
{
    /// <summary>
    /// 库存科室的库存类型（值同 His.Com.Enums.EmStoType）
    /// </summary>
    public enum EnumStoDeptStoType
    {
        药房 = 1
    }

    /// <summary>
    /// 医嘱类型的界限：药品类医嘱（处方、材料）的类型不大于 西成药处方
    /// </summary>
    public enum EnumDocOrderType
    {
        西成药处方 = 10
    }

    /// <summary>
    /// 医嘱类型（值同 His.Com.Doc.EmOrderType）
    /// </summary>
    public enum EnumDocOrderTypeShort
    {
        药品 = 1
    }
}

namespace His.Com.Stock
{
    /// <summary>
    /// 出入库单据的打印序号
    /// </summary>
    public enum EmPrintStoType
    {
        入库单 = 1,
        出库单 = 2
    }
}

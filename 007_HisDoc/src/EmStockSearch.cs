namespace His.Doc
{
    /// <summary>
    /// 库存查询的有效状态（ArgSearch.ValidState）
    /// </summary>
    public enum EmValidState
    {
        全部 = 0,
        可用 = 1
    }

    /// <summary>
    /// 库存查询的数量条件（ArgSearch.StockCountType）：0 不限，1 库存大于0
    /// </summary>
    public enum EmStockCountType
    {
        查询库存 = 0,
        只查询有效库存 = 1
    }
}

/*
 * Groups pack count, pack and minimum units, buy and sell prices and a minimum-price flag for
 * stock count conversion.
 */
namespace His.DBModel
{
    /// <summary>
    /// 库存数量换算
    /// </summary>
    public interface IStockCountConvert
    {
        int PackCount { get; set; }

        string PackUnit { get; set; }

        string MinUnit { get; set; }

        decimal SellPrice { get; set; }

        decimal BuyPrice { get; set; }

        bool IsMinPrice { get; set; }
    }
}

/*
 * Holds a settable decimal sell price ratio and an integer ratio mode.
 */
namespace His.DBModel
{
    /// <summary>
    /// 库存加成
    /// </summary>
    public interface IStockRatio
    {
        decimal SellPriceRatio { get; set; }

        int RatioMode { get; set; }
    }
}

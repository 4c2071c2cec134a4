using System;
using EvtaVia.Extend;
using His.Com.Stock;

namespace His.DBModel
{
    #region 库存数量转换
    /// <summary>
    /// 库存数量转换接口
    /// </summary>
#if false // the built copy of IStockCountConvert is IStockCountConvert.cs
    public interface IStockCountConvert
    {
        /// <summary>
        /// 最小进价
        /// </summary>
        decimal BuyPrice { get; }
        /// <summary>
        /// 最小售价
        /// </summary>
        decimal SellPrice { get; }

        /// <summary>
        /// 包装转换系数
        /// </summary>
        int PackCount { get; }
        /// <summary>
        /// 包装单位
        /// </summary>
        string PackUnit { get; }
        /// <summary>
        /// 最小包装单位
        /// </summary>
        string MinUnit { get; }

        /// <summary>
        /// 是否检索显示最小售价
        /// </summary>
        bool IsMinPrice { get; }
    }
#endif

    /// <summary>
    /// 库存数量转换助手
    /// </summary>
    public static class StockCountTool
    {
        /// <summary>
        /// 获取金额
        /// </summary>
        public static decimal GetAmount(this IStockCountConvert model, decimal count, decimal price)
        {
            // A zero count or price returns 0 before any division, so the pack rate is never used
            // for it.
            if (price == 0 || count == 0)
            {
                return 0;
            }

            int rate;
            // A pack count of 0 would divide by zero, so it counts as 1; IsMinPrice also uses rate
            // 1, meaning price is already per minimum unit.
            if (model.PackCount == 0 || model.IsMinPrice)
            {
                rate = 1;
            }
            else
            {
                rate = model.PackCount;
            }

            // Whole packs are charged at the full price; casting count to int drops any fraction
            // here, which stays in the remainder below.
            decimal result = ((int)count / rate) * price;

            decimal more = count % rate;

            if (more != 0)
            {
                // Leftover minimum units are charged pro rata. For example PackCount 10, price 5
                // and count 23 give 2*5 + 3*0.5 = 11.5.
                result += more * (price / rate);
            }

            return result;
        }

        /// <summary>
        /// 获取数量备注信息
        /// </summary>
        public static string GetCountRemark(this IStockCountConvert model, decimal count)
        {
            int rate;
            // A pack count of 0 is treated as 1, so all of the count shows as packs.
            if (model.PackCount == 0)
            {
                rate = 1;
            }
            else
            {
                rate = model.PackCount;
            }

            // Example: PackCount 10 and count 23 give "2" plus PackUnit, then "3" plus MinUnit.
            int pack = (int)count / rate;

            string result = string.Empty;
            if (pack != 0)
            {
                result = string.Format("{0}{1}", pack, model.PackUnit);
            }

            // The fractional part of count is dropped here, so a count below one unit with no
            // packs shows as "0".
            int min = (int)(count % rate);

            if (min != 0)
            {
                result = result + string.Format("{0}{1}", min, model.MinUnit);
            }

            if (result.IsEmpty())
            {
                result = "0";
            }

            return result;
        }

        /// <summary>
        /// 获取售价金额
        /// </summary>
        /// <param name="model"></param>
        /// <param name="count">最小单数量</param>
        /// <returns></returns>
        public static decimal GetSellAmount(this IStockCountConvert model, decimal count)
        {
            return model.GetAmount(count, model.SellPrice);
        }

        /// <summary>
        /// 获取进价金额
        /// </summary>
        /// <param name="model"></param> 
        /// <param name="count">最小单位数量</param>
        /// <returns></returns>
        public static decimal GetBuyAmount(this IStockCountConvert model, decimal count)
        {
            return model.GetAmount(count, model.BuyPrice);
        }
    }
    #endregion

    #region 售价比例
    /// <summary>
    /// 售价比例接口
    /// </summary>
#if false // the built copy of IStockRatio is IStockRatio.cs
    public interface IStockRatio
    {
        /// <summary>
        /// 字典值模式
        /// </summary>
        int RatioMode { get; }

        /// <summary>
        /// 售价比例
        /// </summary>
        decimal SellPriceRatio { get; }

        /// <summary>
        /// 小数点位数
        /// </summary>
        int PointCount { get; }
    }
#endif

    /// <summary>
    /// 售价比例助手
    /// </summary>
    public static class StockRationTool
    {
        /// <summary>
        /// 获取字典项对应的价格
        /// </summary> 
        /// <returns></returns>
        public static decimal GetPrice(this IStockRatio ratio, decimal price)
        {
            EmStoRatioMode mode =
                (EmStoRatioMode)ratio.RatioMode;

            switch (mode)
            {
                // Prices are fixed to two decimals in every rounding mode except 实际计算, which
                // returns the price unchanged, as does any unknown mode value.
                case EmStoRatioMode.四舍五入:
                    return Math.Round(price, 2, MidpointRounding.AwayFromZero);
                case EmStoRatioMode.向上取整:
                    // Scaling by 100 then casting to int keeps two decimals; the int cast throws
                    // OverflowException when price*100 exceeds int range. Example: 1.231 becomes
                    // 1.24.
                    return ((int)Math.Ceiling(price * 100)) / ((decimal)100.0);
                case EmStoRatioMode.向下取整:
                    // The int cast truncates toward zero, so 1.239 gives 1.23 and negative prices
                    // round up toward zero.
                    return ((int)(price * 100)) / ((decimal)100.0);
                case EmStoRatioMode.实际计算:
                    break;
            }

            return price;
        }

        #region 公开方法

        /// <summary>
        /// 获取售价
        /// </summary>
        /// <returns></returns>
        public static decimal GetSellPrice(this IStockRatio ratio, decimal buyPrice)
        {
            // The ratio is applied to the buy price first, and only then rounded. Example: 2.00 *
            // 1.155 = 2.31.
            return ratio.GetPrice(buyPrice * ratio.SellPriceRatio);
        }

        #endregion
    }
    #endregion
}

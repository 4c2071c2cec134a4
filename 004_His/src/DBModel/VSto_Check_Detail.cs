/*
 * Read-only projection of a stock-check detail row from a view, exposing book and real counts,
 * prices and drug details as plain auto-properties. Two computed, non-persisted remarks pass the
 * object and a count to StockCountTool.GetCountRemark.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    public class VSto_Check_Detail : EntityViewBase, IStockCountConvert
    {
        #region 构造方法

        #endregion
        #region 属性

        /// <summary>
        /// 账面库存数说明
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockCountRemark
        {
            get
            {
                // StockCount is passed as a decimal without the int cast used in Sto_Stock_Detail,
                // so any fraction reaches StockCountTool unchanged.
                return StockCountTool.GetCountRemark(this, StockCount);
            }
        }

        /// <summary>
        /// 实盘库存数说明
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockCountRealRemark
        {
            get
            {
                // A null StockCountReal yields string.Empty rather than a remark. Only when a
                // value is present is it unwrapped with .Value and formatted.
                if (StockCountReal == null)
                    return string.Empty;
                else
                    return StockCountTool.GetCountRemark(this, StockCountReal.Value);
            }
        }

        #endregion
        #region 实体属性
        /// <summary>
        /// Plain auto-properties with no EntityAttribute, no CN constants and no change tracking,
        /// so assigning them calls neither OnPropertyChanged nor SetFieldChanged.
        /// </summary>
        public string Id { get; set; }
        public string HosId { get; set; }
        public string MainId { get; set; }
        public string BNo { get; set; }
        public string DeptId { get; set; }
        public string DeptName { get; set; }
        public string StockMainId { get; set; }
        public string StockDetailId { get; set; }
        public string DrugId { get; set; }
        public string DrugCode { get; set; }
        public string DrugName { get; set; }
        public string DrugNamePY { get; set; }
        public string DrugTypeCode { get; set; }
        public string DrugTypeName { get; set; }
        public string DrugQualityCode { get; set; }
        public string DrugQualityName { get; set; }
        public string Specs { get; set; }
        public int PackCount { get; set; }
        public string PackUnit { get; set; }
        public string MinUnit { get; set; }
        public decimal BuyPrice { get; set; }
        public decimal SellPrice { get; set; }
        public bool IsMinPrice { get; set; }
        /// <summary>
        /// StockCountReal, StockCountRealPack, StockCountRealMin and CheckResult are nullable while
        /// StockCount is not. Code reading them must handle a missing value, as
        /// StockCountRealRemark does.
        /// </summary>
        public decimal? StockCountReal { get; set; }
        public decimal? StockCountRealPack { get; set; }
        public decimal? StockCountRealMin { get; set; }
        public decimal StockCount { get; set; }
        public decimal? CheckResult { get; set; }
        public string FactoryId { get; set; }
        public string FactoryName { get; set; }
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierBNo { get; set; }
        /// <summary>
        /// Nullable here, whereas Sto_Stock_Detail declares ValidDate as a non-nullable DateTime.
        /// </summary>
        public DateTime? ValidDate { get; set; }
        public string BatchNo { get; set; }
        public string Operator { get; set; }
        public bool IsSave { get; set; }
        public bool IsCheck { get; set; }
        public decimal? StockSellAmount { get; set; }
        public decimal? StockBuyAmount { get; set; }
        public decimal? StockRealSellAmount { get; set; }
        public decimal? StockRealBuyAmount { get; set; }
        public DateTime AddTime { get; set; }
        public DateTime? SaveTime { get; set; }
        public string AddUserId { get; set; }
        public string AddHost { get; set; }
        public DateTime? LastTime { get; set; }
        public string LocName { get; set; }
        #endregion
    }
}

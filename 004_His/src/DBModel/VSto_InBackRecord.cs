/*
 * Read-only view record of a stock movement with a signed count, offering derived remarks and
 * amounts in both signed and absolute form. Remarks come from StockCountTool.GetCountRemark
 * applied to Count truncated to int. Amounts come from StockCountTool.GetAmount applied to the
 * full decimal Count and a unit price.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    public class VSto_InBackRecord : EntityViewBase, IStockCountConvert
    {
        #region 构造方法

        #endregion
        #region 属性

        /// <summary>
        /// 数量绝对值说明
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string CountAbsRemark
        {
            get
            {
                // The cast runs before Math.Abs, so Count -7.5 becomes -7 and then 7. A Count
                // outside the int range makes the cast throw OverflowException.
                return StockCountTool.GetCountRemark(this, Math.Abs((int)Count));
            }
        }

        /// <summary>
        /// 数量说明
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string CountRemark
        {
            get
            {
                // Same truncation but keeping the sign, so -7.5 is described as -7.
                return StockCountTool.GetCountRemark(this, (int)Count);
            }
        }

        /// <summary>
        /// 售价
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal SellAmount
        {
            get
            {
                // Passes the untruncated decimal Count with SellPrice, so for Count 2.5 GetAmount
                // receives 2.5 while CountRemark describes 2.
                return StockCountTool.GetAmount(this, Count, SellPrice);
            }
        }

        /// <summary>
        /// 售价绝对值
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal SellAmountAbs
        {
            get
            {
                // Reads SellAmount, so GetAmount runs again on every access; the sign is dropped
                // only after the amount is computed.
                return Math.Abs(SellAmount);
            }
        }

        /// <summary>
        /// 进价
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal BuyAmount
        {
            get
            {
                // Same path as SellAmount, with BuyPrice as the price.
                return StockCountTool.GetAmount(this, Count, BuyPrice);
            }
        }

        /// <summary>
        /// 进价绝对值
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal BuyAmountAbs
        {
            get
            {
                return Math.Abs(BuyAmount);
            }
        }

        #endregion
        #region 实体属性
        public string HosId { get; set; }
        public DateTime AddTime { get; set; }
        public int StoType { get; set; }
        public int RecordType { get; set; }
        public string RecordTypeName { get; set; }
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierBNo { get; set; }
        public string BNo { get; set; }
        public string DeptId { get; set; }
        public string DeptName { get; set; }
        public string DrugCode { get; set; }
        public string DrugName { get; set; }
        public string Specs { get; set; }
        public string FactoryName { get; set; }
        public decimal Count { get; set; }
        public int PackCount { get; set; }
        public string PackUnit { get; set; }
        public string MinUnit { get; set; }
        public bool IsMinPrice { get; set; }
        public decimal BuyPrice { get; set; }
        public decimal SellPrice { get; set; }
        public string BatchNo { get; set; }
        public DateTime? ValidDate { get; set; }
        public string Operator { get; set; }
        public string AddUserId { get; set; }
        #endregion
    }
}

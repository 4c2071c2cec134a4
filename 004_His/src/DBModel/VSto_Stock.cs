using EvtaVia.ORM.Entitys;
using System;

namespace His.DBModel
{
    /// <summary>
    /// 视图数据表[Sto_Stock]实体对象
    /// </summary>
    public class VSto_Stock : EntityViewBase, IStockCountConvert
    {
        /// <summary>
        /// Computed on every read and marked IsNotField, so it is never read from or written to the
        /// view. The cast to int drops any fraction of StockCount, e.g. 12.7 becomes 12, and throws
        /// OverflowException outside the int range.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockCountRemark
        {
            get
            {
                return StockCountTool.GetCountRemark(this, (int)StockCount);
            }
        }
        /// <summary>
        /// Same remark as StockCountRemark, but built from the billable count. The int cast
        /// truncates it in the same way.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockCountChargeRemark
        {
            get
            {
                return StockCountTool.GetCountRemark(this, (int)StockCountCharge);
            }
        }
        /// <summary>
        /// StockCountDoc is passed through the same conversion, with the same int truncation.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockCountDocRemark
        {
            get
            {
                return StockCountTool.GetCountRemark(this, (int)StockCountDoc);
            }
        }
        /// <summary>
        /// Value of the retail stock at the sale price. It is recalculated on every read, so it
        /// follows any later change to StockCount or SellPrice.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal StockSellAmount
        {
            get
            {
                return StockCountTool.GetAmount(this, StockCount, SellPrice);
            }
        }

        /// <summary>
        /// Value of the retail stock at the purchase price, using the same conversion as
        /// StockSellAmount.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal StockBuyAmount
        {
            get
            {
                return StockCountTool.GetAmount(this, StockCount, BuyPrice);
            }
        }
        /// <summary>
        /// Sale price per smallest unit. When IsMinPrice is set, SellPrice is already per smallest
        /// unit. Otherwise it is split across the pack, e.g. SellPrice 12.00 with PackCount 10
        /// gives 1.20. A PackCount of 0 throws DivideByZeroException here.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal SellPriceMin
        {
            get
            {
                // Checking IsMinPrice first keeps a per-unit price from being divided again.
                if (IsMinPrice) return SellPrice;
                else return SellPrice / PackCount;
            }
        }

        /// <summary>
        /// 库存ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 医院ID
        /// </summary>
        public string HosId { get; set; }

        /// <summary>
        /// 仓库类型
        /// </summary>
        public int StoType { get; set; }

        /// <summary>
        /// 科室ID
        /// </summary>
        public string DeptId { get; set; }

        /// <summary>
        /// 科室名称
        /// </summary>
        public string DeptName { get; set; }

        /// <summary>
        /// 零售库存数(药品最小单位)
        /// </summary>
        public decimal StockCount { get; set; }

        /// <summary>
        /// 基本库存数(药品基本单位)
        /// </summary>
        public decimal StockCountDoc { get; set; }

        /// <summary>
        /// 收费库存数(药品最小单位)
        /// </summary>
        public decimal StockCountCharge { get; set; }

        /// <summary>
        /// 药品ID
        /// </summary>
        public string DrugId { get; set; }

        /// <summary>
        /// 药品编码
        /// </summary>
        public string DrugCode { get; set; }

        /// <summary>
        /// 医保编码
        /// </summary>   
        public string MICode { get; set; }

        /// <summary>
        /// 药品名
        /// </summary>
        public string DrugName { get; set; }

        /// <summary>
        /// 拼音码
        /// </summary>
        public string DrugNamePY { get; set; }

        /// <summary>
        /// 药品类型编码
        /// </summary>
        public string DrugTypeCode { get; set; }

        /// <summary>
        /// 药品类型
        /// </summary>
        public string DrugTypeName { get; set; }

        /// <summary>
        /// 药品规格
        /// </summary>
        public string Specs { get; set; }

        /// <summary>
        /// 药品最小单位
        /// </summary>
        public string MinUnit { get; set; }

        /// <summary>
        /// 药品最小单位用量
        /// </summary>
        public decimal MinDosage { get; set; }

        /// <summary>
        /// 药品基本单位
        /// </summary>
        public string PackUnit { get; set; }

        /// <summary>
        /// 基本单位数量
        /// </summary>
        public int PackCount { get; set; }

        /// <summary>
        /// 药品剂型编码
        /// </summary>
        public string DrugQualityCode { get; set; }

        /// <summary>
        /// 药品剂型
        /// </summary>
        public string DrugQualityName { get; set; }

        /// <summary>
        /// 药品制剂编码
        /// </summary>
        public string DosageFormCode { get; set; }

        /// <summary>
        /// 药品制剂
        /// </summary>
        public string DosageFormName { get; set; }

        /// <summary>
        /// 最小用量单位
        /// </summary>
        public string DosageUnit { get; set; }

        /// <summary>
        /// 药品等级编码
        /// </summary>
        public string ItemGradeCode { get; set; }

        /// <summary>
        /// 药品等级
        /// </summary>
        public string ItemGradeName { get; set; }

        /// <summary>
        /// 费用类型编码
        /// </summary>
        public string FeeTypeCode { get; set; }

        /// <summary>
        /// 费用类型
        /// </summary>
        public string FeeTypeName { get; set; }

        /// <summary>
        /// 门诊药品需拆零
        /// </summary>
        public bool SplitByOpt { get; set; }

        /// <summary>
        /// 住院药品需拆零
        /// </summary>
        public bool SplitByIpt { get; set; }

        /// <summary>
        /// 每次用量
        /// </summary>
        public decimal OnceDosage { get; set; }

        /// <summary>
        /// 是否计价单位
        /// </summary>
        public bool OnceCountUnit { get; set; }

        /// <summary>
        /// 用法编码
        /// </summary>
        public string UsageCode { get; set; }

        /// <summary>
        /// 用法名称
        /// </summary>
        public string UsageName { get; set; }

        /// <summary>
        /// 频次编码
        /// </summary>
        public string FrequencyCode { get; set; }

        /// <summary>
        /// 频次名称
        /// </summary>
        public string FrequencyName { get; set; }

        /// <summary>
        /// 药品条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 国家药品上市许可
        /// </summary>
        public string NMPN { get; set; }

        /// <summary>
        /// 是否OTC药品
        /// </summary>
        public bool IsOCT { get; set; }

        /// <summary>
        /// 药品厂家ID
        /// </summary>
        public string FactoryId { get; set; }

        /// <summary>
        /// 药品厂家名称
        /// </summary>
        public string FactoryName { get; set; }

        /// <summary>
        /// 药品销售价格(单位:元)
        /// </summary>
        public decimal SellPrice { get; set; }

        /// <summary>
        /// 药品采购价格(单位:元)
        /// </summary>
        public decimal BuyPrice { get; set; }

        /// <summary>
        /// 是否最小单位计价销售
        /// </summary>
        public bool IsMinPrice { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// 仓库位置
        /// </summary>
        public string LocName { get; set; }

        /// <summary>
        /// 警戒线库存数
        /// </summary>
        public decimal? StockWarnVal { get; set; }

        /// <summary>
        /// 有效期预警天数
        /// </summary>
        public int? StockValidWarnVal { get; set; }

        /// <summary>
        /// 记录类型 0-零售库存数;1-基本库存数;2-收费库存数
        /// </summary>
        public int RecordType { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime? LastTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}

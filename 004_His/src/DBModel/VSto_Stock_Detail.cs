using EvtaVia.ORM.Entitys;
using System;

namespace His.DBModel
{
    /// <summary>
    /// 视图数据表[Sto_Stock_Detail]实体对象
    /// </summary>
    public class VSto_Stock_Detail : EntityViewBase, IStockCountConvert
    {
        /// <summary>
        /// Computed from StockCount on each read and not mapped to a column. The int cast drops the
        /// fraction, e.g. 5.9 becomes 5.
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
        /// Marked IsNotField, so the caller must fill this in after loading. It stays 0 until set.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public int CanBackCount { get; set; }
        /// <summary>
        /// Readable form of CanBackCount. It reads 0 units until CanBackCount is assigned.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string CanBackCountRemark
        {
            get
            {
                return StockCountTool.GetCountRemark(this, CanBackCount);
            }
        }

        /// <summary>
        /// 库存批号ID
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
        /// 库存ID
        /// </summary>
        public string StockMainId { get; set; }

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
        /// 药品剂型编码
        /// </summary>
        public string DrugQualityCode { get; set; }

        /// <summary>
        /// 药品剂型
        /// </summary>
        public string DrugQualityName { get; set; }

        /// <summary>
        /// 药品规格
        /// </summary>
        public string Specs { get; set; }

        /// <summary>
        /// 基本单位数量
        /// </summary>
        public int PackCount { get; set; }

        /// <summary>
        /// 药品基本单位
        /// </summary>
        public string PackUnit { get; set; }

        /// <summary>
        /// 药品最小单位
        /// </summary>
        public string MinUnit { get; set; }

        /// <summary>
        /// 药品最小单位用量
        /// </summary>
        public decimal MinDosage { get; set; }

        /// <summary>
        /// 药品最小用量单位
        /// </summary>
        public string DosageUnit { get; set; }

        /// <summary>
        /// 药品制剂
        /// </summary>
        public string DosageFormName { get; set; }

        /// <summary>
        /// 药品条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 国家药品上市许可
        /// </summary>
        public string NMPN { get; set; }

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
        /// 药品厂家ID
        /// </summary>
        public string FactoryId { get; set; }

        /// <summary>
        /// 药品厂家名称
        /// </summary>
        public string FactoryName { get; set; }

        /// <summary>
        /// 库存批号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? ProductionDate { get; set; }

        /// <summary>
        /// 药品失效期
        /// </summary>
        public DateTime ValidDate { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public string SupplierId { get; set; }


        /// <summary>
        /// 零售库存数(药品最小单位)
        /// </summary>
        public decimal StockCount { get; set; }

        /// <summary>
        /// 基本库存数(药品基本单位)
        /// </summary>
        public decimal StockCountMain { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool IsValid { get; set; }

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
    }
}

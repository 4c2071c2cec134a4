/*
 * Maps one stock-detail row (drug, department, batch, prices and stock count) to an object whose
 * persisted properties record each accepted change for the ORM. Each persisted setter passes the
 * column name, old value and new value to OnPropertyChanged, stores the value only if that call
 * returns true, and then calls SetFieldChanged to mark the column as modified. The CN constants
 * supply the column names for both those calls and the EntityAttribute declarations, with ordinals
 * 0 to 30 in declaration order. Three properties marked IsNotField are computed from persisted
 * ones on every read: a count remark built by StockCountTool and two prices per minimum unit.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// Implements IStockCountConvert, as do VSto_Check_Detail, VSto_InBackRecord and VSto_Record;
    /// each of those likewise passes itself and a count to StockCountTool.GetCountRemark.
    /// </summary>
    public class Sto_Stock_Detail : EntityBase, IStockCountConvert
    {
        #region 字段名称

        /// <summary>
        /// 库存明细ID
        /// </summary>
        public const string CNId = "Id";

        /// <summary>
        /// 库存 1住院库  2药剂科库  3药库
        /// </summary>
        public const string CNStoType = "StoType";

        /// <summary>
        /// 医院编码
        /// </summary>
        public const string CNHosId = "HosId";

        /// <summary>
        /// 科室编码
        /// </summary>
        public const string CNDeptId = "DeptId";

        /// <summary>
        /// 科室名称
        /// </summary>
        public const string CNDeptName = "DeptName";

        /// <summary>
        /// 关联主表ID
        /// </summary>
        public const string CNStockMainId = "StockMainId";

        /// <summary>
        /// 药品ID
        /// </summary>
        public const string CNDrugId = "DrugId";

        /// <summary>
        /// 包装换算系数
        /// </summary>
        public const string CNPackCount = "PackCount";

        /// <summary>
        /// 包装单位
        /// </summary>
        public const string CNPackUnit = "PackUnit";

        /// <summary>
        /// 药品规格
        /// </summary>
        public const string CNMinUnit = "MinUnit";

        /// <summary>
        /// 采购价
        /// </summary>
        public const string CNBuyPrice = "BuyPrice";

        /// <summary>
        /// 销售价
        /// </summary>
        public const string CNSellPrice = "SellPrice";

        /// <summary>
        /// 是否最小单位价
        /// </summary>
        public const string CNIsMinPrice = "IsMinPrice";

        /// <summary>
        /// 生产厂家编码
        /// </summary>
        public const string CNFactoryId = "FactoryId";

        /// <summary>
        /// 生产厂家名称
        /// </summary>
        public const string CNFactoryName = "FactoryName";

        /// <summary>
        /// 供应商（入库生效）
        /// </summary>
        public const string CNSupplierId = "SupplierId";

        /// <summary>
        /// 供应商名称（入库生效）
        /// </summary>
        public const string CNSupplierName = "SupplierName";

        /// <summary>
        /// 供应商批发单号（入库生效）
        /// </summary>
        public const string CNSupplierBNo = "SupplierBNo";

        /// <summary>
        /// 生产日期
        /// </summary>
        public const string CNProductionDate = "ProductionDate";

        /// <summary>
        /// 有效期
        /// </summary>
        public const string CNValidDate = "ValidDate";

        /// <summary>
        /// 批次号
        /// </summary>
        public const string CNBatchNo = "BatchNo";

        /// <summary>
        /// 库存数
        /// </summary>
        public const string CNStockCount = "StockCount";

        /// <summary>
        /// 是否有效（有效期内）
        /// </summary>
        public const string CNIsValid = "IsValid";

        /// <summary>
        /// 记录类型
        /// </summary>
        public const string CNRecordType = "RecordType";

        /// <summary>
        /// 备注
        /// </summary>
        public const string CNRemark = "Remark";

        /// <summary>
        /// 出库日期
        /// </summary>
        public const string CNAddTime = "AddTime";

        /// <summary>
        /// 操作人编码
        /// </summary>
        public const string CNAddUserId = "AddUserId";

        /// <summary>
        /// 操作机器名
        /// </summary>
        public const string CNAddHost = "AddHost";

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public const string CNLastTime = "LastTime";

        /// <summary>
        /// LastHost
        /// </summary>
        public const string CNLastHost = "LastHost";

        /// <summary>
        /// LastUserId
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        #endregion
        #region 构造方法


        #endregion
        #region 属性

        /// <summary>
        /// 库存数说明
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockCountRemark
        {
            // Computed on every read and never persisted, so it always reflects the current
            // StockCount and the other fields StockCountTool reads from this object.
            get
            {
                // StockCount is a decimal, and the explicit int cast truncates toward zero before
                // formatting, so 12.7 is described as 12 and -3.9 as -3. A value outside the int
                // range makes the cast throw OverflowException.
                return StockCountTool.GetCountRemark(this, (int)StockCount);
            }
        }

        /// <summary>
        /// 单位销售价
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal SellPriceMin
        {
            // Price of one minimum unit, derived from the stored SellPrice and never persisted.
            get
            {
                // When IsMinPrice is true, SellPrice is already per minimum unit and is returned
                // unchanged. Otherwise it is divided by PackCount, so SellPrice 24 with PackCount
                // 12 gives 2. In that branch a PackCount of 0 makes the decimal division throw
                // DivideByZeroException, so reads need a nonzero PackCount.
                if (IsMinPrice)
                    return SellPrice;
                else
                    return SellPrice / PackCount;
            }
        }
        /// <summary>
        /// 单位采购价
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal BuyPriceMin
        {
            // Same rule as SellPriceMin, applied to BuyPrice. It is returned as is when IsMinPrice
            // is true and otherwise divided by PackCount, so 18.00 with PackCount 6 gives 3.00.
            // The same nonzero-PackCount precondition holds.
            get
            {
                if (IsMinPrice)
                    return BuyPrice;
                else
                    return BuyPrice / PackCount;
            }
        }

        /// <summary>
        /// Backing field. Every persisted property below follows the same pattern, so writing a
        /// backing field directly skips both OnPropertyChanged and SetFieldChanged, and the column
        /// is not marked as changed.
        /// </summary>
        private string _Id;
        /// <summary>
        /// 库存明细ID
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            // OnPropertyChanged runs before the assignment so that it receives the current value
            // as the old value. Moving the assignment first would hand it the new value twice.
            set
            {
                // A false result ends the setter, leaving both the field and its changed mark as
                // they were.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // Called only after the new value is stored, so the mark never precedes the value
                // it refers to.
                SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// The setter holds no range check of its own for the listed store types; any check would
        /// have to come from OnPropertyChanged.
        /// </summary>
        private int _StoType;
        /// <summary>
        /// 库存 1住院库  2药剂科库  3药库
        /// </summary>
        [EntityAttribute(CNStoType, 1, true)]
        public int StoType
        {
            get { return _StoType; }
            set
            {
                if (!OnPropertyChanged(CNStoType, _StoType, value)) return;
                _StoType = value;
                SetFieldChanged(CNStoType);
            }
        }

        private string _HosId;
        /// <summary>
        /// 医院编码
        /// </summary>
        [EntityAttribute(CNHosId, 2, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        private string _DeptId;
        /// <summary>
        /// 科室编码
        /// </summary>
        [EntityAttribute(CNDeptId, 3, true)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value)) return;
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }

        private string _DeptName;
        /// <summary>
        /// 科室名称
        /// </summary>
        [EntityAttribute(CNDeptName, 4, false)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value)) return;
                _DeptName = value;
                SetFieldChanged(CNDeptName);
            }
        }

        /// <summary>
        /// Links this row to its main stock record by id; Sto_VirtualStockAction carries a column
        /// with the same name.
        /// </summary>
        private string _StockMainId;
        /// <summary>
        /// 关联主表ID
        /// </summary>
        [EntityAttribute(CNStockMainId, 5, true)]
        public string StockMainId
        {
            get { return _StockMainId; }
            set
            {
                if (!OnPropertyChanged(CNStockMainId, _StockMainId, value)) return;
                _StockMainId = value;
                SetFieldChanged(CNStockMainId);
            }
        }

        private string _DrugId;
        /// <summary>
        /// 药品ID
        /// </summary>
        [EntityAttribute(CNDrugId, 6, true)]
        public string DrugId
        {
            get { return _DrugId; }
            set
            {
                if (!OnPropertyChanged(CNDrugId, _DrugId, value)) return;
                _DrugId = value;
                SetFieldChanged(CNDrugId);
            }
        }

        /// <summary>
        /// Number of minimum units per pack. Besides being stored, it is the divisor in
        /// SellPriceMin and BuyPriceMin whenever IsMinPrice is false, so 0 there makes those
        /// getters throw.
        /// </summary>
        private int _PackCount;
        /// <summary>
        /// 包装换算系数
        /// </summary>
        [EntityAttribute(CNPackCount, 7, true)]
        public int PackCount
        {
            get { return _PackCount; }
            set
            {
                if (!OnPropertyChanged(CNPackCount, _PackCount, value)) return;
                _PackCount = value;
                SetFieldChanged(CNPackCount);
            }
        }

        private string _PackUnit;
        /// <summary>
        /// 包装单位
        /// </summary>
        [EntityAttribute(CNPackUnit, 8, true)]
        public string PackUnit
        {
            get { return _PackUnit; }
            set
            {
                if (!OnPropertyChanged(CNPackUnit, _PackUnit, value)) return;
                _PackUnit = value;
                SetFieldChanged(CNPackUnit);
            }
        }

        private string _MinUnit;
        /// <summary>
        /// 药品规格
        /// </summary>
        [EntityAttribute(CNMinUnit, 9, true)]
        public string MinUnit
        {
            get { return _MinUnit; }
            set
            {
                if (!OnPropertyChanged(CNMinUnit, _MinUnit, value)) return;
                _MinUnit = value;
                SetFieldChanged(CNMinUnit);
            }
        }

        /// <summary>
        /// Stored exactly as given. IsMinPrice decides whether the value is a pack price or a
        /// minimum-unit price, and BuyPriceMin reads it to normalize to one minimum unit.
        /// </summary>
        private decimal _BuyPrice;
        /// <summary>
        /// 采购价
        /// </summary>
        [EntityAttribute(CNBuyPrice, 10, true)]
        public decimal BuyPrice
        {
            get { return _BuyPrice; }
            set
            {
                if (!OnPropertyChanged(CNBuyPrice, _BuyPrice, value)) return;
                _BuyPrice = value;
                SetFieldChanged(CNBuyPrice);
            }
        }

        /// <summary>
        /// Read by SellPriceMin, which divides it by PackCount unless IsMinPrice is true.
        /// </summary>
        private decimal _SellPrice;
        /// <summary>
        /// 销售价
        /// </summary>
        [EntityAttribute(CNSellPrice, 11, true)]
        public decimal SellPrice
        {
            get { return _SellPrice; }
            set
            {
                if (!OnPropertyChanged(CNSellPrice, _SellPrice, value)) return;
                _SellPrice = value;
                SetFieldChanged(CNSellPrice);
            }
        }

        /// <summary>
        /// Selects the branch in SellPriceMin and BuyPriceMin. True means both stored prices are
        /// already per minimum unit and no division by PackCount happens.
        /// </summary>
        private bool _IsMinPrice;
        /// <summary>
        /// 是否最小单位价
        /// </summary>
        [EntityAttribute(CNIsMinPrice, 12, true)]
        public bool IsMinPrice
        {
            get { return _IsMinPrice; }
            set
            {
                if (!OnPropertyChanged(CNIsMinPrice, _IsMinPrice, value)) return;
                _IsMinPrice = value;
                SetFieldChanged(CNIsMinPrice);
            }
        }

        private string _FactoryId;
        /// <summary>
        /// 生产厂家编码
        /// </summary>
        [EntityAttribute(CNFactoryId, 13, true)]
        public string FactoryId
        {
            get { return _FactoryId; }
            set
            {
                if (!OnPropertyChanged(CNFactoryId, _FactoryId, value)) return;
                _FactoryId = value;
                SetFieldChanged(CNFactoryId);
            }
        }

        private string _FactoryName;
        /// <summary>
        /// 生产厂家名称
        /// </summary>
        [EntityAttribute(CNFactoryName, 14, true)]
        public string FactoryName
        {
            get { return _FactoryName; }
            set
            {
                if (!OnPropertyChanged(CNFactoryName, _FactoryName, value)) return;
                _FactoryName = value;
                SetFieldChanged(CNFactoryName);
            }
        }

        /// <summary>
        /// SupplierId, SupplierName and SupplierBNo are declared with false as the third
        /// EntityAttribute argument. So are DeptName, ProductionDate, Remark and every Add/Last
        /// column except AddTime; the setter pattern is identical either way.
        /// </summary>
        private string _SupplierId;
        /// <summary>
        /// 供应商（入库生效）
        /// </summary>
        [EntityAttribute(CNSupplierId, 15, false)]
        public string SupplierId
        {
            get { return _SupplierId; }
            set
            {
                if (!OnPropertyChanged(CNSupplierId, _SupplierId, value)) return;
                _SupplierId = value;
                SetFieldChanged(CNSupplierId);
            }
        }

        private string _SupplierName;
        /// <summary>
        /// 供应商名称（入库生效）
        /// </summary>
        [EntityAttribute(CNSupplierName, 16, false)]
        public string SupplierName
        {
            get { return _SupplierName; }
            set
            {
                if (!OnPropertyChanged(CNSupplierName, _SupplierName, value)) return;
                _SupplierName = value;
                SetFieldChanged(CNSupplierName);
            }
        }

        private string _SupplierBNo;
        /// <summary>
        /// 供应商批发单号（入库生效）
        /// </summary>
        [EntityAttribute(CNSupplierBNo, 17, false)]
        public string SupplierBNo
        {
            get { return _SupplierBNo; }
            set
            {
                if (!OnPropertyChanged(CNSupplierBNo, _SupplierBNo, value)) return;
                _SupplierBNo = value;
                SetFieldChanged(CNSupplierBNo);
            }
        }

        /// <summary>
        /// Nullable, so a row may carry no production date. ValidDate below is a non-nullable
        /// DateTime and holds DateTime.MinValue until assigned.
        /// </summary>
        private DateTime? _ProductionDate;
        /// <summary>
        /// 生产日期
        /// </summary>
        [EntityAttribute(CNProductionDate, 18, false)]
        public DateTime? ProductionDate
        {
            get { return _ProductionDate; }
            set
            {
                if (!OnPropertyChanged(CNProductionDate, _ProductionDate, value)) return;
                _ProductionDate = value;
                SetFieldChanged(CNProductionDate);
            }
        }

        /// <summary>
        /// Nothing in this class derives IsValid from ValidDate; setting one leaves the other
        /// unchanged, and each goes through its own setter.
        /// </summary>
        private DateTime _ValidDate;
        /// <summary>
        /// 有效期
        /// </summary>
        [EntityAttribute(CNValidDate, 19, true)]
        public DateTime ValidDate
        {
            get { return _ValidDate; }
            set
            {
                if (!OnPropertyChanged(CNValidDate, _ValidDate, value)) return;
                _ValidDate = value;
                SetFieldChanged(CNValidDate);
            }
        }

        private string _BatchNo;
        /// <summary>
        /// 批次号
        /// </summary>
        [EntityAttribute(CNBatchNo, 20, true)]
        public string BatchNo
        {
            get { return _BatchNo; }
            set
            {
                if (!OnPropertyChanged(CNBatchNo, _BatchNo, value)) return;
                _BatchNo = value;
                SetFieldChanged(CNBatchNo);
            }
        }

        /// <summary>
        /// Decimal, so fractional quantities are stored as given. Only StockCountRemark truncates
        /// it, when it casts to int.
        /// </summary>
        private decimal _StockCount;
        /// <summary>
        /// 库存数
        /// </summary>
        [EntityAttribute(CNStockCount, 21, true)]
        public decimal StockCount
        {
            get { return _StockCount; }
            set
            {
                if (!OnPropertyChanged(CNStockCount, _StockCount, value)) return;
                _StockCount = value;
                SetFieldChanged(CNStockCount);
            }
        }

        private bool _IsValid;
        /// <summary>
        /// 是否有效（有效期内）
        /// </summary>
        [EntityAttribute(CNIsValid, 22, true)]
        public bool IsValid
        {
            get { return _IsValid; }
            set
            {
                if (!OnPropertyChanged(CNIsValid, _IsValid, value)) return;
                _IsValid = value;
                SetFieldChanged(CNIsValid);
            }
        }

        /// <summary>
        /// Stored as a plain int; this class defines no named values for it.
        /// </summary>
        private int _RecordType;
        /// <summary>
        /// 记录类型
        /// </summary>
        [EntityAttribute(CNRecordType, 23, true)]
        public int RecordType
        {
            get { return _RecordType; }
            set
            {
                if (!OnPropertyChanged(CNRecordType, _RecordType, value)) return;
                _RecordType = value;
                SetFieldChanged(CNRecordType);
            }
        }

        private string _Remark;
        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute(CNRemark, 24, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        /// <summary>
        /// Non-nullable like ValidDate, whereas LastTime below is nullable, so a row can exist
        /// without any recorded last modification.
        /// </summary>
        private DateTime _AddTime;
        /// <summary>
        /// 出库日期
        /// </summary>
        [EntityAttribute(CNAddTime, 25, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        private string _AddUserId;
        /// <summary>
        /// 操作人编码
        /// </summary>
        [EntityAttribute(CNAddUserId, 26, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        private string _AddHost;
        /// <summary>
        /// 操作机器名
        /// </summary>
        [EntityAttribute(CNAddHost, 27, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        private DateTime? _LastTime;
        /// <summary>
        /// 最后修改时间
        /// </summary>
        [EntityAttribute(CNLastTime, 28, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        private string _LastHost;
        /// <summary>
        /// LastHost
        /// </summary>
        [EntityAttribute(CNLastHost, 29, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>
        /// Last persisted column at ordinal 30. It matches the thirty-one CN constants declared
        /// above, counted from CNId at ordinal 0.
        /// </summary>
        private string _LastUserId;
        /// <summary>
        /// LastUserId
        /// </summary>
        [EntityAttribute(CNLastUserId, 30, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion
    }
}

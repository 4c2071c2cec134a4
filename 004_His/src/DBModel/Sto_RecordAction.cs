/*
 * Holds one stock-movement record for a drug as a mapped entity. Each column name is a string
 * constant, and each property pairs a private backing field with an EntityAttribute that carries
 * that name and a column ordinal. Every setter runs the same steps: it calls the base-class
 * OnPropertyChanged with the column name, the old value and the new value, and returns without
 * storing anything if that call returns false. Otherwise it stores the value and calls
 * SetFieldChanged with the same name. Writing a backing field directly skips both calls, and
 * getters return the backing field unchanged.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 药品记录（基于事务业务库表）
    /// </summary>
    public class Sto_RecordAction:EvtaVia.ORM.Entitys.EntityBase, IStockCountConvert
    {
        #region ModelConst

        /// <summary>
        /// Id
        /// </summary>
        public const string CNId = "Id"; 
        /// <summary>
        /// 医院Id
        /// </summary>
        public const string CNHosId = "HosId"; 

        /// <summary>
        /// 库存操作类型
        /// 0=入库，1=出库，2库存盘点，3：库存过程
        /// </summary>
        public const string CNRecordType = "RecordType"; 
        /// <summary>
        /// 库存操作类型
        /// </summary>
        public const string CNRecordTypeName = "RecordTypeName"; 

        /// <summary>
        /// 业务单据主表Id
        /// </summary>
        public const string CNBMainId = "BMainId"; 
        /// <summary>
        /// 业务单据子表Id
        /// </summary>
        public const string CNBDetailId = "BDetailId"; 
        /// <summary>
        /// 业务单据编号
        /// （从业务单据带过来，此字段用于唯一性判断--）
        /// </summary>
        public const string CNBNo = "BNo"; 

        /// <summary>
        /// 库存发生对方科室Id
        /// （如：调库时的调出科室）
        /// </summary>
        public const string CNDeptIdFrom = "DeptIdFrom"; 
        /// <summary>
        /// 库存操作科室Id
        /// （操作的当前科室）
        /// </summary>
        public const string CNDeptId = "DeptId"; 
        /// <summary>
        /// 库存操作科室名称
        /// </summary>
        public const string CNDeptName = "DeptName"; 

        /// <summary>
        /// 库存主表Id
        /// </summary>
        public const string CNStockMainId = "StockMainId"; 
        /// <summary>
        /// 库存子表Id
        /// </summary>
        public const string CNStockDetailId = "StockDetailId"; 

        /// <summary>
        /// 药品Id
        /// </summary>
        public const string CNDrugId = "DrugId"; 
        /// <summary>
        /// 药品代码
        /// </summary>
        public const string CNDrugCode = "DrugCode"; 
        /// <summary>
        /// 医嘱项目编码
        /// </summary>
        public const string CNMICode = "MICode"; 
        /// <summary>
        /// 药品名称
        /// </summary>
        public const string CNDrugName = "DrugName"; 
        /// <summary>
        /// 规格
        /// </summary>
        public const string CNSpecs = "Specs"; 
        /// <summary>
        /// 换算系数
        /// </summary>
        public const string CNPackCount = "PackCount"; 
        /// <summary>
        /// 包装单位
        /// </summary>
        public const string CNPackUnit = "PackUnit"; 
        /// <summary>
        /// 最小单位
        /// </summary>
        public const string CNMinUnit = "MinUnit"; 

        /// <summary>
        /// 进价（最小单位）
        /// </summary>
        public const string CNBuyPrice = "BuyPrice"; 
        /// <summary>
        /// 零售价（最小单位）
        /// </summary>
        public const string CNSellPrice = "SellPrice"; 
        /// <summary>
        /// 是否按最小价格计价
        /// </summary>
        public const string CNIsMinPrice = "IsMinPrice"; 
        /// <summary>
        /// 库存操作数量（最小单位）
        /// </summary>
        public const string CNCount = "Count"; 

        /// <summary>
        /// 生产厂家Id
        /// （药品生产厂家）
        /// </summary>
        public const string CNFactoryId = "FactoryId"; 
        /// <summary>
        /// 生产厂家名称
        /// </summary>
        public const string CNFactoryName = "FactoryName"; 
        /// <summary>
        /// 库存供应商Id
        /// （药品供应商）
        /// </summary>
        public const string CNSupplierId = "SupplierId"; 
        /// <summary>
        /// Like every CN constant, this string is passed both to EntityAttribute and to the
        /// OnPropertyChanged and SetFieldChanged calls of its property. Changing a constant's value
        /// therefore changes the name under which both the mapping and the change tracking see that
        /// property.
        /// </summary>
        public const string CNSupplierName = "SupplierName"; 
        /// <summary>
        /// 供应商出库单号
        /// </summary>
        public const string CNSupplierBNo = "SupplierBNo"; 
        /// <summary>
        /// 生产日期
        /// </summary>
        public const string CNProductionDate = "ProductionDate"; 
        /// <summary>
        /// 有效日期
        /// </summary>
        public const string CNValidDate = "ValidDate"; 
        /// <summary>
        /// 批次号
        /// </summary>
        public const string CNBatchNo = "BatchNo"; 

        /// <summary>
        /// 追溯码组合字符串
        /// </summary>
        public const string CNTraceCodes = "TraceCodes"; 
        /// <summary>
        /// 组合在追溯码串中的追溯码数量
        /// </summary>
        public const string CNTraceCodeCount = "TraceCodeCount"; 
        /// <summary>
        /// 追溯码对应数量拆分方式
        /// 0=一一对应
        /// 1=平均分配
        /// </summary>
        public const string CNTraceCodeSplitType = "TraceCodeSplitType"; 

        /// <summary>
        /// 扩展字符串01
        /// </summary>
        public const string CNEx01 = "Ex01"; 
        /// <summary>
        /// 扩展字符串02
        /// </summary>
        public const string CNEx02 = "Ex02"; 
        /// <summary>
        /// 扩展字符串03
        /// </summary>
        public const string CNEx03 = "Ex03"; 
        /// <summary>
        /// 扩展字符串04
        /// </summary>
        public const string CNEx04 = "Ex04"; 

        /// <summary>
        /// 用于单据的操作标志位
        ///  -- 对单据进行了相关操作后设置为True
        /// </summary>
        public const string CNIsAction = "IsAction"; 
        /// <summary>
        /// 操作员
        /// </summary>
        public const string CNOperator = "Operator"; 
        /// <summary>
        /// 添加时间
        /// </summary>
        public const string CNAddTime = "AddTime"; 
        /// <summary>
        /// 添加人用户Id
        /// </summary>
        public const string CNAddUserId = "AddUserId"; 
        /// <summary>
        /// 添加人主机名
        /// </summary>
        public const string CNAddHost = "AddHost"; 

        #endregion

        #region Model

        /// <summary>
        /// Backing field for the record key, null on a new instance until assigned. Id is the only
        /// property whose EntityAttribute sets IsPrimaryKey = true, and it holds ordinal 0. The
        /// ordinals then rise by one per property in declaration order.
        /// </summary>
        private string _Id;
        /// <summary>
        /// Id
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Returns the stored field as is; no default is substituted when it is still null.
            get { return _Id; }
            set
            {
                // The hook must run before the assignment, because it receives the old value that
                // is still in _Id alongside the proposed one. A false result leaves both the field
                // and its changed mark untouched.
                if (!this.OnPropertyChanged(CNId, this._Id, value)) return;
                _Id = value;
                // The field is marked only after the value has actually been written, so a
                // rejected change never shows up as changed. Every setter below repeats this exact
                // order, and a new property should copy it.
                this.SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// Hospital Id string at ordinal 1. Like Id, its attribute passes true as the third
        /// argument, whereas descriptive columns such as RecordTypeName pass false.
        /// </summary>
        private string _HosId;
        /// <summary>
        /// 医院Id
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                // Same guard as in Id; with reference-typed strings, both old and new values may
                // be null here.
                if (!this.OnPropertyChanged(CNHosId, this._HosId, value)) return;
                _HosId = value;
                this.SetFieldChanged(CNHosId);
            }
        }

        /// <summary>
        /// Operation kind stored as a plain int. The setter applies no range check of its own, so
        /// any int that OnPropertyChanged accepts is stored, including values outside the
        /// documented 0 to 3. A new instance starts at 0, the value documented for stock-in.
        /// </summary>
        private int _RecordType;
        /// <summary>
        /// 库存操作类型
        /// 0=入库，1=出库，2库存盘点，3：库存过程
        /// </summary>
        [EntityAttribute(CNRecordType, 2, true)]
        public int RecordType
        {
            get { return _RecordType; }
            set
            {
                // The hook receives the current int and the proposed int, so it sees the
                // transition, for example from 0 to 1.
                if (!this.OnPropertyChanged(CNRecordType, this._RecordType, value)) return;
                _RecordType = value;
                this.SetFieldChanged(CNRecordType);
            }
        }

        /// <summary>
        /// Display text for the operation kind, kept in its own column. Nothing in this class
        /// derives it from RecordType, so setting one does not update the other, and callers have
        /// to set both.
        /// </summary>
        private string _RecordTypeName;
        /// <summary>
        /// 库存操作类型
        /// </summary>
        [EntityAttribute(CNRecordTypeName, 3, false)]
        public string RecordTypeName
        {
            get { return _RecordTypeName; }
            set
            {
                if (!this.OnPropertyChanged(CNRecordTypeName, this._RecordTypeName, value)) return;
                _RecordTypeName = value;
                this.SetFieldChanged(CNRecordTypeName);
            }
        }

        /// <summary>
        /// Header Id of the originating business document. Its attribute passes true as the third
        /// argument, unlike BDetailId just below, which passes false.
        /// </summary>
        private string _BMainId;
        /// <summary>
        /// 业务单据主表Id
        /// </summary>
        [EntityAttribute(CNBMainId, 4, true)]
        public string BMainId
        {
            get { return _BMainId; }
            set
            {
                if (!this.OnPropertyChanged(CNBMainId, this._BMainId, value)) return;
                _BMainId = value;
                this.SetFieldChanged(CNBMainId);
            }
        }

        /// <summary>
        /// Detail-row Id of the originating business document; on a new instance it is null until
        /// set.
        /// </summary>
        private string _BDetailId;
        /// <summary>
        /// 业务单据子表Id
        /// </summary>
        [EntityAttribute(CNBDetailId, 5, false)]
        public string BDetailId
        {
            get { return _BDetailId; }
            set
            {
                if (!this.OnPropertyChanged(CNBDetailId, this._BDetailId, value)) return;
                _BDetailId = value;
                this.SetFieldChanged(CNBDetailId);
            }
        }

        /// <summary>
        /// Business document number carried over from the source document. The doc comment says it
        /// is used for uniqueness checks, but this class performs no such check; it only stores
        /// whatever string the setter accepts.
        /// </summary>
        private string _BNo;
        /// <summary>
        /// 业务单据编号
        /// （从业务单据带过来，此字段用于唯一性判断--）
        /// </summary>
        [EntityAttribute(CNBNo, 6, true)]
        public string BNo
        {
            get { return _BNo; }
            set
            {
                if (!this.OnPropertyChanged(CNBNo, this._BNo, value)) return;
                _BNo = value;
                this.SetFieldChanged(CNBNo);
            }
        }

        /// <summary>
        /// Counterparty department, as opposed to DeptId, which is the department performing the
        /// operation. For example, in a transfer from department A recorded at department B, this
        /// holds A while DeptId holds B, as the doc comments describe.
        /// </summary>
        private string _DeptIdFrom;
        /// <summary>
        /// 库存发生对方科室Id
        /// （如：调库时的调出科室）
        /// </summary>
        [EntityAttribute(CNDeptIdFrom, 7, false)]
        public string DeptIdFrom
        {
            get { return _DeptIdFrom; }
            set
            {
                if (!this.OnPropertyChanged(CNDeptIdFrom, this._DeptIdFrom, value)) return;
                _DeptIdFrom = value;
                this.SetFieldChanged(CNDeptIdFrom);
            }
        }

        /// <summary>
        /// The department performing the operation; its attribute passes true, while DeptIdFrom
        /// passes false.
        /// </summary>
        private string _DeptId;
        /// <summary>
        /// 库存操作科室Id
        /// （操作的当前科室）
        /// </summary>
        [EntityAttribute(CNDeptId, 8, true)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                if (!this.OnPropertyChanged(CNDeptId, this._DeptId, value)) return;
                _DeptId = value;
                this.SetFieldChanged(CNDeptId);
            }
        }

        /// <summary>
        /// The department name is stored on the record rather than looked up from DeptId. It keeps
        /// whatever text was last set, even if the two no longer agree.
        /// </summary>
        private string _DeptName;
        /// <summary>
        /// 库存操作科室名称
        /// </summary>
        [EntityAttribute(CNDeptName, 9, false)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (!this.OnPropertyChanged(CNDeptName, this._DeptName, value)) return;
                _DeptName = value;
                this.SetFieldChanged(CNDeptName);
            }
        }

        /// <summary>
        /// Stock header Id; together with StockDetailId it ties this movement to a stock entry, and
        /// both attributes pass true.
        /// </summary>
        private string _StockMainId;
        /// <summary>
        /// 库存主表Id
        /// </summary>
        [EntityAttribute(CNStockMainId, 10, true)]
        public string StockMainId
        {
            get { return _StockMainId; }
            set
            {
                if (!this.OnPropertyChanged(CNStockMainId, this._StockMainId, value)) return;
                _StockMainId = value;
                this.SetFieldChanged(CNStockMainId);
            }
        }

        /// <summary>
        /// Stock detail Id at ordinal 11, declared with the same guard-store-mark setter as the
        /// others.
        /// </summary>
        private string _StockDetailId;
        /// <summary>
        /// 库存子表Id
        /// </summary>
        [EntityAttribute(CNStockDetailId, 11, true)]
        public string StockDetailId
        {
            get { return _StockDetailId; }
            set
            {
                if (!this.OnPropertyChanged(CNStockDetailId, this._StockDetailId, value)) return;
                _StockDetailId = value;
                this.SetFieldChanged(CNStockDetailId);
            }
        }

        /// <summary>
        /// Drug Id; its attribute passes true, while the descriptive drug columns that follow
        /// (code, MI code, name, specs) pass false.
        /// </summary>
        private string _DrugId;
        /// <summary>
        /// 药品Id
        /// </summary>
        [EntityAttribute(CNDrugId, 12, true)]
        public string DrugId
        {
            get { return _DrugId; }
            set
            {
                if (!this.OnPropertyChanged(CNDrugId, this._DrugId, value)) return;
                _DrugId = value;
                this.SetFieldChanged(CNDrugId);
            }
        }

        /// <summary>
        /// Drug code stored as a copy on the record; it only changes through this setter.
        /// </summary>
        private string _DrugCode;
        /// <summary>
        /// 药品代码
        /// </summary>
        [EntityAttribute(CNDrugCode, 13, false)]
        public string DrugCode
        {
            get { return _DrugCode; }
            set
            {
                if (!this.OnPropertyChanged(CNDrugCode, this._DrugCode, value)) return;
                _DrugCode = value;
                this.SetFieldChanged(CNDrugCode);
            }
        }

        /// <summary>
        /// Order-item code stored alongside the drug code; nothing here links or validates the two.
        /// </summary>
        private string _MICode;
        /// <summary>
        /// 医嘱项目编码
        /// </summary>
        [EntityAttribute(CNMICode, 14, false)]
        public string MICode
        {
            get { return _MICode; }
            set
            {
                if (!this.OnPropertyChanged(CNMICode, this._MICode, value)) return;
                _MICode = value;
                this.SetFieldChanged(CNMICode);
            }
        }

        /// <summary>
        /// Drug name copied onto the record, so it keeps the text that was set at the time it was
        /// written.
        /// </summary>
        private string _DrugName;
        /// <summary>
        /// 药品名称
        /// </summary>
        [EntityAttribute(CNDrugName, 15, false)]
        public string DrugName
        {
            get { return _DrugName; }
            set
            {
                if (!this.OnPropertyChanged(CNDrugName, this._DrugName, value)) return;
                _DrugName = value;
                this.SetFieldChanged(CNDrugName);
            }
        }

        /// <summary>
        /// Specification text, free-form; no format is enforced.
        /// </summary>
        private string _Specs;
        /// <summary>
        /// 规格
        /// </summary>
        [EntityAttribute(CNSpecs, 16, false)]
        public string Specs
        {
            get { return _Specs; }
            set
            {
                if (!this.OnPropertyChanged(CNSpecs, this._Specs, value)) return;
                _Specs = value;
                this.SetFieldChanged(CNSpecs);
            }
        }

        /// <summary>
        /// Conversion factor between PackUnit and MinUnit, stored as an int. It is 0 on a new
        /// instance and the setter accepts 0 or negative values, so code converting by this factor
        /// cannot assume it is positive. For example, with PackCount 10, a Count of 25 minimum
        /// units corresponds to 2.5 packs.
        /// </summary>
        private int _PackCount;
        /// <summary>
        /// 换算系数
        /// </summary>
        [EntityAttribute(CNPackCount, 17, true)]
        public int PackCount
        {
            get { return _PackCount; }
            set
            {
                if (!this.OnPropertyChanged(CNPackCount, this._PackCount, value)) return;
                _PackCount = value;
                this.SetFieldChanged(CNPackCount);
            }
        }

        /// <summary>
        /// Package unit label paired with PackCount; it is a free string with no link to MinUnit
        /// enforced here.
        /// </summary>
        private string _PackUnit;
        /// <summary>
        /// 包装单位
        /// </summary>
        [EntityAttribute(CNPackUnit, 18, false)]
        public string PackUnit
        {
            get { return _PackUnit; }
            set
            {
                if (!this.OnPropertyChanged(CNPackUnit, this._PackUnit, value)) return;
                _PackUnit = value;
                this.SetFieldChanged(CNPackUnit);
            }
        }

        /// <summary>
        /// Minimum unit label. Count and both prices are documented in this unit, so it names the
        /// unit those numbers are measured in.
        /// </summary>
        private string _MinUnit;
        /// <summary>
        /// 最小单位
        /// </summary>
        [EntityAttribute(CNMinUnit, 19, false)]
        public string MinUnit
        {
            get { return _MinUnit; }
            set
            {
                if (!this.OnPropertyChanged(CNMinUnit, this._MinUnit, value)) return;
                _MinUnit = value;
                this.SetFieldChanged(CNMinUnit);
            }
        }

        /// <summary>
        /// Purchase price per minimum unit, stored as a decimal. For example, a movement with Count
        /// 25 and BuyPrice 0.40 has a cost of 25 × 0.40 = 10.00, although this class stores the
        /// parts and computes no total.
        /// </summary>
        private decimal _BuyPrice;
        /// <summary>
        /// 进价（最小单位）
        /// </summary>
        [EntityAttribute(CNBuyPrice, 20, true)]
        public decimal BuyPrice
        {
            get { return _BuyPrice; }
            set
            {
                if (!this.OnPropertyChanged(CNBuyPrice, this._BuyPrice, value)) return;
                _BuyPrice = value;
                this.SetFieldChanged(CNBuyPrice);
            }
        }

        /// <summary>
        /// Retail price per minimum unit. It is independent of BuyPrice, and nothing here requires
        /// it to be higher or lower.
        /// </summary>
        private decimal _SellPrice;
        /// <summary>
        /// 零售价（最小单位）
        /// </summary>
        [EntityAttribute(CNSellPrice, 21, true)]
        public decimal SellPrice
        {
            get { return _SellPrice; }
            set
            {
                if (!this.OnPropertyChanged(CNSellPrice, this._SellPrice, value)) return;
                _SellPrice = value;
                this.SetFieldChanged(CNSellPrice);
            }
        }

        /// <summary>
        /// Pricing-mode flag, false on a new instance; its attribute passes true as the third
        /// argument.
        /// </summary>
        private bool _IsMinPrice;
        /// <summary>
        /// 是否按最小价格计价
        /// </summary>
        [EntityAttribute(CNIsMinPrice, 22, true)]
        public bool IsMinPrice
        {
            get { return _IsMinPrice; }
            set
            {
                if (!this.OnPropertyChanged(CNIsMinPrice, this._IsMinPrice, value)) return;
                _IsMinPrice = value;
                this.SetFieldChanged(CNIsMinPrice);
            }
        }

        /// <summary>
        /// Quantity moved, in minimum units. It is stored as a decimal, unlike the int PackCount,
        /// so fractional quantities can be held. The setter accepts any sign; what a negative value
        /// means is not decided here.
        /// </summary>
        private decimal _Count;
        /// <summary>
        /// 库存操作数量（最小单位）
        /// </summary>
        [EntityAttribute(CNCount, 23, true)]
        public decimal Count
        {
            get { return _Count; }
            set
            {
                // The guard receives decimal old and new values; if the hook rejects the change,
                // the previous count remains.
                if (!this.OnPropertyChanged(CNCount, this._Count, value)) return;
                _Count = value;
                this.SetFieldChanged(CNCount);
            }
        }

        /// <summary>
        /// Manufacturer Id, optional per its false third argument; it is independent of
        /// FactoryName.
        /// </summary>
        private string _FactoryId;
        /// <summary>
        /// 生产厂家Id
        /// （药品生产厂家）
        /// </summary>
        [EntityAttribute(CNFactoryId, 24, false)]
        public string FactoryId
        {
            get { return _FactoryId; }
            set
            {
                if (!this.OnPropertyChanged(CNFactoryId, this._FactoryId, value)) return;
                _FactoryId = value;
                this.SetFieldChanged(CNFactoryId);
            }
        }

        /// <summary>
        /// Manufacturer name stored as text next to FactoryId; the two are set separately.
        /// </summary>
        private string _FactoryName;
        /// <summary>
        /// 生产厂家名称
        /// </summary>
        [EntityAttribute(CNFactoryName, 25, false)]
        public string FactoryName
        {
            get { return _FactoryName; }
            set
            {
                if (!this.OnPropertyChanged(CNFactoryName, this._FactoryName, value)) return;
                _FactoryName = value;
                this.SetFieldChanged(CNFactoryName);
            }
        }

        /// <summary>
        /// Supplier Id, kept separately from the manufacturer fields.
        /// </summary>
        private string _SupplierId;
        /// <summary>
        /// 库存供应商Id
        /// （药品供应商）
        /// </summary>
        [EntityAttribute(CNSupplierId, 26, false)]
        public string SupplierId
        {
            get { return _SupplierId; }
            set
            {
                if (!this.OnPropertyChanged(CNSupplierId, this._SupplierId, value)) return;
                _SupplierId = value;
                this.SetFieldChanged(CNSupplierId);
            }
        }

        /// <summary>
        /// Supplier name backing field at ordinal 27; its property follows the same guard, store
        /// and mark steps as its neighbours.
        /// </summary>
        private string _SupplierName;
        [EntityAttribute(CNSupplierName, 27, false)]
        public string SupplierName
        {
            get { return _SupplierName; }
            set
            {
                if (!this.OnPropertyChanged(CNSupplierName, this._SupplierName, value)) return;
                _SupplierName = value;
                this.SetFieldChanged(CNSupplierName);
            }
        }

        /// <summary>
        /// The supplier's own outbound document number, kept apart from BNo, which carries the
        /// internal document number.
        /// </summary>
        private string _SupplierBNo;
        /// <summary>
        /// 供应商出库单号
        /// </summary>
        [EntityAttribute(CNSupplierBNo, 28, false)]
        public string SupplierBNo
        {
            get { return _SupplierBNo; }
            set
            {
                if (!this.OnPropertyChanged(CNSupplierBNo, this._SupplierBNo, value)) return;
                _SupplierBNo = value;
                this.SetFieldChanged(CNSupplierBNo);
            }
        }

        /// <summary>
        /// Nullable so that an unknown production date can be stored as null. Setting null goes
        /// through the same hook and change mark as any other value.
        /// </summary>
        private DateTime? _ProductionDate;
        /// <summary>
        /// 生产日期
        /// </summary>
        [EntityAttribute(CNProductionDate, 29, false)]
        public DateTime? ProductionDate
        {
            get { return _ProductionDate; }
            set
            {
                // Old and new values are both DateTime?, so the hook can see a change from null to
                // a date or back.
                if (!this.OnPropertyChanged(CNProductionDate, this._ProductionDate, value)) return;
                _ProductionDate = value;
                this.SetFieldChanged(CNProductionDate);
            }
        }

        /// <summary>
        /// Expiry date, also nullable and null on a new instance. No ordering against
        /// ProductionDate is checked here.
        /// </summary>
        private DateTime? _ValidDate;
        /// <summary>
        /// 有效日期
        /// </summary>
        [EntityAttribute(CNValidDate, 30, false)]
        public DateTime? ValidDate
        {
            get { return _ValidDate; }
            set
            {
                if (!this.OnPropertyChanged(CNValidDate, this._ValidDate, value)) return;
                _ValidDate = value;
                this.SetFieldChanged(CNValidDate);
            }
        }

        /// <summary>
        /// Batch number as free text; no format is enforced.
        /// </summary>
        private string _BatchNo;
        /// <summary>
        /// 批次号
        /// </summary>
        [EntityAttribute(CNBatchNo, 31, false)]
        public string BatchNo
        {
            get { return _BatchNo; }
            set
            {
                if (!this.OnPropertyChanged(CNBatchNo, this._BatchNo, value)) return;
                _BatchNo = value;
                this.SetFieldChanged(CNBatchNo);
            }
        }

        /// <summary>
        /// Combined trace-code string. TraceCodeCount is stored separately, and nothing here parses
        /// this string or keeps the count in step with it, so writers have to set both
        /// consistently.
        /// </summary>
        private string _TraceCodes;
        /// <summary>
        /// 追溯码组合字符串
        /// </summary>
        [EntityAttribute(CNTraceCodes, 32, false)]
        public string TraceCodes
        {
            get { return _TraceCodes; }
            set
            {
                if (!this.OnPropertyChanged(CNTraceCodes, this._TraceCodes, value)) return;
                _TraceCodes = value;
                this.SetFieldChanged(CNTraceCodes);
            }
        }

        /// <summary>
        /// Number of codes combined in TraceCodes. It is 0 on a new instance and is accepted as any
        /// int the hook allows.
        /// </summary>
        private int _TraceCodeCount;
        /// <summary>
        /// 组合在追溯码串中的追溯码数量
        /// </summary>
        [EntityAttribute(CNTraceCodeCount, 33, true)]
        public int TraceCodeCount
        {
            get { return _TraceCodeCount; }
            set
            {
                if (!this.OnPropertyChanged(CNTraceCodeCount, this._TraceCodeCount, value)) return;
                _TraceCodeCount = value;
                this.SetFieldChanged(CNTraceCodeCount);
            }
        }

        /// <summary>
        /// Tells how Count is spread over the trace codes. As documented, 0 pairs each code with
        /// one unit, so 3 codes cover a Count of 3, while 1 divides evenly, so a Count of 6 over 3
        /// codes gives 2 per code. The setter does not restrict the value to 0 or 1.
        /// </summary>
        private int _TraceCodeSplitType;
        /// <summary>
        /// 追溯码对应数量拆分方式
        /// 0=一一对应
        /// 1=平均分配
        /// </summary>
        [EntityAttribute(CNTraceCodeSplitType, 34, true)]
        public int TraceCodeSplitType
        {
            get { return _TraceCodeSplitType; }
            set
            {
                if (!this.OnPropertyChanged(CNTraceCodeSplitType, this._TraceCodeSplitType, value)) return;
                _TraceCodeSplitType = value;
                this.SetFieldChanged(CNTraceCodeSplitType);
            }
        }

        /// <summary>
        /// The first of four general-purpose string columns, Ex01 to Ex04 at ordinals 35 to 38;
        /// this class gives them no meaning.
        /// </summary>
        private string _Ex01;
        /// <summary>
        /// 扩展字符串01
        /// </summary>
        [EntityAttribute(CNEx01, 35, false)]
        public string Ex01
        {
            get { return _Ex01; }
            set
            {
                if (!this.OnPropertyChanged(CNEx01, this._Ex01, value)) return;
                _Ex01 = value;
                this.SetFieldChanged(CNEx01);
            }
        }

        /// <summary>
        /// Second spare string column; it uses the same setter steps and has no content rules.
        /// </summary>
        private string _Ex02;
        /// <summary>
        /// 扩展字符串02
        /// </summary>
        [EntityAttribute(CNEx02, 36, false)]
        public string Ex02
        {
            get { return _Ex02; }
            set
            {
                if (!this.OnPropertyChanged(CNEx02, this._Ex02, value)) return;
                _Ex02 = value;
                this.SetFieldChanged(CNEx02);
            }
        }

        /// <summary>
        /// Third spare string column; it is null until set.
        /// </summary>
        private string _Ex03;
        /// <summary>
        /// 扩展字符串03
        /// </summary>
        [EntityAttribute(CNEx03, 37, false)]
        public string Ex03
        {
            get { return _Ex03; }
            set
            {
                if (!this.OnPropertyChanged(CNEx03, this._Ex03, value)) return;
                _Ex03 = value;
                this.SetFieldChanged(CNEx03);
            }
        }

        /// <summary>
        /// Fourth spare string column, the last of the Ex group.
        /// </summary>
        private string _Ex04;
        /// <summary>
        /// 扩展字符串04
        /// </summary>
        [EntityAttribute(CNEx04, 38, false)]
        public string Ex04
        {
            get { return _Ex04; }
            set
            {
                if (!this.OnPropertyChanged(CNEx04, this._Ex04, value)) return;
                _Ex04 = value;
                this.SetFieldChanged(CNEx04);
            }
        }

        /// <summary>
        /// Document action flag, false on a new instance. Its doc comment says it is set to true
        /// once the related action has been taken; nothing in this class sets or resets it
        /// automatically.
        /// </summary>
        private bool _IsAction;
        /// <summary>
        /// 用于单据的操作标志位
        ///  -- 对单据进行了相关操作后设置为True
        /// </summary>
        [EntityAttribute(CNIsAction, 39, true)]
        public bool IsAction
        {
            get { return _IsAction; }
            set
            {
                // A change from false to true passes through the hook like any other value, so a
                // rejected change keeps the flag as it was.
                if (!this.OnPropertyChanged(CNIsAction, this._IsAction, value)) return;
                _IsAction = value;
                this.SetFieldChanged(CNIsAction);
            }
        }

        /// <summary>
        /// Operator text, stored independently of AddUserId; nothing here relates the two.
        /// </summary>
        private string _Operator;
        /// <summary>
        /// 操作员
        /// </summary>
        [EntityAttribute(CNOperator, 40, false)]
        public string Operator
        {
            get { return _Operator; }
            set
            {
                if (!this.OnPropertyChanged(CNOperator, this._Operator, value)) return;
                _Operator = value;
                this.SetFieldChanged(CNOperator);
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime, unlike the two date fields above, so a new instance
        /// holds DateTime.MinValue until it is set. Its attribute passes true as the third
        /// argument.
        /// </summary>
        private DateTime _AddTime;
        /// <summary>
        /// 添加时间
        /// </summary>
        [EntityAttribute(CNAddTime, 41, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!this.OnPropertyChanged(CNAddTime, this._AddTime, value)) return;
                _AddTime = value;
                this.SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>
        /// Id of the user who added the record; its attribute passes false, unlike AddTime.
        /// </summary>
        private string _AddUserId;
        /// <summary>
        /// 添加人用户Id
        /// </summary>
        [EntityAttribute(CNAddUserId, 42, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!this.OnPropertyChanged(CNAddUserId, this._AddUserId, value)) return;
                _AddUserId = value;
                this.SetFieldChanged(CNAddUserId);
            }
        }

        /// <summary>
        /// Host name of the adding machine, the last column at ordinal 43. Ordinals run without
        /// gaps from 0 to 43 in declaration order, so a property added after this one would
        /// continue at 44 to keep that sequence.
        /// </summary>
        private string _AddHost;
        /// <summary>
        /// 添加人主机名
        /// </summary>
        [EntityAttribute(CNAddHost, 43, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                // The last instance of the shared setter steps: hook first, store second, change
                // mark last.
                if (!this.OnPropertyChanged(CNAddHost, this._AddHost, value)) return;
                _AddHost = value;
                this.SetFieldChanged(CNAddHost);
            }
        }

        #endregion
    }
}

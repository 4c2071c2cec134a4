/*
 * Holds one row of drug issue-detail data as an ORM entity derived from EntityBase, with
 * forty-seven private backing fields behind public properties. Each property's Entity attribute
 * names its column through a CN constant and numbers it from 0 to 46 in declaration order. Reads
 * return the backing field as it is. Every write first asks the base class's OnPropertyChanged,
 * which gets the column name with the old and new values, and proceeds only on a true result. The
 * class has no logic of its own, and no property reads or updates any other.
 */
using System;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
    /// <summary>
    /// 执行出库单明细表
    /// </summary>
    public class Sto_OptExec_Detail : EntityBase
    {
        /// <summary>
        /// The constructor sets nothing, so a new instance holds the language defaults: null
        /// strings, 0 for int and decimal, false for bool, DateTime.MinValue for AddTime and null
        /// for the nullable dates. Since no setter runs, no column is reported to SetFieldChanged
        /// either.
        /// </summary>
        public Sto_OptExec_Detail() { }
        #region 属性
        /// <summary>
        /// Backing fields change only through their own property setters; assigning a field
        /// directly would skip OnPropertyChanged and SetFieldChanged, so the change would go
        /// unrecorded.
        /// </summary>
        private string _Id;
        private string _HosId;
        /// <summary>
        /// StoType and RecordType are plain ints with no range check in this class; a value that
        /// was never set reads as 0, which cannot be told apart from an explicit 0.
        /// </summary>
        private int _StoType;
        private string _MainId;
        /// <summary>
        /// RecordType and RecordTypeName are stored separately and neither setter touches the
        /// other, so the caller keeps the number and its name in step.
        /// </summary>
        private int _RecordType;
        private string _RecordTypeName;
        private string _ExecDeptId;
        private string _RegId;
        private string _OrderId;
        private string _OrderNo;
        private string _ChargeMainId;
        /// <summary>
        /// IsMI reads as false until it is set, so a row built without it counts as not
        /// insurance-billed by its own description.
        /// </summary>
        private bool _IsMI;
        private string _FeeId;
        private string _AddDocId;
        private string _AddDocName;
        private string _StockMainId;
        private string _StockDetailId;
        private string _DrugId;
        private string _DrugCode;
        private string _DrugName;
        private string _Specs;
        /// <summary>
        /// PackCount is an int while Count is a decimal, so the pack base is a whole number of
        /// minimum units but quantities may be fractional; for example, PackCount 10 means one pack
        /// unit holds 10 minimum units, and a Count of 2.5 is accepted as is. Nothing here divides
        /// by PackCount, so 0 is stored without error.
        /// </summary>
        private int _PackCount;
        private string _PackUnit;
        private string _MinUnit;
        /// <summary>
        /// IsMinPrice and IsMinUnit are independent flags; no setter keeps either in line with
        /// Unit, PackUnit or MinUnit, so the caller decides which unit Count and the prices refer
        /// to.
        /// </summary>
        private bool _IsMinPrice;
        /// <summary>
        /// Count is a decimal, so quantities such as 0.5 keep exact base-10 values; there is no
        /// sign check, so negative amounts are stored as given.
        /// </summary>
        private decimal _Count;
        private bool _IsMinUnit;
        private string _Unit;
        /// <summary>
        /// The three price fields are decimals for exact money arithmetic; none is derived from
        /// another in this class, so SellPriceFee, SellPrice and BuyPrice must each be set by the
        /// caller.
        /// </summary>
        private decimal _SellPriceFee;
        private decimal _SellPrice;
        private decimal _BuyPrice;
        /// <summary>
        /// FactoryId and FactoryName are stored separately, with no lookup or consistency check
        /// between them.
        /// </summary>
        private string _FactoryId;
        private string _FactoryName;
        /// <summary>
        /// ValidDate is nullable, so a batch without an expiry date keeps null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _ValidDate;
        private string _BatchNo;
        /// <summary>
        /// IsBack, BackId and BackTime are separate columns. Setting IsBack to true does not fill
        /// BackId or BackTime, and clearing it does not reset them, so the caller updates all three
        /// together.
        /// </summary>
        private bool _IsBack;
        private string _BackId;
        private DateTime? _BackTime;
        /// <summary>
        /// TraceCodeCount and TraceCodeSplitType are ints that default to 0; no code here compares
        /// TraceCodeCount with the content of TraceCode.
        /// </summary>
        private int _TraceCodeCount;
        private int _TraceCodeSplitType;
        private string _TraceCode;
        /// <summary>
        /// AddTime is a non-nullable DateTime, so an instance whose AddTime was never set carries
        /// DateTime.MinValue. LastTime is nullable and stays null until a modification time is
        /// written.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// No setter stamps the Last* audit fields automatically; the caller fills LastTime,
        /// LastHost and LastUserId when it records a change.
        /// </summary>
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        /// <summary>
        /// 唯一id
        /// </summary>
        [Entity(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Id is the only property whose Entity attribute carries IsPrimaryKey = true. Nothing
            // here generates it, so a new row has a null Id until the caller assigns one.
            get { return _Id; }
            // The result of OnPropertyChanged alone decides the write. On true, the field is
            // assigned first and the column is then passed to SetFieldChanged, so by the time the
            // column is marked the getter already returns the new value. On false, neither step
            // happens and the old value stays.
            set { if (OnPropertyChanged(CNId, _Id, value)) { _Id = value; SetFieldChanged(CNId); } }
        }
        /// <summary>
        /// 医院Id
        /// </summary>
        [Entity(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            // HosId uses the same gated write: only a true result from OnPropertyChanged replaces
            // the value and marks the column.
            set { if (OnPropertyChanged(CNHosId, _HosId, value)) { _HosId = value; SetFieldChanged(CNHosId); } }
        }
        /// <summary>
        /// 出入库分类
        /// </summary>
        [Entity(CNStoType, 2, true)]
        public int StoType
        {
            get { return _StoType; }
            // OnPropertyChanged is called here with int values and elsewhere with strings,
            // decimals, bools and dates, so one base method serves every column type.
            set { if (OnPropertyChanged(CNStoType, _StoType, value)) { _StoType = value; SetFieldChanged(CNStoType); } }
        }
        /// <summary>
        /// 单据编号（记录Id）
        /// </summary>
        [Entity(CNMainId, 3, true)]
        public string MainId
        {
            get { return _MainId; }
            // This setter makes no equality test of its own; whether writing the same MainId again
            // counts as a change is left entirely to OnPropertyChanged.
            set { if (OnPropertyChanged(CNMainId, _MainId, value)) { _MainId = value; SetFieldChanged(CNMainId); } }
        }
        /// <summary>
        /// 单据分类（借用的相同记录类型）
        /// </summary>
        [Entity(CNRecordType, 4, true)]
        public int RecordType
        {
            get { return _RecordType; }
            // Each setter passes its own CN constant both to OnPropertyChanged and to
            // SetFieldChanged; a copied setter that changed only one of the two would mark a
            // different column from the one written.
            set { if (OnPropertyChanged(CNRecordType, _RecordType, value)) { _RecordType = value; SetFieldChanged(CNRecordType); } }
        }
        /// <summary>
        /// 单据分类名称
        /// </summary>
        [Entity(CNRecordTypeName, 5, true)]
        public string RecordTypeName
        {
            get { return _RecordTypeName; }
            set { if (OnPropertyChanged(CNRecordTypeName, _RecordTypeName, value)) { _RecordTypeName = value; SetFieldChanged(CNRecordTypeName); } }
        }
        /// <summary>
        /// 执行科室ID（开单科室ID同执行科室Id可以为空）
        /// </summary>
        [Entity(CNExecDeptId, 6, false)]
        public string ExecDeptId
        {
            get { return _ExecDeptId; }
            // A null ExecDeptId goes through the same gated write, because this setter adds no
            // null check.
            set { if (OnPropertyChanged(CNExecDeptId, _ExecDeptId, value)) { _ExecDeptId = value; SetFieldChanged(CNExecDeptId); } }
        }
        /// <summary>
        /// 登记Id和入库科室Id相同（病人本次注册Id，药房药库ID）
        /// </summary>
        [Entity(CNRegId, 7, true)]
        public string RegId
        {
            get { return _RegId; }
            // RegId may hold either a registration id or a stock department id, by its
            // description; the setter stores whichever string it gets without checking which kind
            // it is.
            set { if (OnPropertyChanged(CNRegId, _RegId, value)) { _RegId = value; SetFieldChanged(CNRegId); } }
        }
        /// <summary>
        /// 住院医嘱ID，门诊划价单ID，门诊处方单ID
        /// </summary>
        [Entity(CNOrderId, 8, false)]
        public string OrderId
        {
            get { return _OrderId; }
            // OrderId and OrderNo are set independently, and neither setter derives one from the
            // other.
            set { if (OnPropertyChanged(CNOrderId, _OrderId, value)) { _OrderId = value; SetFieldChanged(CNOrderId); } }
        }
        /// <summary>
        /// 住院医嘱编号，门诊划价单号，门诊处方编号
        /// </summary>
        [Entity(CNOrderNo, 9, false)]
        public string OrderNo
        {
            get { return _OrderNo; }
            set { if (OnPropertyChanged(CNOrderNo, _OrderNo, value)) { _OrderNo = value; SetFieldChanged(CNOrderNo); } }
        }
        /// <summary>
        /// 病人费用结算单ID
        /// </summary>
        [Entity(CNChargeMainId, 10, true)]
        public string ChargeMainId
        {
            get { return _ChargeMainId; }
            set { if (OnPropertyChanged(CNChargeMainId, _ChargeMainId, value)) { _ChargeMainId = value; SetFieldChanged(CNChargeMainId); } }
        }
        /// <summary>
        /// 是否医保计费
        /// </summary>
        [Entity(CNIsMI, 11, true)]
        public bool IsMI
        {
            get { return _IsMI; }
            set { if (OnPropertyChanged(CNIsMI, _IsMI, value)) { _IsMI = value; SetFieldChanged(CNIsMI); } }
        }
        /// <summary>
        /// 费用类别ID（计价与医保审核等使用）
        /// </summary>
        [Entity(CNFeeId, 12, true)]
        public string FeeId
        {
            get { return _FeeId; }
            set { if (OnPropertyChanged(CNFeeId, _FeeId, value)) { _FeeId = value; SetFieldChanged(CNFeeId); } }
        }
        /// <summary>
        /// 开单医生ID
        /// </summary>
        [Entity(CNAddDocId, 13, false)]
        public string AddDocId
        {
            get { return _AddDocId; }
            set { if (OnPropertyChanged(CNAddDocId, _AddDocId, value)) { _AddDocId = value; SetFieldChanged(CNAddDocId); } }
        }
        /// <summary>
        /// 开单医生名称
        /// </summary>
        [Entity(CNAddDocName, 14, false)]
        public string AddDocName
        {
            get { return _AddDocName; }
            set { if (OnPropertyChanged(CNAddDocName, _AddDocName, value)) { _AddDocName = value; SetFieldChanged(CNAddDocName); } }
        }
        /// <summary>
        /// 药品库存主单Id
        /// </summary>
        [Entity(CNStockMainId, 15, true)]
        public string StockMainId
        {
            get { return _StockMainId; }
            // StockMainId and StockDetailId refer to a stock record that this class never loads or
            // checks; it only stores the two ids.
            set { if (OnPropertyChanged(CNStockMainId, _StockMainId, value)) { _StockMainId = value; SetFieldChanged(CNStockMainId); } }
        }
        /// <summary>
        /// 药品库存明细Id
        /// </summary>
        [Entity(CNStockDetailId, 16, true)]
        public string StockDetailId
        {
            get { return _StockDetailId; }
            set { if (OnPropertyChanged(CNStockDetailId, _StockDetailId, value)) { _StockDetailId = value; SetFieldChanged(CNStockDetailId); } }
        }
        /// <summary>
        /// 药品Id
        /// </summary>
        [Entity(CNDrugId, 17, true)]
        public string DrugId
        {
            get { return _DrugId; }
            // DrugCode, DrugName and Specs sit alongside DrugId as stored copies; none of these
            // setters refreshes the others when DrugId changes.
            set { if (OnPropertyChanged(CNDrugId, _DrugId, value)) { _DrugId = value; SetFieldChanged(CNDrugId); } }
        }
        /// <summary>
        /// 药品码
        /// </summary>
        [Entity(CNDrugCode, 18, false)]
        public string DrugCode
        {
            get { return _DrugCode; }
            set { if (OnPropertyChanged(CNDrugCode, _DrugCode, value)) { _DrugCode = value; SetFieldChanged(CNDrugCode); } }
        }
        /// <summary>
        /// 药品产品名称
        /// </summary>
        [Entity(CNDrugName, 19, false)]
        public string DrugName
        {
            get { return _DrugName; }
            set { if (OnPropertyChanged(CNDrugName, _DrugName, value)) { _DrugName = value; SetFieldChanged(CNDrugName); } }
        }
        /// <summary>
        /// 药品规格
        /// </summary>
        [Entity(CNSpecs, 20, false)]
        public string Specs
        {
            get { return _Specs; }
            set { if (OnPropertyChanged(CNSpecs, _Specs, value)) { _Specs = value; SetFieldChanged(CNSpecs); } }
        }
        /// <summary>
        /// 药品包装中最小单位基数（最小单位为包装大单位的N分之一）
        /// </summary>
        [Entity(CNPackCount, 21, true)]
        public int PackCount
        {
            get { return _PackCount; }
            // A PackCount of 0 or a negative number is stored unchanged; any conversion between
            // pack and minimum units happens outside this class.
            set { if (OnPropertyChanged(CNPackCount, _PackCount, value)) { _PackCount = value; SetFieldChanged(CNPackCount); } }
        }
        /// <summary>
        /// 药品包装中大单位
        /// </summary>
        [Entity(CNPackUnit, 22, true)]
        public string PackUnit
        {
            get { return _PackUnit; }
            set { if (OnPropertyChanged(CNPackUnit, _PackUnit, value)) { _PackUnit = value; SetFieldChanged(CNPackUnit); } }
        }
        /// <summary>
        /// 药品包装中最小单位
        /// </summary>
        [Entity(CNMinUnit, 23, true)]
        public string MinUnit
        {
            get { return _MinUnit; }
            set { if (OnPropertyChanged(CNMinUnit, _MinUnit, value)) { _MinUnit = value; SetFieldChanged(CNMinUnit); } }
        }
        /// <summary>
        /// 是否以最小单位计价
        /// </summary>
        [Entity(CNIsMinPrice, 24, true)]
        public bool IsMinPrice
        {
            get { return _IsMinPrice; }
            set { if (OnPropertyChanged(CNIsMinPrice, _IsMinPrice, value)) { _IsMinPrice = value; SetFieldChanged(CNIsMinPrice); } }
        }
        /// <summary>
        /// 数量（以入库单位计算的）
        /// </summary>
        [Entity(CNCount, 25, true)]
        public decimal Count
        {
            get { return _Count; }
            // Count goes through the same gate, and the decimal reaches OnPropertyChanged exactly,
            // with no rounding applied here.
            set { if (OnPropertyChanged(CNCount, _Count, value)) { _Count = value; SetFieldChanged(CNCount); } }
        }
        /// <summary>
        /// 是否以最小单位
        /// </summary>
        [Entity(CNIsMinUnit, 26, true)]
        public bool IsMinUnit
        {
            get { return _IsMinUnit; }
            set { if (OnPropertyChanged(CNIsMinUnit, _IsMinUnit, value)) { _IsMinUnit = value; SetFieldChanged(CNIsMinUnit); } }
        }
        /// <summary>
        /// 入库单位
        /// </summary>
        [Entity(CNUnit, 27, false)]
        public string Unit
        {
            get { return _Unit; }
            set { if (OnPropertyChanged(CNUnit, _Unit, value)) { _Unit = value; SetFieldChanged(CNUnit); } }
        }
        /// <summary>
        /// 加价售价，入库时根据药品的不同抽成分类设置，住院包含增值税计价_批次售价(零售价)，门诊缺省不加价（所确定）计价，
        /// </summary>
        [Entity(CNSellPriceFee, 28, true)]
        public decimal SellPriceFee
        {
            get { return _SellPriceFee; }
            // SellPriceFee is not recomputed from SellPrice or BuyPrice; whatever the caller works
            // out is stored as given.
            set { if (OnPropertyChanged(CNSellPriceFee, _SellPriceFee, value)) { _SellPriceFee = value; SetFieldChanged(CNSellPriceFee); } }
        }
        /// <summary>
        /// 批次平均售价（最小单位）
        /// </summary>
        [Entity(CNSellPrice, 29, true)]
        public decimal SellPrice
        {
            get { return _SellPrice; }
            set { if (OnPropertyChanged(CNSellPrice, _SellPrice, value)) { _SellPrice = value; SetFieldChanged(CNSellPrice); } }
        }
        /// <summary>
        /// 批次平均进价（最小单位）
        /// </summary>
        [Entity(CNBuyPrice, 30, true)]
        public decimal BuyPrice
        {
            get { return _BuyPrice; }
            // BuyPrice and SellPrice have separate setters and nothing compares them, so a row can
            // hold a sell price below its buy price.
            set { if (OnPropertyChanged(CNBuyPrice, _BuyPrice, value)) { _BuyPrice = value; SetFieldChanged(CNBuyPrice); } }
        }
        /// <summary>
        /// 厂家ID
        /// </summary>
        [Entity(CNFactoryId, 31, true)]
        public string FactoryId
        {
            get { return _FactoryId; }
            set { if (OnPropertyChanged(CNFactoryId, _FactoryId, value)) { _FactoryId = value; SetFieldChanged(CNFactoryId); } }
        }
        /// <summary>
        /// 厂家名称
        /// </summary>
        [Entity(CNFactoryName, 32, false)]
        public string FactoryName
        {
            get { return _FactoryName; }
            set { if (OnPropertyChanged(CNFactoryName, _FactoryName, value)) { _FactoryName = value; SetFieldChanged(CNFactoryName); } }
        }
        /// <summary>
        /// 有效截止日期
        /// </summary>
        [Entity(CNValidDate, 33, false)]
        public DateTime? ValidDate
        {
            get { return _ValidDate; }
            // Assigning null to ValidDate passes null as the new value and, if OnPropertyChanged
            // accepts it, marks the column changed like any other date.
            set { if (OnPropertyChanged(CNValidDate, _ValidDate, value)) { _ValidDate = value; SetFieldChanged(CNValidDate); } }
        }
        /// <summary>
        /// 产品批号
        /// </summary>
        [Entity(CNBatchNo, 34, false)]
        public string BatchNo
        {
            get { return _BatchNo; }
            set { if (OnPropertyChanged(CNBatchNo, _BatchNo, value)) { _BatchNo = value; SetFieldChanged(CNBatchNo); } }
        }
        /// <summary>
        /// 是否退药
        /// </summary>
        [Entity(CNIsBack, 35, true)]
        public bool IsBack
        {
            get { return _IsBack; }
            // Only IsBack's own column is marked here; BackId and BackTime stay unmarked unless
            // their setters are also called.
            set { if (OnPropertyChanged(CNIsBack, _IsBack, value)) { _IsBack = value; SetFieldChanged(CNIsBack); } }
        }
        /// <summary>
        /// 退药人Id
        /// </summary>
        [Entity(CNBackId, 36, false)]
        public string BackId
        {
            get { return _BackId; }
            set { if (OnPropertyChanged(CNBackId, _BackId, value)) { _BackId = value; SetFieldChanged(CNBackId); } }
        }
        /// <summary>
        /// 退药时间
        /// </summary>
        [Entity(CNBackTime, 37, false)]
        public DateTime? BackTime
        {
            get { return _BackTime; }
            set { if (OnPropertyChanged(CNBackTime, _BackTime, value)) { _BackTime = value; SetFieldChanged(CNBackTime); } }
        }
        /// <summary>
        /// 溯源码数量
        /// </summary>
        [Entity(CNTraceCodeCount, 38, true)]
        public int TraceCodeCount
        {
            get { return _TraceCodeCount; }
            set { if (OnPropertyChanged(CNTraceCodeCount, _TraceCodeCount, value)) { _TraceCodeCount = value; SetFieldChanged(CNTraceCodeCount); } }
        }
        /// <summary>
        /// 溯源码拆分计数
        /// </summary>
        [Entity(CNTraceCodeSplitType, 39, true)]
        public int TraceCodeSplitType
        {
            get { return _TraceCodeSplitType; }
            set { if (OnPropertyChanged(CNTraceCodeSplitType, _TraceCodeSplitType, value)) { _TraceCodeSplitType = value; SetFieldChanged(CNTraceCodeSplitType); } }
        }
        /// <summary>
        /// 零售溯源码
        /// </summary>
        [Entity(CNTraceCode, 40, false)]
        public string TraceCode
        {
            get { return _TraceCode; }
            // TraceCode is a single string column; any split into several codes, and any link to
            // TraceCodeCount, is handled outside this class.
            set { if (OnPropertyChanged(CNTraceCode, _TraceCode, value)) { _TraceCode = value; SetFieldChanged(CNTraceCode); } }
        }
        /// <summary>
        /// 入库日期
        /// </summary>
        [Entity(CNAddTime, 41, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set { if (OnPropertyChanged(CNAddTime, _AddTime, value)) { _AddTime = value; SetFieldChanged(CNAddTime); } }
        }
        /// <summary>
        /// 录入人
        /// </summary>
        [Entity(CNAddUserId, 42, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set { if (OnPropertyChanged(CNAddUserId, _AddUserId, value)) { _AddUserId = value; SetFieldChanged(CNAddUserId); } }
        }
        /// <summary>
        /// 录入计算机
        /// </summary>
        [Entity(CNAddHost, 43, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set { if (OnPropertyChanged(CNAddHost, _AddHost, value)) { _AddHost = value; SetFieldChanged(CNAddHost); } }
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        [Entity(CNLastTime, 44, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            // Setting LastTime alone does not update LastHost or LastUserId; each of the three
            // Last* columns is marked changed only by its own setter.
            set { if (OnPropertyChanged(CNLastTime, _LastTime, value)) { _LastTime = value; SetFieldChanged(CNLastTime); } }
        }
        /// <summary>
        /// 修改计算机
        /// </summary>
        [Entity(CNLastHost, 45, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set { if (OnPropertyChanged(CNLastHost, _LastHost, value)) { _LastHost = value; SetFieldChanged(CNLastHost); } }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        [Entity(CNLastUserId, 46, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            // LastUserId is the last property, at ordinal 46; a column added after it would take
            // 47 with a matching CN constant to keep the ordinals contiguous.
            set { if (OnPropertyChanged(CNLastUserId, _LastUserId, value)) { _LastUserId = value; SetFieldChanged(CNLastUserId); } }
        }
        #endregion

        #region 字段名称定义
        /// <summary>
        /// 唯一id
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// 医院Id
        /// </summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// 出入库分类
        /// </summary>
        public const string CNStoType = "StoType";
        /// <summary>
        /// 单据编号（记录Id）
        /// </summary>
        public const string CNMainId = "MainId";
        /// <summary>
        /// 单据分类（借用的相同记录类型）
        /// </summary>
        public const string CNRecordType = "RecordType";
        /// <summary>
        /// 单据分类名称
        /// </summary>
        public const string CNRecordTypeName = "RecordTypeName";
        /// <summary>
        /// 执行科室ID（开单科室ID同执行科室Id可以为空）
        /// </summary>
        public const string CNExecDeptId = "ExecDeptId";
        /// <summary>
        /// 登记Id和入库科室Id相同（病人本次注册Id，药房药库ID）
        /// </summary>
        public const string CNRegId = "RegId";
        /// <summary>
        /// 住院医嘱ID，门诊划价单ID，门诊处方单ID
        /// </summary>
        public const string CNOrderId = "OrderId";
        /// <summary>
        /// 住院医嘱编号，门诊划价单号，门诊处方编号
        /// </summary>
        public const string CNOrderNo = "OrderNo";
        /// <summary>
        /// 病人费用结算单ID
        /// </summary>
        public const string CNChargeMainId = "ChargeMainId";
        /// <summary>
        /// 是否医保计费
        /// </summary>
        public const string CNIsMI = "IsMI";
        /// <summary>
        /// 费用类别ID（计价与医保审核等使用）
        /// </summary>
        public const string CNFeeId = "FeeId";
        /// <summary>
        /// 开单医生ID
        /// </summary>
        public const string CNAddDocId = "AddDocId";
        /// <summary>
        /// 开单医生名称
        /// </summary>
        public const string CNAddDocName = "AddDocName";
        /// <summary>
        /// 药品库存主单Id
        /// </summary>
        public const string CNStockMainId = "StockMainId";
        /// <summary>
        /// 药品库存明细Id
        /// </summary>
        public const string CNStockDetailId = "StockDetailId";
        /// <summary>
        /// 药品Id
        /// </summary>
        public const string CNDrugId = "DrugId";
        /// <summary>
        /// 药品码
        /// </summary>
        public const string CNDrugCode = "DrugCode";
        /// <summary>
        /// 药品产品名称
        /// </summary>
        public const string CNDrugName = "DrugName";
        /// <summary>
        /// 药品规格
        /// </summary>
        public const string CNSpecs = "Specs";
        /// <summary>
        /// 药品包装中最小单位基数（最小单位为包装大单位的N分之一）
        /// </summary>
        public const string CNPackCount = "PackCount";
        /// <summary>
        /// 药品包装中大单位
        /// </summary>
        public const string CNPackUnit = "PackUnit";
        /// <summary>
        /// 药品包装中最小单位
        /// </summary>
        public const string CNMinUnit = "MinUnit";
        /// <summary>
        /// 是否以最小单位计价
        /// </summary>
        public const string CNIsMinPrice = "IsMinPrice";
        /// <summary>
        /// 数量（以入库单位计算的）
        /// </summary>
        public const string CNCount = "Count";
        /// <summary>
        /// 是否以最小单位
        /// </summary>
        public const string CNIsMinUnit = "IsMinUnit";
        /// <summary>
        /// 入库单位
        /// </summary>
        public const string CNUnit = "Unit";
        /// <summary>
        /// 加价售价，入库时根据药品的不同抽成分类设置，住院包含增值税计价_批次售价(零售价)，门诊缺省不加价（所确定）计价，
        /// </summary>
        public const string CNSellPriceFee = "SellPriceFee";
        /// <summary>
        /// 批次平均售价（最小单位）
        /// </summary>
        public const string CNSellPrice = "SellPrice";
        /// <summary>
        /// 批次平均进价（最小单位）
        /// </summary>
        public const string CNBuyPrice = "BuyPrice";
        /// <summary>
        /// 厂家ID
        /// </summary>
        public const string CNFactoryId = "FactoryId";
        /// <summary>
        /// 厂家名称
        /// </summary>
        public const string CNFactoryName = "FactoryName";
        /// <summary>
        /// 有效截止日期
        /// </summary>
        public const string CNValidDate = "ValidDate";
        /// <summary>
        /// 产品批号
        /// </summary>
        public const string CNBatchNo = "BatchNo";
        /// <summary>
        /// 是否退药
        /// </summary>
        public const string CNIsBack = "IsBack";
        /// <summary>
        /// 退药人Id
        /// </summary>
        public const string CNBackId = "BackId";
        /// <summary>
        /// 退药时间
        /// </summary>
        public const string CNBackTime = "BackTime";
        /// <summary>
        /// 溯源码数量
        /// </summary>
        public const string CNTraceCodeCount = "TraceCodeCount";
        /// <summary>
        /// 溯源码拆分计数
        /// </summary>
        public const string CNTraceCodeSplitType = "TraceCodeSplitType";
        /// <summary>
        /// 零售溯源码
        /// </summary>
        public const string CNTraceCode = "TraceCode";
        /// <summary>
        /// 入库日期
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// 录入人
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// 录入计算机
        /// </summary>
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// 修改日期
        /// </summary>
        public const string CNLastTime = "LastTime";
        /// <summary>
        /// 修改计算机
        /// </summary>
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// 修改人
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        #endregion
    }
}

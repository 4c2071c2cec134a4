/*
 * Holds one stock-movement row as an ORM entity with fifty-one properties tagged by
 * EntityAttribute at ordinals 0 to 50, each backed by a private field and a public name constant.
 * Every such setter passes the old and new values to the inherited OnPropertyChanged, stores the
 * value only when that returns true, and then reports the column name to SetFieldChanged. The
 * untagged-as-field properties carry IsNotField = true and compute their result on each read by
 * handing the record itself, plus a quantity and for amounts a price, to StockCountTool. Their
 * text and money values therefore follow whatever Count, BuyPrice, SellPrice and the three stock
 * counts hold at that moment, with the Abs variants dropping the sign, e.g. an amount of -36.50
 * reads back as 36.50. SetRecordType is the one member that writes RecordType and RecordTypeName
 * together.
 */
using System;
using System.Linq;
using EvtaVia.ORM.Entitys;
using His.Com.Stock;

/******************************************
 * 自动生成表[Sto_Record]
 * **************************************/
namespace His.DBModel
{	
	/// <summary>
    /// [Sto_Record]-库存记录
	/// </summary>
	public class Sto_Record : EntityBase,IStockCountConvert
	{
        /// <summary>
        /// 设置当前入库的操作类型
        /// </summary>
        /// <param name="type"></param>
        public void SetRecordType(EmStoRecordType type)
        {
            // The enum is stored as its underlying int, so a member declared with value 3 leaves
            // RecordType at 3. The write goes through the RecordType setter, so it passes the same
            // change check and change report as any direct assignment.
            this.RecordType = (int)type;
            // string.Format with "{0}" gives the enum member's name, or just the number for a
            // value with no named member. Each of the two assignments runs its own setter, so if
            // OnPropertyChanged declines one, the other can still be stored and the two columns
            // can disagree.
            this.RecordTypeName = string.Format("{0}", type);
        }

        /// <summary>
        /// 数量类型注释(数量换件后的带单位文字，符号却直接)
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string CountAbsRemark
        {
            // Count is a decimal and is cast to int before Math.Abs, so the fraction is cut toward
            // zero: -2.7 becomes -2, then 2. A Count outside the int range makes the cast throw
            // OverflowException, and Math.Abs throws the same for int.MinValue. Unlike
            // CountRemark, -24 and 24 produce the same text here.
            get { return StockCountTool.GetCountRemark(this, Math.Abs((int)this.Count)); }
        }
        /// <summary>
        /// 数量类型注释(数量换件后的带单位文字，符号却直接)
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string CountRemark
        {
            // Uses the same truncating int cast as CountAbsRemark but keeps the sign, so a Count
            // of -24.5 reaches StockCountTool as -24. The amount properties below pass Count to
            // GetAmount as a decimal without this cut. A fractional count can therefore show a
            // whole-number remark next to an amount based on the full value.
            get { return StockCountTool.GetCountRemark(this, (int)this.Count); }
        }

        /// <summary>
        /// 金额(按出库价格计算)
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal SellAmount { get { return StockCountTool.GetAmount(this, this.Count, this.SellPrice); } }

        /// <summary>
        /// 绝对值的金额(按出库价格计算)
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal SellAmountAbs { get { return Math.Abs(this.SellAmount); } }

        /// <summary>
        /// 采购金额
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal BuyAmount { get { return StockCountTool.GetAmount(this, this.Count, this.BuyPrice); } }

        /// <summary>
        /// 采购金额(绝对值)
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal BuyAmountAbs { get { return Math.Abs(this.BuyAmount); } }

        /// <summary>
        /// 数量类型注释(数量换件后的带单位文字，符号却直接)
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockMainCountRemark
        {
            // StockMainCount takes the same path as CountRemark: it is cast to int with
            // truncation, so 10.9 is formatted as 10, and the sign is kept. It is then passed with
            // the record itself to GetCountRemark.
            get { return StockCountTool.GetCountRemark(this, (int)this.StockMainCount); }
        }

        /// <summary>
        /// 数量类型注释(数量换件后的带单位文字，符号却直接)
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockDetailCountRemark
        {
            // Same conversion for StockDetailCount: the decimal is cut to an int, so -5.5 is
            // formatted as -5. A value outside the int range throws OverflowException from the
            // cast before StockCountTool is reached.
            get { return StockCountTool.GetCountRemark(this, (int)this.StockDetailCount); }
        }

        /// <summary>
        /// 数量类型注释(数量换件后的带单位文字，符号却直接)
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockDrugCountRemark
        {
            // Third stock-count remark, built from StockDrugCount with the same truncating cast
            // and sign kept. None of these three remarks has an absolute-value variant, unlike
            // Count.
            get { return StockCountTool.GetCountRemark(this, (int)this.StockDrugCount); }
        }        

        /// <summary>
        /// Each column has a public constant equal to the name given in its EntityAttribute. The
        /// setter passes this same string to both OnPropertyChanged and SetFieldChanged. Renaming
        /// the constant without the attribute would make the change reports name a different column
        /// than the attribute declares.
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// Written only inside the setter below, so every assignment through the property goes
        /// through the change check. The field starts as null.
        /// </summary>
        private string _Id;
        /// <summary>
        /// The second attribute argument is the column's position, running consecutively from 0
        /// here to 50 at LastTime. Id is the only member in the class flagged IsPrimaryKey.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Returns the stored field as is, with no conversion or default substitution.
            get { return _Id; }
            set
            {
                // OnPropertyChanged receives the current value before it is overwritten. When it
                // returns false, the setter exits and neither the field nor the change list is
                // touched.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                // Stored only after the check passes, so the SetFieldChanged call that follows
                // always refers to a value already in place.
                _Id = value;
                // Reports a single column per assignment as a one-element array. Setting several
                // properties in a row makes one call per property.
                SetFieldChanged(new string[] { CNId });
            }
        }

        public const string CNStoType = "StoType";
        private int _StoType;
        /// <summary>
        /// An int column with the third attribute argument true, as every non-nullable value-type
        /// column in this class has. It reads 0 until assigned.
        /// </summary>
        [EntityAttribute("StoType", 1, true)]
        public int StoType
        {
            get { return _StoType; }
            set
            {
                if (!OnPropertyChanged(CNStoType, _StoType, value)) return;
                _StoType = value;
                SetFieldChanged(new string[] { CNStoType });
            }
        }

        public const string CNHosId = "HosId";
        private string _HosId;
        /// <summary>
        /// A string column with the flag set to true. Among the strings, only Id, HosId, BMainId,
        /// DeptId, DeptName, StockMainId, StockDetailId and DrugId carry true; every other string
        /// column here carries false.
        /// </summary>
        [EntityAttribute("HosId", 2, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(new string[] { CNHosId });
            }
        }

        public const string CNRecordType = "RecordType";
        private int _RecordType;
        /// <summary>
        /// Normally written through SetRecordType. Assigning it directly leaves RecordTypeName
        /// unchanged.
        /// </summary>
        [EntityAttribute("RecordType", 3, true)]
        public int RecordType
        {
            get { return _RecordType; }
            set
            {
                if (!OnPropertyChanged(CNRecordType, _RecordType, value)) return;
                _RecordType = value;
                SetFieldChanged(new string[] { CNRecordType });
            }
        }

        public const string CNRecordTypeName = "RecordTypeName";
        private string _RecordTypeName;
        /// <summary>
        /// Holds the text SetRecordType formats from the enum. As a plain settable column, nothing
        /// in this class forces it to match RecordType after a direct write to either one.
        /// </summary>
        [EntityAttribute("RecordTypeName", 4, false)]
        public string RecordTypeName
        {
            get { return _RecordTypeName; }
            set
            {
                if (!OnPropertyChanged(CNRecordTypeName, _RecordTypeName, value)) return;
                _RecordTypeName = value;
                SetFieldChanged(new string[] { CNRecordTypeName });
            }
        }

        public const string CNBMainId = "BMainId";
        private string _BMainId;
        /// <summary>
        /// Flagged true, while the neighbouring BDetailId and BNo at ordinals 6 and 7 are flagged
        /// false.
        /// </summary>
        [EntityAttribute("BMainId", 5, true)]
        public string BMainId
        {
            get { return _BMainId; }
            set
            {
                if (!OnPropertyChanged(CNBMainId, _BMainId, value)) return;
                _BMainId = value;
                SetFieldChanged(new string[] { CNBMainId });
            }
        }

        public const string CNBDetailId = "BDetailId";
        private string _BDetailId;
        /// <summary>
        /// Starts as null and carries a false flag.
        /// </summary>
        [EntityAttribute("BDetailId", 6, false)]
        public string BDetailId
        {
            get { return _BDetailId; }
            set
            {
                if (!OnPropertyChanged(CNBDetailId, _BDetailId, value)) return;
                _BDetailId = value;
                SetFieldChanged(new string[] { CNBDetailId });
            }
        }

        public const string CNBNo = "BNo";
        private string _BNo;
        [EntityAttribute("BNo", 7, false)]
        public string BNo
        {
            get { return _BNo; }
            set
            {
                if (!OnPropertyChanged(CNBNo, _BNo, value)) return;
                _BNo = value;
                SetFieldChanged(new string[] { CNBNo });
            }
        }

        public const string CNDeptIdFrom = "DeptIdFrom";
        private string _DeptIdFrom;
        /// <summary>
        /// DeptIdFrom at ordinal 8 carries a false flag, while DeptId and DeptName that follow
        /// carry true.
        /// </summary>
        [EntityAttribute("DeptIdFrom", 8, false)]
        public string DeptIdFrom
        {
            get { return _DeptIdFrom; }
            set
            {
                if (!OnPropertyChanged(CNDeptIdFrom, _DeptIdFrom, value)) return;
                _DeptIdFrom = value;
                SetFieldChanged(new string[] { CNDeptIdFrom });
            }
        }

        public const string CNDeptId = "DeptId";
        private string _DeptId;
        [EntityAttribute("DeptId", 9, true)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value)) return;
                _DeptId = value;
                SetFieldChanged(new string[] { CNDeptId });
            }
        }

        public const string CNDeptName = "DeptName";
        private string _DeptName;
        /// <summary>
        /// A string flagged true, like DeptId before it. It is an ordinary stored column and is not
        /// derived from DeptId anywhere in this class.
        /// </summary>
        [EntityAttribute("DeptName", 10, true)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value)) return;
                _DeptName = value;
                SetFieldChanged(new string[] { CNDeptName });
            }
        }

        public const string CNStockMainId = "StockMainId";
        private string _StockMainId;
        /// <summary>
        /// StockMainId, StockDetailId and DrugId at ordinals 11 to 13 are all flagged true.
        /// </summary>
        [EntityAttribute("StockMainId", 11, true)]
        public string StockMainId
        {
            get { return _StockMainId; }
            set
            {
                if (!OnPropertyChanged(CNStockMainId, _StockMainId, value)) return;
                _StockMainId = value;
                SetFieldChanged(new string[] { CNStockMainId });
            }
        }

        public const string CNStockDetailId = "StockDetailId";
        private string _StockDetailId;
        [EntityAttribute("StockDetailId", 12, true)]
        public string StockDetailId
        {
            get { return _StockDetailId; }
            set
            {
                if (!OnPropertyChanged(CNStockDetailId, _StockDetailId, value)) return;
                _StockDetailId = value;
                SetFieldChanged(new string[] { CNStockDetailId });
            }
        }

        public const string CNDrugId = "DrugId";
        private string _DrugId;
        [EntityAttribute("DrugId", 13, true)]
        public string DrugId
        {
            get { return _DrugId; }
            set
            {
                if (!OnPropertyChanged(CNDrugId, _DrugId, value)) return;
                _DrugId = value;
                SetFieldChanged(new string[] { CNDrugId });
            }
        }

        public const string CNDrugCode = "DrugCode";
        private string _DrugCode;
        /// <summary>
        /// DrugCode, MICode, DrugName and Specs at ordinals 14 to 17 are string columns flagged
        /// false, all null until set.
        /// </summary>
        [EntityAttribute("DrugCode", 14, false)]
        public string DrugCode
        {
            get { return _DrugCode; }
            set
            {
                if (!OnPropertyChanged(CNDrugCode, _DrugCode, value)) return;
                _DrugCode = value;
                SetFieldChanged(new string[] { CNDrugCode });
            }
        }

        public const string CNMICode = "MICode";
        private string _MICode;
        [EntityAttribute("MICode", 15, false)]
        public string MICode
        {
            get { return _MICode; }
            set
            {
                if (!OnPropertyChanged(CNMICode, _MICode, value)) return;
                _MICode = value;
                SetFieldChanged(new string[] { CNMICode });
            }
        }

        public const string CNDrugName = "DrugName";
        private string _DrugName;
        [EntityAttribute("DrugName", 16, false)]
        public string DrugName
        {
            get { return _DrugName; }
            set
            {
                if (!OnPropertyChanged(CNDrugName, _DrugName, value)) return;
                _DrugName = value;
                SetFieldChanged(new string[] { CNDrugName });
            }
        }

        public const string CNSpecs = "Specs";
        private string _Specs;
        [EntityAttribute("Specs", 17, false)]
        public string Specs
        {
            get { return _Specs; }
            set
            {
                if (!OnPropertyChanged(CNSpecs, _Specs, value)) return;
                _Specs = value;
                SetFieldChanged(new string[] { CNSpecs });
            }
        }

        public const string CNPackCount = "PackCount";
        private int _PackCount;
        /// <summary>
        /// An int column that reads 0 until assigned. The column after it switches back to a string
        /// with a false flag.
        /// </summary>
        [EntityAttribute("PackCount", 18, true)]
        public int PackCount
        {
            get { return _PackCount; }
            set
            {
                if (!OnPropertyChanged(CNPackCount, _PackCount, value)) return;
                _PackCount = value;
                SetFieldChanged(new string[] { CNPackCount });
            }
        }

        public const string CNPackUnit = "PackUnit";
        private string _PackUnit;
        /// <summary>
        /// PackUnit and MinUnit at ordinals 19 and 20 are string columns flagged false.
        /// </summary>
        [EntityAttribute("PackUnit", 19, false)]
        public string PackUnit
        {
            get { return _PackUnit; }
            set
            {
                if (!OnPropertyChanged(CNPackUnit, _PackUnit, value)) return;
                _PackUnit = value;
                SetFieldChanged(new string[] { CNPackUnit });
            }
        }

        public const string CNMinUnit = "MinUnit";
        private string _MinUnit;
        [EntityAttribute("MinUnit", 20, false)]
        public string MinUnit
        {
            get { return _MinUnit; }
            set
            {
                if (!OnPropertyChanged(CNMinUnit, _MinUnit, value)) return;
                _MinUnit = value;
                SetFieldChanged(new string[] { CNMinUnit });
            }
        }

        public const string CNBuyPrice = "BuyPrice";
        private decimal _BuyPrice;
        /// <summary>
        /// Read by BuyAmount and BuyAmountAbs on every access, so changing the price changes those
        /// amounts at once with no cached value to refresh. It is a decimal and reads 0 until
        /// assigned.
        /// </summary>
        [EntityAttribute("BuyPrice", 21, true)]
        public decimal BuyPrice
        {
            get { return _BuyPrice; }
            set
            {
                if (!OnPropertyChanged(CNBuyPrice, _BuyPrice, value)) return;
                _BuyPrice = value;
                SetFieldChanged(new string[] { CNBuyPrice });
            }
        }

        public const string CNSellPrice = "SellPrice";
        private decimal _SellPrice;
        /// <summary>
        /// Read by SellAmount and SellAmountAbs on each access, together with Count. The same
        /// record gives different buy and sell amounts only through these two price columns.
        /// </summary>
        [EntityAttribute("SellPrice", 22, true)]
        public decimal SellPrice
        {
            get { return _SellPrice; }
            set
            {
                if (!OnPropertyChanged(CNSellPrice, _SellPrice, value)) return;
                _SellPrice = value;
                SetFieldChanged(new string[] { CNSellPrice });
            }
        }

        public const string CNIsMinPrice = "IsMinPrice";
        private bool _IsMinPrice;
        /// <summary>
        /// A bool column flagged true that reads false until assigned.
        /// </summary>
        [EntityAttribute("IsMinPrice", 23, true)]
        public bool IsMinPrice
        {
            get { return _IsMinPrice; }
            set
            {
                if (!OnPropertyChanged(CNIsMinPrice, _IsMinPrice, value)) return;
                _IsMinPrice = value;
                SetFieldChanged(new string[] { CNIsMinPrice });
            }
        }

        public const string CNCount = "Count";
        private decimal _Count;
        /// <summary>
        /// Decimal quantity read by CountRemark and CountAbsRemark, and by all four amount
        /// properties. The remark paths truncate it to int, and the amount paths pass it whole.
        /// </summary>
        [EntityAttribute("Count", 24, true)]
        public decimal Count
        {
            get { return _Count; }
            set
            {
                if (!OnPropertyChanged(CNCount, _Count, value)) return;
                _Count = value;
                SetFieldChanged(new string[] { CNCount });
            }
        }

        public const string CNStockMainCount = "StockMainCount";
        private decimal _StockMainCount;
        /// <summary>
        /// Source of StockMainCountRemark, which truncates it to int. The stored value itself keeps
        /// its full decimal precision.
        /// </summary>
        [EntityAttribute("StockMainCount", 25, true)]
        public decimal StockMainCount
        {
            get { return _StockMainCount; }
            set
            {
                if (!OnPropertyChanged(CNStockMainCount, _StockMainCount, value)) return;
                _StockMainCount = value;
                SetFieldChanged(new string[] { CNStockMainCount });
            }
        }

        public const string CNStockDetailCount = "StockDetailCount";
        private decimal _StockDetailCount;
        /// <summary>
        /// Source of StockDetailCountRemark. It is a decimal column flagged true and reads 0 until
        /// assigned.
        /// </summary>
        [EntityAttribute("StockDetailCount", 26, true)]
        public decimal StockDetailCount
        {
            get { return _StockDetailCount; }
            set
            {
                if (!OnPropertyChanged(CNStockDetailCount, _StockDetailCount, value)) return;
                _StockDetailCount = value;
                SetFieldChanged(new string[] { CNStockDetailCount });
            }
        }

        public const string CNStockDrugCount = "StockDrugCount";
        private decimal _StockDrugCount;
        /// <summary>
        /// Source of StockDrugCountRemark, the last of the three stock counts at ordinals 25 to 27.
        /// </summary>
        [EntityAttribute("StockDrugCount", 27, true)]
        public decimal StockDrugCount
        {
            get { return _StockDrugCount; }
            set
            {
                if (!OnPropertyChanged(CNStockDrugCount, _StockDrugCount, value)) return;
                _StockDrugCount = value;
                SetFieldChanged(new string[] { CNStockDrugCount });
            }
        }

        public const string CNFactoryId = "FactoryId";
        private string _FactoryId;
        /// <summary>
        /// FactoryId and FactoryName at ordinals 28 and 29 are string columns flagged false and
        /// stored independently of each other.
        /// </summary>
        [EntityAttribute("FactoryId", 28, false)]
        public string FactoryId
        {
            get { return _FactoryId; }
            set
            {
                if (!OnPropertyChanged(CNFactoryId, _FactoryId, value)) return;
                _FactoryId = value;
                SetFieldChanged(new string[] { CNFactoryId });
            }
        }

        public const string CNFactoryName = "FactoryName";
        private string _FactoryName;
        [EntityAttribute("FactoryName", 29, false)]
        public string FactoryName
        {
            get { return _FactoryName; }
            set
            {
                if (!OnPropertyChanged(CNFactoryName, _FactoryName, value)) return;
                _FactoryName = value;
                SetFieldChanged(new string[] { CNFactoryName });
            }
        }

        public const string CNSupplierId = "SupplierId";
        private string _SupplierId;
        /// <summary>
        /// SupplierId, SupplierName and SupplierBNo at ordinals 30 to 32 are string columns flagged
        /// false and null until set.
        /// </summary>
        [EntityAttribute("SupplierId", 30, false)]
        public string SupplierId
        {
            get { return _SupplierId; }
            set
            {
                if (!OnPropertyChanged(CNSupplierId, _SupplierId, value)) return;
                _SupplierId = value;
                SetFieldChanged(new string[] { CNSupplierId });
            }
        }

        public const string CNSupplierName = "SupplierName";
        private string _SupplierName;
        [EntityAttribute("SupplierName", 31, false)]
        public string SupplierName
        {
            get { return _SupplierName; }
            set
            {
                if (!OnPropertyChanged(CNSupplierName, _SupplierName, value)) return;
                _SupplierName = value;
                SetFieldChanged(new string[] { CNSupplierName });
            }
        }

        public const string CNSupplierBNo = "SupplierBNo";
        private string _SupplierBNo;
        [EntityAttribute("SupplierBNo", 32, false)]
        public string SupplierBNo
        {
            get { return _SupplierBNo; }
            set
            {
                if (!OnPropertyChanged(CNSupplierBNo, _SupplierBNo, value)) return;
                _SupplierBNo = value;
                SetFieldChanged(new string[] { CNSupplierBNo });
            }
        }

        public const string CNProductionDate = "ProductionDate";
        /// <summary>
        /// Nullable, so an unset date stays null rather than DateTime.MinValue. Like every nullable
        /// date column here, it is flagged false.
        /// </summary>
        private DateTime? _ProductionDate;
        [EntityAttribute("ProductionDate", 33, false)]
        public DateTime? ProductionDate
        {
            get { return _ProductionDate; }
            set
            {
                if (!OnPropertyChanged(CNProductionDate, _ProductionDate, value)) return;
                _ProductionDate = value;
                SetFieldChanged(new string[] { CNProductionDate });
            }
        }

        public const string CNValidDate = "ValidDate";
        /// <summary>
        /// A nullable date compared in OnPropertyChanged as a boxed DateTime? value, so null and a
        /// set date pass through the same check.
        /// </summary>
        private DateTime? _ValidDate;
        [EntityAttribute("ValidDate", 34, false)]
        public DateTime? ValidDate
        {
            get { return _ValidDate; }
            set
            {
                if (!OnPropertyChanged(CNValidDate, _ValidDate, value)) return;
                _ValidDate = value;
                SetFieldChanged(new string[] { CNValidDate });
            }
        }

        public const string CNBatchNo = "BatchNo";
        /// <summary>
        /// String column at ordinal 35 flagged false.
        /// </summary>
        private string _BatchNo;
        [EntityAttribute("BatchNo", 35, false)]
        public string BatchNo
        {
            get { return _BatchNo; }
            set
            {
                if (!OnPropertyChanged(CNBatchNo, _BatchNo, value)) return;
                _BatchNo = value;
                SetFieldChanged(new string[] { CNBatchNo });
            }
        }

        public const string CNEx01 = "Ex01";
        private string _Ex01;
        /// <summary>
        /// Ex01 to Ex04 at ordinals 36 to 39 are four identically built string columns flagged
        /// false. Nothing in this class reads them.
        /// </summary>
        [EntityAttribute("Ex01", 36, false)]
        public string Ex01
        {
            get { return _Ex01; }
            set
            {
                if (!OnPropertyChanged(CNEx01, _Ex01, value)) return;
                _Ex01 = value;
                SetFieldChanged(new string[] { CNEx01 });
            }
        }

        public const string CNEx02 = "Ex02";
        private string _Ex02;
        [EntityAttribute("Ex02", 37, false)]
        public string Ex02
        {
            get { return _Ex02; }
            set
            {
                if (!OnPropertyChanged(CNEx02, _Ex02, value)) return;
                _Ex02 = value;
                SetFieldChanged(new string[] { CNEx02 });
            }
        }

        public const string CNEx03 = "Ex03";
        private string _Ex03;
        [EntityAttribute("Ex03", 38, false)]
        public string Ex03
        {
            get { return _Ex03; }
            set
            {
                if (!OnPropertyChanged(CNEx03, _Ex03, value)) return;
                _Ex03 = value;
                SetFieldChanged(new string[] { CNEx03 });
            }
        }

        public const string CNEx04 = "Ex04";
        private string _Ex04;
        [EntityAttribute("Ex04", 39, false)]
        public string Ex04
        {
            get { return _Ex04; }
            set
            {
                if (!OnPropertyChanged(CNEx04, _Ex04, value)) return;
                _Ex04 = value;
                SetFieldChanged(new string[] { CNEx04 });
            }
        }

        public const string CNIsSave = "IsSave";
        private bool _IsSave;
        /// <summary>
        /// A bool column flagged true that reads false until assigned. Nothing in this class sets
        /// or reads it besides its own accessors.
        /// </summary>
        [EntityAttribute("IsSave", 40, true)]
        public bool IsSave
        {
            get { return _IsSave; }
            set
            {
                if (!OnPropertyChanged(CNIsSave, _IsSave, value)) return;
                _IsSave = value;
                SetFieldChanged(new string[] { CNIsSave });
            }
        }

        public const string CNIsCancel = "IsCancel";
        private bool _IsCancel;
        /// <summary>
        /// A bool flagged true that reads false by default. It has no effect on the derived remarks
        /// or amounts, which ignore it.
        /// </summary>
        [EntityAttribute("IsCancel", 41, true)]
        public bool IsCancel
        {
            get { return _IsCancel; }
            set
            {
                if (!OnPropertyChanged(CNIsCancel, _IsCancel, value)) return;
                _IsCancel = value;
                SetFieldChanged(new string[] { CNIsCancel });
            }
        }

        public const string CNOperator = "Operator";
        private string _Operator;
        /// <summary>
        /// Operator and Remark at ordinals 42 and 43 are string columns flagged false.
        /// </summary>
        [EntityAttribute("Operator", 42, false)]
        public string Operator
        {
            get { return _Operator; }
            set
            {
                if (!OnPropertyChanged(CNOperator, _Operator, value)) return;
                _Operator = value;
                SetFieldChanged(new string[] { CNOperator });
            }
        }

        public const string CNRemark = "Remark";
        private string _Remark;
        [EntityAttribute("Remark", 43, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(new string[] { CNRemark });
            }
        }

        public const string CNMI_Upload = "MI_Upload";
        private int _MI_Upload;
        /// <summary>
        /// An int column flagged true that reads 0 until assigned.
        /// </summary>
        [EntityAttribute("MI_Upload", 44, true)]
        public int MI_Upload
        {
            get { return _MI_Upload; }
            set
            {
                if (!OnPropertyChanged(CNMI_Upload, _MI_Upload, value)) return;
                _MI_Upload = value;
                SetFieldChanged(new string[] { CNMI_Upload });
            }
        }

        public const string CNMI_UploadTime = "MI_UploadTime";
        private DateTime? _MI_UploadTime;
        /// <summary>
        /// A nullable timestamp flagged false, kept separately from MI_Upload. Setting one does not
        /// touch the other.
        /// </summary>
        [EntityAttribute("MI_UploadTime", 45, false)]
        public DateTime? MI_UploadTime
        {
            get { return _MI_UploadTime; }
            set
            {
                if (!OnPropertyChanged(CNMI_UploadTime, _MI_UploadTime, value)) return;
                _MI_UploadTime = value;
                SetFieldChanged(new string[] { CNMI_UploadTime });
            }
        }

        public const string CNMI_UploadRemark = "MI_UploadRemark";
        private string _MI_UploadRemark;
        /// <summary>
        /// String column at ordinal 46 flagged false.
        /// </summary>
        [EntityAttribute("MI_UploadRemark", 46, false)]
        public string MI_UploadRemark
        {
            get { return _MI_UploadRemark; }
            set
            {
                if (!OnPropertyChanged(CNMI_UploadRemark, _MI_UploadRemark, value)) return;
                _MI_UploadRemark = value;
                SetFieldChanged(new string[] { CNMI_UploadRemark });
            }
        }

        public const string CNAddTime = "AddTime";
        private DateTime _AddTime;
        /// <summary>
        /// The only non-nullable DateTime column, so a record never given one carries
        /// DateTime.MinValue. It is flagged true, as the other non-nullable value types are.
        /// </summary>
        [EntityAttribute("AddTime", 47, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(new string[] { CNAddTime });
            }
        }

        public const string CNAddUserId = "AddUserId";
        private string _AddUserId;
        /// <summary>
        /// AddUserId and AddHost at ordinals 48 and 49 are string columns flagged false.
        /// </summary>
        [EntityAttribute("AddUserId", 48, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(new string[] { CNAddUserId });
            }
        }

        public const string CNAddHost = "AddHost";
        private string _AddHost;
        [EntityAttribute("AddHost", 49, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(new string[] { CNAddHost });
            }
        }

        public const string CNLastTime = "LastTime";
        private DateTime? _LastTime;
        /// <summary>
        /// Last column, at ordinal 50. It is nullable, so it stays null until assigned, and like
        /// the other nullable dates it is flagged false.
        /// </summary>
        [EntityAttribute("LastTime", 50, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(new string[] { CNLastTime });
            }
        }
	}
}

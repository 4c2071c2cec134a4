/*
 * Models a stock record: a department, a drug with its classification, packaging and prices, three
 * stock counts and audit columns, mapped as an entity of the EvtaVia ORM. Each mapped property
 * pairs a CN constant naming its column with a private backing field. Every setter first offers
 * the column name, old value and new value to the base class's OnPropertyChanged, and only when
 * that returns true does it store the value and call SetFieldChanged. Five computed properties
 * marked IsNotField derive a count text, two money totals and two per-unit prices from StockCount,
 * SellPrice, BuyPrice, PackCount and IsMinPrice; nothing is cached, so each read sees the latest
 * setter call. The constructor assigns nothing, so a new instance has null strings, zero numbers,
 * false flags and DateTime.MinValue for AddTime.
 */
using System;

namespace His.DBModel
{
    using EvtaVia.ORM.Entitys;
    /// <summary>
    /// 库存表
    /// </summary>
    public class Sto_Stock : EntityBase, IStockCountConvert
    {
        #region 变量

        /// <summary>
        /// Id
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// Each CN constant holds exactly its property's name and is used in three places: the
        /// EntityAttribute, the OnPropertyChanged call and the SetFieldChanged call. Being a public
        /// const, its value is copied into any calling assembly at compile time, so renaming one
        /// means rebuilding those callers too.
        /// </summary>
        private string _Id;

        /// <summary>
        /// StoType
        /// </summary>
        public const string CNStoType = "StoType";
        private int _StoType;

        /// <summary>
        /// HosId
        /// </summary>
        public const string CNHosId = "HosId";
        private string _HosId;

        /// <summary>
        /// DeptId
        /// </summary>
        public const string CNDeptId = "DeptId";
        private string _DeptId;

        /// <summary>
        /// DeptName
        /// </summary>
        public const string CNDeptName = "DeptName";
        private string _DeptName;

        /// <summary>
        /// StockCount
        /// </summary>
        public const string CNStockCount = "StockCount";
        /// <summary>
        /// Kept as decimal so fractional counts are stored exactly. This is the only count read by
        /// StockCountRemark, StockSellAmount and StockBuyAmount; the two counts that follow are
        /// stored and tracked but feed no computed value here.
        /// </summary>
        private decimal _StockCount;

        /// <summary>
        /// StockCountCharge
        /// </summary>
        public const string CNStockCountCharge = "StockCountCharge";
        private decimal _StockCountCharge;

        /// <summary>
        /// StockCountDoc
        /// </summary>
        public const string CNStockCountDoc = "StockCountDoc";
        private decimal _StockCountDoc;

        /// <summary>
        /// DrugId
        /// </summary>
        public const string CNDrugId = "DrugId";
        private string _DrugId;

        /// <summary>
        /// DrugCode
        /// </summary>
        public const string CNDrugCode = "DrugCode";
        private string _DrugCode;

        /// <summary>
        /// MICode
        /// </summary>
        public const string CNMICode = "MICode";
        private string _MICode;

        /// <summary>
        /// DrugName
        /// </summary>
        public const string CNDrugName = "DrugName";
        private string _DrugName;

        /// <summary>
        /// DrugNamePY
        /// </summary>
        public const string CNDrugNamePY = "DrugNamePY";
        private string _DrugNamePY;

        /// <summary>
        /// DrugNameWB
        /// </summary>
        public const string CNDrugNameWB = "DrugNameWB";
        private string _DrugNameWB;

        /// <summary>
        /// DrugTypeCode
        /// </summary>
        public const string CNDrugTypeCode = "DrugTypeCode";
        private string _DrugTypeCode;

        /// <summary>
        /// DrugTypeName
        /// </summary>
        public const string CNDrugTypeName = "DrugTypeName";
        private string _DrugTypeName;

        /// <summary>
        /// DrugQualityCode
        /// </summary>
        public const string CNDrugQualityCode = "DrugQualityCode";
        private string _DrugQualityCode;

        /// <summary>
        /// DrugQualityName
        /// </summary>
        public const string CNDrugQualityName = "DrugQualityName";
        private string _DrugQualityName;

        /// <summary>
        /// ItemGradeCode
        /// </summary>
        public const string CNItemGradeCode = "ItemGradeCode";
        private string _ItemGradeCode;

        /// <summary>
        /// ItemGradeName
        /// </summary>
        public const string CNItemGradeName = "ItemGradeName";
        private string _ItemGradeName;

        /// <summary>
        /// FeeTypeCode
        /// </summary>
        public const string CNFeeTypeCode = "FeeTypeCode";
        private string _FeeTypeCode;

        /// <summary>
        /// FeeTypeName
        /// </summary>
        public const string CNFeeTypeName = "FeeTypeName";
        private string _FeeTypeName;

        /// <summary>
        /// FactoryId
        /// </summary>
        public const string CNFactoryId = "FactoryId";
        private string _FactoryId;

        /// <summary>
        /// FactoryName
        /// </summary>
        public const string CNFactoryName = "FactoryName";
        private string _FactoryName;

        /// <summary>
        /// Specs
        /// </summary>
        public const string CNSpecs = "Specs";
        private string _Specs;

        /// <summary>
        /// PackCount
        /// </summary>
        public const string CNPackCount = "PackCount";
        /// <summary>
        /// Integer divisor used by SellPriceMin and BuyPriceMin whenever _IsMinPrice is false. It
        /// is zero on a new instance, and while it is zero those two getters throw
        /// DivideByZeroException.
        /// </summary>
        private int _PackCount;

        /// <summary>
        /// PackUnit
        /// </summary>
        public const string CNPackUnit = "PackUnit";
        private string _PackUnit;

        /// <summary>
        /// MinUnit
        /// </summary>
        public const string CNMinUnit = "MinUnit";
        private string _MinUnit;

        /// <summary>
        /// MinDosage
        /// </summary>
        public const string CNMinDosage = "MinDosage";
        /// <summary>
        /// Decimal like the counts, so a fractional dosage is kept exactly; no computed property in
        /// this class reads it.
        /// </summary>
        private decimal _MinDosage;

        /// <summary>
        /// DosageUnit
        /// </summary>
        public const string CNDosageUnit = "DosageUnit";
        private string _DosageUnit;

        /// <summary>
        /// DosageFormCode
        /// </summary>
        public const string CNDosageFormCode = "DosageFormCode";
        private string _DosageFormCode;

        /// <summary>
        /// DosageFormName
        /// </summary>
        public const string CNDosageFormName = "DosageFormName";
        private string _DosageFormName;

        /// <summary>
        /// SellPrice
        /// </summary>
        public const string CNSellPrice = "SellPrice";
        private decimal _SellPrice;

        /// <summary>
        /// BuyPrice
        /// </summary>
        public const string CNBuyPrice = "BuyPrice";
        private decimal _BuyPrice;

        /// <summary>
        /// IsMinPrice
        /// </summary>
        public const string CNIsMinPrice = "IsMinPrice";
        /// <summary>
        /// Selects the branch in SellPriceMin and BuyPriceMin: true returns the stored price
        /// unchanged, false divides it by _PackCount.
        /// </summary>
        private bool _IsMinPrice;

        /// <summary>
        /// BatchNo
        /// </summary>
        public const string CNBatchNo = "BatchNo";
        private string _BatchNo;

        /// <summary>
        /// SplitByOpt
        /// </summary>
        public const string CNSplitByOpt = "SplitByOpt";
        private bool _SplitByOpt;

        /// <summary>
        /// SplitByIpt
        /// </summary>
        public const string CNSplitByIpt = "SplitByIpt";
        private bool _SplitByIpt;

        /// <summary>
        /// IsValid
        /// </summary>
        public const string CNIsValid = "IsValid";
        private bool _IsValid;

        /// <summary>
        /// RecordType
        /// </summary>
        public const string CNRecordType = "RecordType";
        private int _RecordType;

        /// <summary>
        /// Remark
        /// </summary>
        public const string CNRemark = "Remark";
        private string _Remark;

        /// <summary>
        /// AddTime
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// Non-nullable, so a row whose add time was never assigned carries DateTime.MinValue
        /// rather than an absent value, unlike _LastTime below.
        /// </summary>
        private DateTime _AddTime;

        /// <summary>
        /// AddUserId
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        private string _AddUserId;

        /// <summary>
        /// AddHost
        /// </summary>
        public const string CNAddHost = "AddHost";
        private string _AddHost;

        /// <summary>
        /// LastTime
        /// </summary>
        public const string CNLastTime = "LastTime";
        /// <summary>
        /// Nullable, so an unassigned last time is null and can be told apart from any real
        /// timestamp.
        /// </summary>
        private DateTime? _LastTime;

        /// <summary>
        /// LastHost
        /// </summary>
        public const string CNLastHost = "LastHost";
        private string _LastHost;

        /// <summary>
        /// LastUserId
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        private string _LastUserId;

        #endregion

        #region 方法

        /// <summary>
        /// 获取数量单位转换后的数量标志
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockCountRemark
        {
            // The text is rebuilt on every read by handing StockCountTool this instance together
            // with the truncated count; nothing is stored, so it follows StockCount as soon as
            // that changes.
            get
            {
                // The count is cast to int before it is formatted, so any fraction is dropped
                // toward zero. For example, 12.7 is shown as 12 and -3.5 as -3. A count outside
                // the int range makes the cast throw OverflowException.
                return StockCountTool.GetCountRemark(this, (int)StockCount);
            }
        }

        /// <summary>
        /// 销售总额
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal StockSellAmount
        {
            // Recomputed on each read from the full decimal StockCount, not the truncated int that
            // StockCountRemark uses, so a count of 12.7 reaches GetAmount as 12.7.
            get
            {
                // The instance is passed alongside the count and price, and this getter applies no
                // unit conversion of its own; any such handling happens inside GetAmount.
                return StockCountTool.GetAmount(this, this.StockCount, this.SellPrice);
            }
        }

        /// <summary>
        /// 进货总额
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal StockBuyAmount
        {
            // Same call shape as StockSellAmount with BuyPrice in place of SellPrice. On one
            // unchanged instance, the two totals differ only in the price argument.
            get
            {
                return StockCountTool.GetAmount(this, this.StockCount, this.BuyPrice);
            }
        }

        /// <summary>
        /// 最小售价
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal SellPriceMin
        {
            // Reads IsMinPrice, SellPrice and PackCount at call time and applies no rounding, so
            // the decimal quotient keeps full precision.
            get
            {
                // When IsMinPrice is true, SellPrice comes back unchanged; otherwise the int
                // PackCount is widened to decimal and divides it. Example: SellPrice 24.00 with
                // PackCount 10 gives 2.4, while PackCount 0, as on a fresh instance, throws
                // DivideByZeroException.
                if (IsMinPrice)
                    return SellPrice;
                else
                    return SellPrice / this.PackCount; ;
            }
        }

        /// <summary>
        /// 最小进价
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal BuyPriceMin
        {
            // Mirrors SellPriceMin, using BuyPrice instead of SellPrice.
            get
            {
                // Example: BuyPrice 15 with PackCount 4 and IsMinPrice false gives 3.75. With
                // IsMinPrice true it gives 15 whatever PackCount holds, even zero, since the
                // division branch is never reached.
                if (IsMinPrice)
                    return BuyPrice;
                else
                    return BuyPrice / this.PackCount;
            }
        }

        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public Sto_Stock()
        {
        }
        #endregion

        #region 属性集合
        /// <summary>
        /// Id
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Id is the only property flagged IsPrimaryKey. Its position argument 0 starts a
            // sequence that runs without gaps, in declaration order, to 46 at LastUserId.
            set
            {
                // A false return abandons the assignment before anything changes, so both the
                // field and its changed mark stay as they were. The check must run while _Id still
                // holds the old value, which is why the store comes after it.
                if (!OnPropertyChanged(CNId, _Id, value))
                    return;
                // Storing first means the field already holds the new key by the time
                // SetFieldChanged flags the column.
                _Id = value;
                SetFieldChanged(CNId);
            }
            get
            {
                return _Id;
            }
        }

        /// <summary>
        /// StoType
        /// </summary>
        [EntityAttribute(CNStoType, 1, true)]
        public int StoType
        {
            // An int, so StoType reads 0 on a new instance. Setting 0 there passes equal old and
            // new values, and OnPropertyChanged's return then decides whether the column gets
            // marked.
            set
            {
                if (!OnPropertyChanged(CNStoType, _StoType, value))
                    return;
                _StoType = value;
                SetFieldChanged(CNStoType);
            }
            get
            {
                return _StoType;
            }
        }

        /// <summary>
        /// HosId
        /// </summary>
        [EntityAttribute(CNHosId, 2, true)]
        public string HosId
        {
            // Null on a new instance, so the first assignment hands null as the old value to
            // OnPropertyChanged.
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value))
                    return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
            get
            {
                return _HosId;
            }
        }

        /// <summary>
        /// DeptId
        /// </summary>
        [EntityAttribute(CNDeptId, 3, true)]
        public string DeptId
        {
            set
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value))
                    return;
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
            get
            {
                return _DeptId;
            }
        }

        /// <summary>
        /// DeptName
        /// </summary>
        [EntityAttribute(CNDeptName, 4, true)]
        public string DeptName
        {
            // DeptId and DeptName are set independently; nothing in this class keeps the name in
            // step with the id.
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value))
                    return;
                _DeptName = value;
                SetFieldChanged(CNDeptName);
            }
            get
            {
                return _DeptName;
            }
        }

        /// <summary>
        /// StockCount
        /// </summary>
        [EntityAttribute(CNStockCount, 5, true)]
        public decimal StockCount
        {
            // A successful set changes what StockCountRemark, StockSellAmount and StockBuyAmount
            // return on their next read, since they read this property and keep no copy.
            set
            {
                if (!OnPropertyChanged(CNStockCount, _StockCount, value))
                    return;
                _StockCount = value;
                SetFieldChanged(CNStockCount);
            }
            // Returns the full decimal with its fraction; only StockCountRemark truncates it.
            get
            {
                return _StockCount;
            }
        }

        /// <summary>
        /// StockCountCharge
        /// </summary>
        [EntityAttribute(CNStockCountCharge, 6, true)]
        public decimal StockCountCharge
        {
            // Stored and change-tracked like StockCount, but none of the computed properties reads
            // it, so changing it leaves the amounts and count text as they were.
            set
            {
                if (!OnPropertyChanged(CNStockCountCharge, _StockCountCharge, value))
                    return;
                _StockCountCharge = value;
                SetFieldChanged(CNStockCountCharge);
            }
            get
            {
                return _StockCountCharge;
            }
        }

        /// <summary>
        /// StockCountDoc
        /// </summary>
        [EntityAttribute(CNStockCountDoc, 7, true)]
        public decimal StockCountDoc
        {
            // Like StockCountCharge, this value is independent of StockCount; no code here keeps
            // the three counts consistent with one another.
            set
            {
                if (!OnPropertyChanged(CNStockCountDoc, _StockCountDoc, value))
                    return;
                _StockCountDoc = value;
                SetFieldChanged(CNStockCountDoc);
            }
            get
            {
                return _StockCountDoc;
            }
        }

        /// <summary>
        /// DrugId
        /// </summary>
        [EntityAttribute(CNDrugId, 8, true)]
        public string DrugId
        {
            // DrugId, DrugCode and the drug name columns below are each assigned on their own; no
            // setter copies one into another.
            set
            {
                if (!OnPropertyChanged(CNDrugId, _DrugId, value))
                    return;
                _DrugId = value;
                SetFieldChanged(CNDrugId);
            }
            get
            {
                return _DrugId;
            }
        }

        /// <summary>
        /// DrugCode
        /// </summary>
        [EntityAttribute(CNDrugCode, 9, true)]
        public string DrugCode
        {
            set
            {
                if (!OnPropertyChanged(CNDrugCode, _DrugCode, value))
                    return;
                _DrugCode = value;
                SetFieldChanged(CNDrugCode);
            }
            get
            {
                return _DrugCode;
            }
        }

        /// <summary>
        /// MICode
        /// </summary>
        [EntityAttribute(CNMICode, 10, false)]
        public string MICode
        {
            set
            {
                if (!OnPropertyChanged(CNMICode, _MICode, value))
                    return;
                _MICode = value;
                SetFieldChanged(CNMICode);
            }
            get
            {
                return _MICode;
            }
        }

        /// <summary>
        /// DrugName
        /// </summary>
        [EntityAttribute(CNDrugName, 11, true)]
        public string DrugName
        {
            set
            {
                if (!OnPropertyChanged(CNDrugName, _DrugName, value))
                    return;
                _DrugName = value;
                SetFieldChanged(CNDrugName);
            }
            get
            {
                return _DrugName;
            }
        }

        /// <summary>
        /// DrugNamePY
        /// </summary>
        [EntityAttribute(CNDrugNamePY, 12, false)]
        public string DrugNamePY
        {
            // Held apart from DrugName. Setting DrugName does not recompute this or DrugNameWB
            // here, so each keeps whatever was last assigned to it.
            set
            {
                if (!OnPropertyChanged(CNDrugNamePY, _DrugNamePY, value))
                    return;
                _DrugNamePY = value;
                SetFieldChanged(CNDrugNamePY);
            }
            get
            {
                return _DrugNamePY;
            }
        }

        /// <summary>
        /// DrugNameWB
        /// </summary>
        [EntityAttribute(CNDrugNameWB, 13, false)]
        public string DrugNameWB
        {
            set
            {
                if (!OnPropertyChanged(CNDrugNameWB, _DrugNameWB, value))
                    return;
                _DrugNameWB = value;
                SetFieldChanged(CNDrugNameWB);
            }
            get
            {
                return _DrugNameWB;
            }
        }

        /// <summary>
        /// DrugTypeCode
        /// </summary>
        [EntityAttribute(CNDrugTypeCode, 14, true)]
        public string DrugTypeCode
        {
            set
            {
                if (!OnPropertyChanged(CNDrugTypeCode, _DrugTypeCode, value))
                    return;
                _DrugTypeCode = value;
                SetFieldChanged(CNDrugTypeCode);
            }
            get
            {
                return _DrugTypeCode;
            }
        }

        /// <summary>
        /// DrugTypeName
        /// </summary>
        [EntityAttribute(CNDrugTypeName, 15, true)]
        public string DrugTypeName
        {
            set
            {
                if (!OnPropertyChanged(CNDrugTypeName, _DrugTypeName, value))
                    return;
                _DrugTypeName = value;
                SetFieldChanged(CNDrugTypeName);
            }
            get
            {
                return _DrugTypeName;
            }
        }

        /// <summary>
        /// DrugQualityCode
        /// </summary>
        [EntityAttribute(CNDrugQualityCode, 16, true)]
        public string DrugQualityCode
        {
            // As with the other code and name pairs in this class (type, quality, grade, fee type,
            // factory, dosage form), neither setter touches its partner.
            set
            {
                if (!OnPropertyChanged(CNDrugQualityCode, _DrugQualityCode, value))
                    return;
                _DrugQualityCode = value;
                SetFieldChanged(CNDrugQualityCode);
            }
            get
            {
                return _DrugQualityCode;
            }
        }

        /// <summary>
        /// DrugQualityName
        /// </summary>
        [EntityAttribute(CNDrugQualityName, 17, true)]
        public string DrugQualityName
        {
            set
            {
                if (!OnPropertyChanged(CNDrugQualityName, _DrugQualityName, value))
                    return;
                _DrugQualityName = value;
                SetFieldChanged(CNDrugQualityName);
            }
            get
            {
                return _DrugQualityName;
            }
        }

        /// <summary>
        /// ItemGradeCode
        /// </summary>
        [EntityAttribute(CNItemGradeCode, 18, false)]
        public string ItemGradeCode
        {
            set
            {
                if (!OnPropertyChanged(CNItemGradeCode, _ItemGradeCode, value))
                    return;
                _ItemGradeCode = value;
                SetFieldChanged(CNItemGradeCode);
            }
            get
            {
                return _ItemGradeCode;
            }
        }

        /// <summary>
        /// ItemGradeName
        /// </summary>
        [EntityAttribute(CNItemGradeName, 19, false)]
        public string ItemGradeName
        {
            set
            {
                if (!OnPropertyChanged(CNItemGradeName, _ItemGradeName, value))
                    return;
                _ItemGradeName = value;
                SetFieldChanged(CNItemGradeName);
            }
            get
            {
                return _ItemGradeName;
            }
        }

        /// <summary>
        /// FeeTypeCode
        /// </summary>
        [EntityAttribute(CNFeeTypeCode, 20, false)]
        public string FeeTypeCode
        {
            set
            {
                if (!OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value))
                    return;
                _FeeTypeCode = value;
                SetFieldChanged(CNFeeTypeCode);
            }
            get
            {
                return _FeeTypeCode;
            }
        }

        /// <summary>
        /// FeeTypeName
        /// </summary>
        [EntityAttribute(CNFeeTypeName, 21, false)]
        public string FeeTypeName
        {
            set
            {
                if (!OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value))
                    return;
                _FeeTypeName = value;
                SetFieldChanged(CNFeeTypeName);
            }
            get
            {
                return _FeeTypeName;
            }
        }

        /// <summary>
        /// FactoryId
        /// </summary>
        [EntityAttribute(CNFactoryId, 22, false)]
        public string FactoryId
        {
            set
            {
                if (!OnPropertyChanged(CNFactoryId, _FactoryId, value))
                    return;
                _FactoryId = value;
                SetFieldChanged(CNFactoryId);
            }
            get
            {
                return _FactoryId;
            }
        }

        /// <summary>
        /// FactoryName
        /// </summary>
        [EntityAttribute(CNFactoryName, 23, false)]
        public string FactoryName
        {
            set
            {
                if (!OnPropertyChanged(CNFactoryName, _FactoryName, value))
                    return;
                _FactoryName = value;
                SetFieldChanged(CNFactoryName);
            }
            get
            {
                return _FactoryName;
            }
        }

        /// <summary>
        /// Specs
        /// </summary>
        [EntityAttribute(CNSpecs, 24, false)]
        public string Specs
        {
            set
            {
                if (!OnPropertyChanged(CNSpecs, _Specs, value))
                    return;
                _Specs = value;
                SetFieldChanged(CNSpecs);
            }
            get
            {
                return _Specs;
            }
        }

        /// <summary>
        /// PackCount
        /// </summary>
        [EntityAttribute(CNPackCount, 25, true)]
        public int PackCount
        {
            // Zero, the default, makes SellPriceMin and BuyPriceMin throw while IsMinPrice is
            // false, and a negative value flips the sign of both. A new value shows on their next
            // read, since nothing is cached.
            set
            {
                if (!OnPropertyChanged(CNPackCount, _PackCount, value))
                    return;
                _PackCount = value;
                SetFieldChanged(CNPackCount);
            }
            get
            {
                return _PackCount;
            }
        }

        /// <summary>
        /// PackUnit
        /// </summary>
        [EntityAttribute(CNPackUnit, 26, false)]
        public string PackUnit
        {
            // Unit names are text only; PackCount, not these strings, is what the per-unit price
            // getters divide by.
            set
            {
                if (!OnPropertyChanged(CNPackUnit, _PackUnit, value))
                    return;
                _PackUnit = value;
                SetFieldChanged(CNPackUnit);
            }
            get
            {
                return _PackUnit;
            }
        }

        /// <summary>
        /// MinUnit
        /// </summary>
        [EntityAttribute(CNMinUnit, 27, false)]
        public string MinUnit
        {
            set
            {
                if (!OnPropertyChanged(CNMinUnit, _MinUnit, value))
                    return;
                _MinUnit = value;
                SetFieldChanged(CNMinUnit);
            }
            get
            {
                return _MinUnit;
            }
        }

        /// <summary>
        /// MinDosage
        /// </summary>
        [EntityAttribute(CNMinDosage, 28, true)]
        public decimal MinDosage
        {
            set
            {
                if (!OnPropertyChanged(CNMinDosage, _MinDosage, value))
                    return;
                _MinDosage = value;
                SetFieldChanged(CNMinDosage);
            }
            get
            {
                return _MinDosage;
            }
        }

        /// <summary>
        /// DosageUnit
        /// </summary>
        [EntityAttribute(CNDosageUnit, 29, false)]
        public string DosageUnit
        {
            set
            {
                if (!OnPropertyChanged(CNDosageUnit, _DosageUnit, value))
                    return;
                _DosageUnit = value;
                SetFieldChanged(CNDosageUnit);
            }
            get
            {
                return _DosageUnit;
            }
        }

        /// <summary>
        /// DosageFormCode
        /// </summary>
        [EntityAttribute(CNDosageFormCode, 30, false)]
        public string DosageFormCode
        {
            set
            {
                if (!OnPropertyChanged(CNDosageFormCode, _DosageFormCode, value))
                    return;
                _DosageFormCode = value;
                SetFieldChanged(CNDosageFormCode);
            }
            get
            {
                return _DosageFormCode;
            }
        }

        /// <summary>
        /// DosageFormName
        /// </summary>
        [EntityAttribute(CNDosageFormName, 31, false)]
        public string DosageFormName
        {
            set
            {
                if (!OnPropertyChanged(CNDosageFormName, _DosageFormName, value))
                    return;
                _DosageFormName = value;
                SetFieldChanged(CNDosageFormName);
            }
            get
            {
                return _DosageFormName;
            }
        }

        /// <summary>
        /// SellPrice
        /// </summary>
        [EntityAttribute(CNSellPrice, 32, true)]
        public decimal SellPrice
        {
            // Feeds StockSellAmount and SellPriceMin; after a successful set, both reflect the new
            // price on their next read.
            set
            {
                if (!OnPropertyChanged(CNSellPrice, _SellPrice, value))
                    return;
                _SellPrice = value;
                SetFieldChanged(CNSellPrice);
            }
            get
            {
                return _SellPrice;
            }
        }

        /// <summary>
        /// BuyPrice
        /// </summary>
        [EntityAttribute(CNBuyPrice, 33, true)]
        public decimal BuyPrice
        {
            // Feeds StockBuyAmount and BuyPriceMin, the way SellPrice feeds their sell-side
            // counterparts.
            set
            {
                if (!OnPropertyChanged(CNBuyPrice, _BuyPrice, value))
                    return;
                _BuyPrice = value;
                SetFieldChanged(CNBuyPrice);
            }
            get
            {
                return _BuyPrice;
            }
        }

        /// <summary>
        /// IsMinPrice
        /// </summary>
        [EntityAttribute(CNIsMinPrice, 34, true)]
        public bool IsMinPrice
        {
            // Flipping this changes SellPriceMin and BuyPriceMin without touching either stored
            // price. With SellPrice 24 and PackCount 10, true yields 24 and false yields 2.4.
            set
            {
                if (!OnPropertyChanged(CNIsMinPrice, _IsMinPrice, value))
                    return;
                _IsMinPrice = value;
                SetFieldChanged(CNIsMinPrice);
            }
            get
            {
                return _IsMinPrice;
            }
        }

        /// <summary>
        /// BatchNo
        /// </summary>
        [EntityAttribute(CNBatchNo, 35, false)]
        public string BatchNo
        {
            // One batch number per row; nothing in this class links it to the counts or prices.
            set
            {
                if (!OnPropertyChanged(CNBatchNo, _BatchNo, value))
                    return;
                _BatchNo = value;
                SetFieldChanged(CNBatchNo);
            }
            get
            {
                return _BatchNo;
            }
        }

        /// <summary>
        /// SplitByOpt
        /// </summary>
        [EntityAttribute(CNSplitByOpt, 36, true)]
        public bool SplitByOpt
        {
            set
            {
                if (!OnPropertyChanged(CNSplitByOpt, _SplitByOpt, value))
                    return;
                _SplitByOpt = value;
                SetFieldChanged(CNSplitByOpt);
            }
            get
            {
                return _SplitByOpt;
            }
        }

        /// <summary>
        /// SplitByIpt
        /// </summary>
        [EntityAttribute(CNSplitByIpt, 37, true)]
        public bool SplitByIpt
        {
            set
            {
                if (!OnPropertyChanged(CNSplitByIpt, _SplitByIpt, value))
                    return;
                _SplitByIpt = value;
                SetFieldChanged(CNSplitByIpt);
            }
            get
            {
                return _SplitByIpt;
            }
        }

        /// <summary>
        /// IsValid
        /// </summary>
        [EntityAttribute(CNIsValid, 38, true)]
        public bool IsValid
        {
            // Starts false on a new instance, and apart from its getter nothing in this class
            // reads it, so it affects no computed value here.
            set
            {
                if (!OnPropertyChanged(CNIsValid, _IsValid, value))
                    return;
                _IsValid = value;
                SetFieldChanged(CNIsValid);
            }
            get
            {
                return _IsValid;
            }
        }

        /// <summary>
        /// RecordType
        /// </summary>
        [EntityAttribute(CNRecordType, 39, true)]
        public int RecordType
        {
            set
            {
                if (!OnPropertyChanged(CNRecordType, _RecordType, value))
                    return;
                _RecordType = value;
                SetFieldChanged(CNRecordType);
            }
            get
            {
                return _RecordType;
            }
        }

        /// <summary>
        /// Remark
        /// </summary>
        [EntityAttribute(CNRemark, 40, false)]
        public string Remark
        {
            // Free text, null on a new instance; the setter passes it through without trimming or
            // length checks.
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                    return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
            get
            {
                return _Remark;
            }
        }

        /// <summary>
        /// AddTime
        /// </summary>
        [EntityAttribute(CNAddTime, 41, true)]
        public DateTime AddTime
        {
            // Takes a non-nullable DateTime, so this column cannot be cleared through the
            // property; an instance never assigned a time reports DateTime.MinValue.
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                    return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
            get
            {
                return _AddTime;
            }
        }

        /// <summary>
        /// AddUserId
        /// </summary>
        [EntityAttribute(CNAddUserId, 42, false)]
        public string AddUserId
        {
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
                    return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
            get
            {
                return _AddUserId;
            }
        }

        /// <summary>
        /// AddHost
        /// </summary>
        [EntityAttribute(CNAddHost, 43, false)]
        public string AddHost
        {
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                    return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
            get
            {
                return _AddHost;
            }
        }

        /// <summary>
        /// LastTime
        /// </summary>
        [EntityAttribute(CNLastTime, 44, false)]
        public DateTime? LastTime
        {
            // Accepts null, so the last-change time can be cleared as well as set; old and new
            // values reach OnPropertyChanged as nullable values.
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value))
                    return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
            // Returns null until a time is assigned, so readers need to check HasValue before
            // using Value.
            get
            {
                return _LastTime;
            }
        }

        /// <summary>
        /// LastHost
        /// </summary>
        [EntityAttribute(CNLastHost, 45, false)]
        public string LastHost
        {
            // LastHost, LastTime and LastUserId change only when callers set them; no setter in
            // this class updates them when another property changes.
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value))
                    return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
            get
            {
                return _LastHost;
            }
        }

        /// <summary>
        /// LastUserId
        /// </summary>
        [EntityAttribute(CNLastUserId, 46, false)]
        public string LastUserId
        {
            // LastUserId is at position 46, the highest used. Like AddUserId, it is a plain string
            // column that nothing here fills in automatically.
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
                    return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
            get
            {
                return _LastUserId;
            }
        }
        #endregion
    }
}

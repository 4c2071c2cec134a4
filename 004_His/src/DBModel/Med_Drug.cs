/*
 * Med_Drug holds one drug record for the EvtaVia ORM. Each persisted column has a name constant, a
 * private backing field and a property whose EntityAttribute carries that constant and an ordinal
 * index. Every persisted setter first passes the column name, the old value and the new one to the
 * inherited OnPropertyChanged. Only when that returns true does it store the value and report the
 * column through SetFieldChanged. A few properties marked IsNotField live in memory only: a stock
 * remark built from StockCount, an untracked flag, and two read-only views computed from
 * PackCount, TraceCodeSplit and TraceCode.
 */
using System;
using System.Linq;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;
using System.Data.SqlClient;
using System.Data;

namespace His.DBModel
{
    /// <summary>
    /// 摘要: 药品信息。
    /// </summary>
    public class Med_Drug : EntityBase, IDrugDosageCalc, IStockCountConvert
    {
        #region StockCountRemark

        /// <summary>
        /// This property is not stored as a column. Each read passes the entity itself and the
        /// stock count to StockCountTool.GetCountRemark, so the text follows the current StockCount
        /// and is never cached. The explicit cast from decimal to int drops the fraction toward
        /// zero, so 12.7 is passed as 12 and -3.9 as -3. A StockCount outside the int range makes
        /// the cast throw OverflowException instead of returning a remark.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockCountRemark
        { get { return StockCountTool.GetCountRemark(this, (int)StockCount); } }

        #endregion

        #region IsMinPrice

        /// <summary>
        /// A plain auto-property that is kept out of the columns. Unlike the persisted properties
        /// below, it does not go through OnPropertyChanged or SetFieldChanged. Assigning it can
        /// therefore never be refused and marks nothing as changed, and its value lasts only as
        /// long as this instance.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public bool IsMinPrice { get; set; }

        #endregion

        /// <summary>
        /// 条码打印每包张数
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public int TraceCodePackCount
        {
            // The result is never below 1. It is recomputed on every read from the two stored
            // counts, so a change to PackCount or TraceCodeSplit shows up immediately.
            get
            {
                // PackCount wins whenever it exceeds 1, and TraceCodeSplit is consulted only
                // otherwise. For example, PackCount 10 with TraceCodeSplit 4 gives 10, and
                // PackCount 1 with TraceCodeSplit 4 gives 4. PackCount 0 with TraceCodeSplit 1
                // falls through to 1. Zero and negative values of either count are treated the
                // same as 1.
                if (PackCount > 1) return PackCount;
                else if (TraceCodeSplit > 1) return TraceCodeSplit;
                else return 1;
            }
        }

        /// <summary>
        /// 条码ID列表
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string[] TraceCodeIDs
        {
            // Each read parses the stored comma-separated TraceCode and returns a fresh array.
            // Callers may modify the result without touching the entity, and repeated reads repeat
            // the parsing work.
            get
            {
                // A null, empty or whitespace-only TraceCode yields an empty array, not null.
                // Otherwise the text is split on commas, and each piece is trimmed. Pieces left
                // empty after trimming are dropped, and exact duplicates are removed with the
                // default case-sensitive string comparison. Example: " A1, B2,,A1 , " splits into
                // " A1", " B2", "A1 " and " ". Trimming gives A1, B2, A1 and an empty piece, which
                // is filtered out, and Distinct leaves A1 and B2. The pieces "a1" and "A1" would
                // both be kept.
                if (string.IsNullOrWhiteSpace(TraceCode)) return new string[0];
                else return TraceCode.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s.Length > 0).Distinct().ToArray();
            }
        }


        /// <summary>
        /// These are the column-name constants. Each string equals its property's name and is used
        /// three times per property: in its EntityAttribute, in the OnPropertyChanged check and in
        /// SetFieldChanged. Being const is what lets them appear as attribute arguments. Changing
        /// one value changes the name passed for that column in all three places at once.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNStoType = "StoType";
        public const string CNDrugCode = "DrugCode";
        public const string CNDrugName = "DrugName";
        public const string CNDrugNamePY = "DrugNamePY";
        public const string CNDrugName2 = "DrugName2";
        public const string CNDrugName2PY = "DrugName2PY";
        public const string CNDrugTypeCode = "DrugTypeCode";
        public const string CNDrugTypeName = "DrugTypeName";
        public const string CNFeeTypeCode = "FeeTypeCode";
        public const string CNFeeTypeName = "FeeTypeName";
        public const string CNFeeType1Id = "FeeType1Id";
        public const string CNFeeType1Name = "FeeType1Name";
        public const string CNFeeType2Id = "FeeType2Id";
        public const string CNFeeType2Name = "FeeType2Name";
        public const string CNFeeType3Id = "FeeType3Id";
        public const string CNFeeType3Name = "FeeType3Name";
        public const string CNDrugQualityCode = "DrugQualityCode";
        public const string CNDrugQualityName = "DrugQualityName";
        public const string CNItemGradeCode = "ItemGradeCode";
        public const string CNItemGradeName = "ItemGradeName";
        public const string CNSpecs = "Specs";
        public const string CNPackCount = "PackCount";
        public const string CNPackUnit = "PackUnit";
        public const string CNMinUnit = "MinUnit";
        public const string CNMinDosage = "MinDosage";
        public const string CNDosageUnit = "DosageUnit";
        public const string CNDosageFormCode = "DosageFormCode";
        public const string CNDosageFormName = "DosageFormName";
        public const string CNBatBuyPrice = "BatBuyPrice";
        public const string CNBuyPrice = "BuyPrice";
        public const string CNBuyPriceMax = "BuyPriceMax";
        public const string CNBuyPriceMin = "BuyPriceMin";
        public const string CNSellPrice = "SellPrice";
        public const string CNSellPriceMax = "SellPriceMax";
        public const string CNSellPriceMin = "SellPriceMin";
        public const string CNUsageCode = "UsageCode";
        public const string CNUsageName = "UsageName";
        public const string CNFrequencyCode = "FrequencyCode";
        public const string CNFrequencyName = "FrequencyName";
        public const string CNOnceDosage = "OnceDosage";
        public const string CNOnceCountUnit = "OnceCountUnit";
        public const string CNFactoryId = "FactoryId";
        public const string CNFactoryName = "FactoryName";
        public const string CNValidityPeriod = "ValidityPeriod";
        public const string CNStockCount = "StockCount";
        public const string CNStockWarnVal = "StockWarnVal";
        public const string CNStockValidWarnVal = "StockValidWarnVal";
        public const string CNLocName = "LocName";
        public const string CNIsValid = "IsValid";
        public const string CNSplitByOpt = "SplitByOpt";
        public const string CNSplitByIpt = "SplitByIpt";
        public const string CNIsSelf = "IsSelf";
        public const string CNIsOCT = "IsOCT";
        public const string CNIsGMP = "IsGMP";
        public const string CNIsNew = "IsNew";
        public const string CNIsTest = "IsTest";
        public const string CNIsBase = "IsBase";
        public const string CNIsUnifyBuy = "IsUnifyBuy";
        public const string CNAntibioticLv = "AntibioticLv";
        public const string CNAntibioticLvName = "AntibioticLvName";
        public const string CNIsAntibiotic = "IsAntibiotic";
        public const string CNPharmId = "PharmId";
        public const string CNPharmName = "PharmName";
        public const string CNOriginArea = "OriginArea";
        public const string CNBarCode = "BarCode";
        /// <summary>
        /// TraceCode is the only column whose stored text this class parses further, through
        /// TraceCodeIDs.
        /// </summary>
        public const string CNTraceCode = "TraceCode";
        public const string CNTraceCodeSplit = "TraceCodeSplit";
        public const string CNNMPN = "NMPN";//药品批准文号
        public const string CNIsBindMI = "IsBindMI";
        public const string CNMICode = "MICode";
        public const string CNMIName = "MIName";
        public const string CNMIRemark = "MIRemark";
        public const string CNRelationId = "RelationId";
        public const string CNSrcId = "SrcId";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// There are 83 constants, matched one-to-one by the 83 backing fields and the 83
        /// attributed properties that follow. Adding a column in the same style means adding an
        /// entry to all three lists.
        /// </summary>
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// The backing fields have no initializers. A new instance starts with null strings, zero
        /// numbers, false flags, DateTime.MinValue in _AddTime and null in the two Nullable fields.
        /// Assigning a field directly, rather than through its property, skips both
        /// OnPropertyChanged and SetFieldChanged.
        /// </summary>
        private string _Id;
        private string _HosId;
        private int _StoType;
        private string _DrugCode;
        private string _DrugName;
        private string _DrugNamePY;
        private string _DrugName2;
        private string _DrugName2PY;
        private string _DrugTypeCode;
        private string _DrugTypeName;
        private string _FeeTypeCode;
        private string _FeeTypeName;
        private string _FeeType1Id;
        private string _FeeType1Name;
        private string _FeeType2Id;
        private string _FeeType2Name;
        private string _FeeType3Id;
        private string _FeeType3Name;
        private string _DrugQualityCode;
        private string _DrugQualityName;
        private string _ItemGradeCode;
        private string _ItemGradeName;
        private string _Specs;
        private int _PackCount;
        private string _PackUnit;
        private string _MinUnit;
        private decimal _MinDosage;
        private string _DosageUnit;
        private string _DosageFormCode;
        private string _DosageFormName;
        /// <summary>
        /// _BatBuyPrice is the only nullable price, so null here is distinct from a price of zero.
        /// The other price fields cannot hold null and read 0 until set.
        /// </summary>
        private Nullable<decimal> _BatBuyPrice;
        private decimal _BuyPrice;
        private decimal _BuyPriceMax;
        private decimal _BuyPriceMin;
        private decimal _SellPrice;
        private decimal _SellPriceMax;
        private decimal _SellPriceMin;
        private string _UsageCode;
        private string _UsageName;
        private string _FrequencyCode;
        private string _FrequencyName;
        private decimal _OnceDosage;
        private bool _OnceCountUnit;
        private string _FactoryId;
        private string _FactoryName;
        private int _ValidityPeriod;
        /// <summary>
        /// _StockCount is a decimal and can hold fractions, while StockCountRemark works from its
        /// truncated int value.
        /// </summary>
        private decimal _StockCount;
        private decimal _StockWarnVal;
        private int _StockValidWarnVal;
        private string _LocName;
        private bool _IsValid;
        private bool _SplitByOpt;
        private bool _SplitByIpt;
        private bool _IsSelf;
        private bool _IsOCT;
        private bool _IsGMP;
        private bool _IsNew;
        private bool _IsTest;
        private bool _IsBase;
        private bool _IsUnifyBuy;
        private string _AntibioticLv;
        private string _AntibioticLvName;
        private bool _IsAntibiotic;
        private string _PharmId;
        private string _PharmName;
        private string _OriginArea;
        private string _BarCode;
        private string _TraceCode;
        private int _TraceCodeSplit;
        private string _NMPN;
        private bool _IsBindMI;
        private string _MICode;
        private string _MIName;
        private string _MIRemark;
        private string _RelationId;
        private string _SrcId;
        private string _Remark;
        /// <summary>
        /// _AddTime is a plain DateTime and reads DateTime.MinValue until assigned. _LastTime below
        /// is nullable and reads null until its first assignment.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private Nullable<DateTime> _LastTime;
        private string _LastHost;
        private string _LastUserId;

        ///// <summary>
        ///// 摘要: 药品编码。
        ///// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Id is the only property flagged IsPrimaryKey. The getter returns the field
            // unchanged, which is null until assigned.
            get
            {
                return _Id;
            }
            set
            {
                // Every persisted property shares this setter pattern. The current field value is
                // passed to OnPropertyChanged before it is overwritten, so the check sees the old
                // and new values together. A false result returns early and leaves both the field
                // and its change mark untouched.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // SetFieldChanged runs only after the assignment, so the column it names already
                // holds the new value at that point.
                SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// The second EntityAttribute argument is an ordinal. Across this class the ordinals run
        /// from 0 on Id to 82 on LastUserId, one per property in declaration order, with no gaps or
        /// repeats.
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get
            {
                return _HosId;
            }
            set
            {
                // HosId is stored as a string. This setter applies no format or emptiness check of
                // its own, so null and empty strings reach OnPropertyChanged like any other value.
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        ///// <summary>
        ///// 摘要: 1：药品，2：药剂，3：材料。
        ///// </summary>
        [EntityAttribute(CNStoType, 2, true)]
        public int StoType
        {
            get
            {
                return _StoType;
            }
            set
            {
                // StoType accepts any int here. The values listed in its summary are not checked
                // in this setter, whose only gate is the result of OnPropertyChanged.
                if (!OnPropertyChanged(CNStoType, _StoType, value)) return;
                _StoType = value;
                SetFieldChanged(CNStoType);
            }
        }

        ///// <summary>
        ///// 摘要: 药品编码。
        ///// </summary>
        [EntityAttribute(CNDrugCode, 3, true)]
        public string DrugCode
        {
            get
            {
                return _DrugCode;
            }
            set
            {
                // DrugCode is a separate column from Id. Nothing in this class copies one into the
                // other, so each is assigned independently.
                if (!OnPropertyChanged(CNDrugCode, _DrugCode, value)) return;
                _DrugCode = value;
                SetFieldChanged(CNDrugCode);
            }
        }

        ///// <summary>
        ///// 摘要: 药品名称。
        ///// </summary>
        [EntityAttribute(CNDrugName, 4, true)]
        public string DrugName
        {
            get
            {
                return _DrugName;
            }
            set
            {
                if (!OnPropertyChanged(CNDrugName, _DrugName, value)) return;
                _DrugName = value;
                SetFieldChanged(CNDrugName);
            }
        }

        ///// <summary>
        ///// 摘要: 药品名称拼音。
        ///// </summary>
        [EntityAttribute(CNDrugNamePY, 5, false)]
        public string DrugNamePY
        {
            get
            {
                return _DrugNamePY;
            }
            set
            {
                // DrugNamePY is stored, not derived, so changing DrugName does not update it. The
                // same holds for DrugName2 and DrugName2PY.
                if (!OnPropertyChanged(CNDrugNamePY, _DrugNamePY, value)) return;
                _DrugNamePY = value;
                SetFieldChanged(CNDrugNamePY);
            }
        }

        ///// <summary>
        ///// 摘要: 药品名称2。
        ///// </summary>
        [EntityAttribute(CNDrugName2, 6, false)]
        public string DrugName2
        {
            get
            {
                return _DrugName2;
            }
            set
            {
                if (!OnPropertyChanged(CNDrugName2, _DrugName2, value)) return;
                _DrugName2 = value;
                SetFieldChanged(CNDrugName2);
            }
        }

        ///// <summary>
        ///// 摘要: 药品名称2拼音。
        ///// </summary>
        [EntityAttribute(CNDrugName2PY, 7, false)]
        public string DrugName2PY
        {
            get
            {
                return _DrugName2PY;
            }
            set
            {
                if (!OnPropertyChanged(CNDrugName2PY, _DrugName2PY, value)) return;
                _DrugName2PY = value;
                SetFieldChanged(CNDrugName2PY);
            }
        }

        ///// <summary>
        ///// 摘要: 药品类别编码。
        ///// </summary>
        [EntityAttribute(CNDrugTypeCode, 8, true)]
        public string DrugTypeCode
        {
            get
            {
                return _DrugTypeCode;
            }
            set
            {
                // Code and name columns such as DrugTypeCode and DrugTypeName are independent
                // properties. Setting the code neither looks up nor changes the name, so a caller
                // changing one has to assign the other as well for the pair to match.
                if (!OnPropertyChanged(CNDrugTypeCode, _DrugTypeCode, value)) return;
                _DrugTypeCode = value;
                SetFieldChanged(CNDrugTypeCode);
            }
        }

        ///// <summary>
        ///// 摘要: 药品类别名称。
        ///// </summary>
        [EntityAttribute(CNDrugTypeName, 9, true)]
        public string DrugTypeName
        {
            get
            {
                return _DrugTypeName;
            }
            set
            {
                if (!OnPropertyChanged(CNDrugTypeName, _DrugTypeName, value)) return;
                _DrugTypeName = value;
                SetFieldChanged(CNDrugTypeName);
            }
        }

        ///// <summary>
        ///// 摘要: 费用类别编码。
        ///// </summary>
        [EntityAttribute(CNFeeTypeCode, 10, false)]
        public string FeeTypeCode
        {
            get
            {
                return _FeeTypeCode;
            }
            set
            {
                if (!OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value)) return;
                _FeeTypeCode = value;
                SetFieldChanged(CNFeeTypeCode);
            }
        }

        ///// <summary>
        ///// 摘要: 费用类别名称。
        ///// </summary>
        [EntityAttribute(CNFeeTypeName, 11, false)]
        public string FeeTypeName
        {
            get
            {
                return _FeeTypeName;
            }
            set
            {
                if (!OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value)) return;
                _FeeTypeName = value;
                SetFieldChanged(CNFeeTypeName);
            }
        }

        ///// <summary>
        ///// 摘要: 费用类别1编码。
        ///// </summary>
        [EntityAttribute(CNFeeType1Id, 12, false)]
        public string FeeType1Id
        {
            get
            {
                return _FeeType1Id;
            }
            set
            {
                // The FeeTypeCode/FeeTypeName pair and the three numbered Id/Name pairs make eight
                // independent columns. None of their setters reads or updates another.
                if (!OnPropertyChanged(CNFeeType1Id, _FeeType1Id, value)) return;
                _FeeType1Id = value;
                SetFieldChanged(CNFeeType1Id);
            }
        }

        ///// <summary>
        ///// 摘要: 费用类别1名称。
        ///// </summary>
        [EntityAttribute(CNFeeType1Name, 13, false)]
        public string FeeType1Name
        {
            get
            {
                return _FeeType1Name;
            }
            set
            {
                if (!OnPropertyChanged(CNFeeType1Name, _FeeType1Name, value)) return;
                _FeeType1Name = value;
                SetFieldChanged(CNFeeType1Name);
            }
        }

        ///// <summary>
        ///// 摘要: 费用类别2编码。
        ///// </summary>
        [EntityAttribute(CNFeeType2Id, 14, false)]
        public string FeeType2Id
        {
            get
            {
                return _FeeType2Id;
            }
            set
            {
                if (!OnPropertyChanged(CNFeeType2Id, _FeeType2Id, value)) return;
                _FeeType2Id = value;
                SetFieldChanged(CNFeeType2Id);
            }
        }

        ///// <summary>
        ///// 摘要: 费用类别2名称。
        ///// </summary>
        [EntityAttribute(CNFeeType2Name, 15, false)]
        public string FeeType2Name
        {
            get
            {
                return _FeeType2Name;
            }
            set
            {
                if (!OnPropertyChanged(CNFeeType2Name, _FeeType2Name, value)) return;
                _FeeType2Name = value;
                SetFieldChanged(CNFeeType2Name);
            }
        }

        ///// <summary>
        ///// 摘要: 费用类别3编码。
        ///// </summary>
        [EntityAttribute(CNFeeType3Id, 16, false)]
        public string FeeType3Id
        {
            get
            {
                return _FeeType3Id;
            }
            set
            {
                if (!OnPropertyChanged(CNFeeType3Id, _FeeType3Id, value)) return;
                _FeeType3Id = value;
                SetFieldChanged(CNFeeType3Id);
            }
        }

        ///// <summary>
        ///// 摘要: 费用类别3名称。
        ///// </summary>
        [EntityAttribute(CNFeeType3Name, 17, false)]
        public string FeeType3Name
        {
            get
            {
                return _FeeType3Name;
            }
            set
            {
                if (!OnPropertyChanged(CNFeeType3Name, _FeeType3Name, value)) return;
                _FeeType3Name = value;
                SetFieldChanged(CNFeeType3Name);
            }
        }

        ///// <summary>
        ///// 摘要: 药品性质编码。
        ///// </summary>
        [EntityAttribute(CNDrugQualityCode, 18, true)]
        public string DrugQualityCode
        {
            get
            {
                return _DrugQualityCode;
            }
            set
            {
                if (!OnPropertyChanged(CNDrugQualityCode, _DrugQualityCode, value)) return;
                _DrugQualityCode = value;
                SetFieldChanged(CNDrugQualityCode);
            }
        }

        ///// <summary>
        ///// 摘要: 药品性质名称。
        ///// </summary>
        [EntityAttribute(CNDrugQualityName, 19, true)]
        public string DrugQualityName
        {
            get
            {
                return _DrugQualityName;
            }
            set
            {
                if (!OnPropertyChanged(CNDrugQualityName, _DrugQualityName, value)) return;
                _DrugQualityName = value;
                SetFieldChanged(CNDrugQualityName);
            }
        }

        ///// <summary>
        ///// 摘要: 药品等级编码。
        ///// </summary>
        [EntityAttribute(CNItemGradeCode, 20, false)]
        public string ItemGradeCode
        {
            get
            {
                return _ItemGradeCode;
            }
            set
            {
                if (!OnPropertyChanged(CNItemGradeCode, _ItemGradeCode, value)) return;
                _ItemGradeCode = value;
                SetFieldChanged(CNItemGradeCode);
            }
        }

        ///// <summary>
        ///// 摘要: 药品等级名称。
        ///// </summary>
        [EntityAttribute(CNItemGradeName, 21, false)]
        public string ItemGradeName
        {
            get
            {
                return _ItemGradeName;
            }
            set
            {
                if (!OnPropertyChanged(CNItemGradeName, _ItemGradeName, value)) return;
                _ItemGradeName = value;
                SetFieldChanged(CNItemGradeName);
            }
        }

        ///// <summary>
        ///// 摘要: 规格。
        ///// </summary>
        [EntityAttribute(CNSpecs, 22, false)]
        public string Specs
        {
            get
            {
                return _Specs;
            }
            set
            {
                // Specs is free text that no member of this class parses. TraceCodePackCount reads
                // the numeric PackCount instead.
                if (!OnPropertyChanged(CNSpecs, _Specs, value)) return;
                _Specs = value;
                SetFieldChanged(CNSpecs);
            }
        }

        ///// <summary>
        ///// 摘要: 包装数量。
        ///// </summary>
        [EntityAttribute(CNPackCount, 23, true)]
        public int PackCount
        {
            get
            {
                return _PackCount;
            }
            set
            {
                // A change here feeds straight into TraceCodePackCount on its next read. Any value
                // above 1 overrides TraceCodeSplit there.
                if (!OnPropertyChanged(CNPackCount, _PackCount, value)) return;
                _PackCount = value;
                SetFieldChanged(CNPackCount);
            }
        }

        ///// <summary>
        ///// 摘要: 包装单位。
        ///// </summary>
        [EntityAttribute(CNPackUnit, 24, false)]
        public string PackUnit
        {
            get
            {
                return _PackUnit;
            }
            set
            {
                if (!OnPropertyChanged(CNPackUnit, _PackUnit, value)) return;
                _PackUnit = value;
                SetFieldChanged(CNPackUnit);
            }
        }

        ///// <summary>
        ///// 摘要: 最小单位。
        ///// </summary>
        [EntityAttribute(CNMinUnit, 25, false)]
        public string MinUnit
        {
            get
            {
                return _MinUnit;
            }
            set
            {
                // PackUnit and MinUnit are unit labels only. No member here converts between them
                // or checks them against PackCount.
                if (!OnPropertyChanged(CNMinUnit, _MinUnit, value)) return;
                _MinUnit = value;
                SetFieldChanged(CNMinUnit);
            }
        }

        ///// <summary>
        ///// 摘要: 剂量基数。
        ///// </summary>
        [EntityAttribute(CNMinDosage, 26, true)]
        public decimal MinDosage
        {
            get
            {
                return _MinDosage;
            }
            set
            {
                // MinDosage is a decimal that this setter accepts at any value, including zero or
                // negative. It does no validation before calling OnPropertyChanged.
                if (!OnPropertyChanged(CNMinDosage, _MinDosage, value)) return;
                _MinDosage = value;
                SetFieldChanged(CNMinDosage);
            }
        }

        ///// <summary>
        ///// 摘要: 剂量单位。
        ///// </summary>
        [EntityAttribute(CNDosageUnit, 27, false)]
        public string DosageUnit
        {
            get
            {
                return _DosageUnit;
            }
            set
            {
                if (!OnPropertyChanged(CNDosageUnit, _DosageUnit, value)) return;
                _DosageUnit = value;
                SetFieldChanged(CNDosageUnit);
            }
        }

        ///// <summary>
        ///// 摘要: 剂型编码。
        ///// </summary>
        [EntityAttribute(CNDosageFormCode, 28, false)]
        public string DosageFormCode
        {
            get
            {
                return _DosageFormCode;
            }
            set
            {
                if (!OnPropertyChanged(CNDosageFormCode, _DosageFormCode, value)) return;
                _DosageFormCode = value;
                SetFieldChanged(CNDosageFormCode);
            }
        }

        ///// <summary>
        ///// 摘要: 剂型名称。
        ///// </summary>
        [EntityAttribute(CNDosageFormName, 29, false)]
        public string DosageFormName
        {
            get
            {
                return _DosageFormName;
            }
            set
            {
                if (!OnPropertyChanged(CNDosageFormName, _DosageFormName, value)) return;
                _DosageFormName = value;
                SetFieldChanged(CNDosageFormName);
            }
        }

        ///// <summary>
        ///// 摘要: 批零价。
        ///// </summary>
        [EntityAttribute(CNBatBuyPrice, 30, false)]
        public Nullable<decimal> BatBuyPrice
        {
            get
            {
                return _BatBuyPrice;
            }
            set
            {
                // Assigning null passes through the same check-assign-mark steps as any other
                // value. Clearing this price is therefore reported through SetFieldChanged just
                // like setting it.
                if (!OnPropertyChanged(CNBatBuyPrice, _BatBuyPrice, value)) return;
                _BatBuyPrice = value;
                SetFieldChanged(CNBatBuyPrice);
            }
        }

        ///// <summary>
        ///// 摘要: 购入价格。
        ///// </summary>
        [EntityAttribute(CNBuyPrice, 31, true)]
        public decimal BuyPrice
        {
            get
            {
                return _BuyPrice;
            }
            set
            {
                // BuyPrice is not compared with BuyPriceMin or BuyPriceMax here. Each of the three
                // is set on its own, and nothing in this class keeps the price between its bounds.
                if (!OnPropertyChanged(CNBuyPrice, _BuyPrice, value)) return;
                _BuyPrice = value;
                SetFieldChanged(CNBuyPrice);
            }
        }

        ///// <summary>
        ///// 摘要: 购入价格上限。
        ///// </summary>
        [EntityAttribute(CNBuyPriceMax, 32, true)]
        public decimal BuyPriceMax
        {
            get
            {
                return _BuyPriceMax;
            }
            set
            {
                if (!OnPropertyChanged(CNBuyPriceMax, _BuyPriceMax, value)) return;
                _BuyPriceMax = value;
                SetFieldChanged(CNBuyPriceMax);
            }
        }

        ///// <summary>
        ///// 摘要: 购入价格下限。
        ///// </summary>
        [EntityAttribute(CNBuyPriceMin, 33, true)]
        public decimal BuyPriceMin
        {
            get
            {
                return _BuyPriceMin;
            }
            set
            {
                if (!OnPropertyChanged(CNBuyPriceMin, _BuyPriceMin, value)) return;
                _BuyPriceMin = value;
                SetFieldChanged(CNBuyPriceMin);
            }
        }

        ///// <summary>
        ///// 摘要: 销售价格。
        ///// </summary>
        [EntityAttribute(CNSellPrice, 34, true)]
        public decimal SellPrice
        {
            get
            {
                return _SellPrice;
            }
            set
            {
                // The sell side works the same way: SellPrice, SellPriceMin and SellPriceMax are
                // independent. No member of this class relates sell prices to buy prices.
                if (!OnPropertyChanged(CNSellPrice, _SellPrice, value)) return;
                _SellPrice = value;
                SetFieldChanged(CNSellPrice);
            }
        }

        ///// <summary>
        ///// 摘要: 销售价格上限。
        ///// </summary>
        [EntityAttribute(CNSellPriceMax, 35, true)]
        public decimal SellPriceMax
        {
            get
            {
                return _SellPriceMax;
            }
            set
            {
                if (!OnPropertyChanged(CNSellPriceMax, _SellPriceMax, value)) return;
                _SellPriceMax = value;
                SetFieldChanged(CNSellPriceMax);
            }
        }

        ///// <summary>
        ///// 摘要: 销售价格下限。
        ///// </summary>
        [EntityAttribute(CNSellPriceMin, 36, true)]
        public decimal SellPriceMin
        {
            get
            {
                return _SellPriceMin;
            }
            set
            {
                if (!OnPropertyChanged(CNSellPriceMin, _SellPriceMin, value)) return;
                _SellPriceMin = value;
                SetFieldChanged(CNSellPriceMin);
            }
        }

        ///// <summary>
        ///// 摘要: 用法编码。
        ///// </summary>
        [EntityAttribute(CNUsageCode, 37, false)]
        public string UsageCode
        {
            get
            {
                return _UsageCode;
            }
            set
            {
                if (!OnPropertyChanged(CNUsageCode, _UsageCode, value)) return;
                _UsageCode = value;
                SetFieldChanged(CNUsageCode);
            }
        }

        ///// <summary>
        ///// 摘要: 用法名称。
        ///// </summary>
        [EntityAttribute(CNUsageName, 38, false)]
        public string UsageName
        {
            get
            {
                return _UsageName;
            }
            set
            {
                if (!OnPropertyChanged(CNUsageName, _UsageName, value)) return;
                _UsageName = value;
                SetFieldChanged(CNUsageName);
            }
        }

        ///// <summary>
        ///// 摘要: 频次编码。
        ///// </summary>
        [EntityAttribute(CNFrequencyCode, 39, false)]
        public string FrequencyCode
        {
            get
            {
                return _FrequencyCode;
            }
            set
            {
                if (!OnPropertyChanged(CNFrequencyCode, _FrequencyCode, value)) return;
                _FrequencyCode = value;
                SetFieldChanged(CNFrequencyCode);
            }
        }

        ///// <summary>
        ///// 摘要: 频次名称。
        ///// </summary>
        [EntityAttribute(CNFrequencyName, 40, false)]
        public string FrequencyName
        {
            get
            {
                return _FrequencyName;
            }
            set
            {
                if (!OnPropertyChanged(CNFrequencyName, _FrequencyName, value)) return;
                _FrequencyName = value;
                SetFieldChanged(CNFrequencyName);
            }
        }

        ///// <summary>
        ///// 摘要: 常规用量value。
        ///// </summary>
        [EntityAttribute(CNOnceDosage, 41, true)]
        public decimal OnceDosage
        {
            get
            {
                return _OnceDosage;
            }
            set
            {
                // OnceDosage is a decimal stored exactly as given. Like MinDosage, no member of
                // this class multiplies, rounds or converts it.
                if (!OnPropertyChanged(CNOnceDosage, _OnceDosage, value)) return;
                _OnceDosage = value;
                SetFieldChanged(CNOnceDosage);
            }
        }

        ///// <summary>
        ///// 摘要: 常规用量单位。
        ///// </summary>
        [EntityAttribute(CNOnceCountUnit, 42, true)]
        public bool OnceCountUnit
        {
            get
            {
                return _OnceCountUnit;
            }
            set
            {
                // OnceCountUnit is a bool column, so it holds only true or false. It differs from
                // the string unit columns such as DosageUnit and MinUnit.
                if (!OnPropertyChanged(CNOnceCountUnit, _OnceCountUnit, value)) return;
                _OnceCountUnit = value;
                SetFieldChanged(CNOnceCountUnit);
            }
        }

        ///// <summary>
        ///// 摘要: 厂家编码。
        ///// </summary>
        [EntityAttribute(CNFactoryId, 43, true)]
        public string FactoryId
        {
            get
            {
                return _FactoryId;
            }
            set
            {
                // FactoryId and FactoryName are separate columns with no lookup between them in
                // this class. The same is true of PharmId and PharmName further down.
                if (!OnPropertyChanged(CNFactoryId, _FactoryId, value)) return;
                _FactoryId = value;
                SetFieldChanged(CNFactoryId);
            }
        }

        ///// <summary>
        ///// 摘要: 厂家名称。
        ///// </summary>
        [EntityAttribute(CNFactoryName, 44, true)]
        public string FactoryName
        {
            get
            {
                return _FactoryName;
            }
            set
            {
                if (!OnPropertyChanged(CNFactoryName, _FactoryName, value)) return;
                _FactoryName = value;
                SetFieldChanged(CNFactoryName);
            }
        }

        ///// <summary>
        ///// 摘要: 效期（月）。
        ///// </summary>
        [EntityAttribute(CNValidityPeriod, 45, true)]
        public int ValidityPeriod
        {
            get
            {
                return _ValidityPeriod;
            }
            set
            {
                // ValidityPeriod and StockValidWarnVal are both whole numbers. Nothing in this
                // class computes dates or expiry from them.
                if (!OnPropertyChanged(CNValidityPeriod, _ValidityPeriod, value)) return;
                _ValidityPeriod = value;
                SetFieldChanged(CNValidityPeriod);
            }
        }

        ///// <summary>
        ///// 摘要: 库存数量。
        ///// </summary>
        [EntityAttribute(CNStockCount, 46, true)]
        public decimal StockCount
        {
            get
            {
                return _StockCount;
            }
            set
            {
                // Setting StockCount also changes what StockCountRemark returns on its next read,
                // because that property is computed from this value rather than stored.
                if (!OnPropertyChanged(CNStockCount, _StockCount, value)) return;
                _StockCount = value;
                SetFieldChanged(CNStockCount);
            }
        }

        ///// <summary>
        ///// 摘要: 库存预警量。
        ///// </summary>
        [EntityAttribute(CNStockWarnVal, 47, true)]
        public decimal StockWarnVal
        {
            get
            {
                return _StockWarnVal;
            }
            set
            {
                // StockWarnVal is a decimal like StockCount, while StockValidWarnVal below is an
                // int. No member here compares the stock against either threshold.
                if (!OnPropertyChanged(CNStockWarnVal, _StockWarnVal, value)) return;
                _StockWarnVal = value;
                SetFieldChanged(CNStockWarnVal);
            }
        }

        ///// <summary>
        ///// 摘要: 效期预警天数。
        ///// </summary>
        [EntityAttribute(CNStockValidWarnVal, 48, true)]
        public int StockValidWarnVal
        {
            get
            {
                return _StockValidWarnVal;
            }
            set
            {
                if (!OnPropertyChanged(CNStockValidWarnVal, _StockValidWarnVal, value)) return;
                _StockValidWarnVal = value;
                SetFieldChanged(CNStockValidWarnVal);
            }
        }

        ///// <summary>
        ///// 摘要: 货位。
        ///// </summary>
        [EntityAttribute(CNLocName, 49, false)]
        public string LocName
        {
            get
            {
                return _LocName;
            }
            set
            {
                if (!OnPropertyChanged(CNLocName, _LocName, value)) return;
                _LocName = value;
                SetFieldChanged(CNLocName);
            }
        }

        ///// <summary>
        ///// 摘要: 是否有效。
        ///// </summary>
        [EntityAttribute(CNIsValid, 50, true)]
        public bool IsValid
        {
            get
            {
                return _IsValid;
            }
            set
            {
                // IsValid is an ordinary tracked column. Setting it to false does not clear or
                // alter any other property of the entity.
                if (!OnPropertyChanged(CNIsValid, _IsValid, value)) return;
                _IsValid = value;
                SetFieldChanged(CNIsValid);
            }
        }

        ///// <summary>
        ///// 摘要: 门诊拆零。
        ///// </summary>
        [EntityAttribute(CNSplitByOpt, 51, true)]
        public bool SplitByOpt
        {
            get
            {
                return _SplitByOpt;
            }
            set
            {
                // SplitByOpt and SplitByIpt are two independent flags. Each can be true or false
                // regardless of the other.
                if (!OnPropertyChanged(CNSplitByOpt, _SplitByOpt, value)) return;
                _SplitByOpt = value;
                SetFieldChanged(CNSplitByOpt);
            }
        }

        ///// <summary>
        ///// 摘要: 住院拆零。
        ///// </summary>
        [EntityAttribute(CNSplitByIpt, 52, true)]
        public bool SplitByIpt
        {
            get
            {
                return _SplitByIpt;
            }
            set
            {
                if (!OnPropertyChanged(CNSplitByIpt, _SplitByIpt, value)) return;
                _SplitByIpt = value;
                SetFieldChanged(CNSplitByIpt);
            }
        }

        ///// <summary>
        ///// 摘要: 是否自制药品。
        ///// </summary>
        [EntityAttribute(CNIsSelf, 53, true)]
        public bool IsSelf
        {
            get
            {
                return _IsSelf;
            }
            set
            {
                // The Is* flags from IsSelf through IsUnifyBuy are independent bool columns that
                // start false. None of their setters touches another flag.
                if (!OnPropertyChanged(CNIsSelf, _IsSelf, value)) return;
                _IsSelf = value;
                SetFieldChanged(CNIsSelf);
            }
        }

        ///// <summary>
        ///// 摘要: 新农合药品。
        ///// </summary>
        [EntityAttribute(CNIsOCT, 54, true)]
        public bool IsOCT
        {
            get
            {
                return _IsOCT;
            }
            set
            {
                if (!OnPropertyChanged(CNIsOCT, _IsOCT, value)) return;
                _IsOCT = value;
                SetFieldChanged(CNIsOCT);
            }
        }

        ///// <summary>
        ///// 摘要: GMP药品。
        ///// </summary>
        [EntityAttribute(CNIsGMP, 55, true)]
        public bool IsGMP
        {
            get
            {
                return _IsGMP;
            }
            set
            {
                if (!OnPropertyChanged(CNIsGMP, _IsGMP, value)) return;
                _IsGMP = value;
                SetFieldChanged(CNIsGMP);
            }
        }

        ///// <summary>
        ///// 摘要: 新药品。
        ///// </summary>
        [EntityAttribute(CNIsNew, 56, true)]
        public bool IsNew
        {
            get
            {
                return _IsNew;
            }
            set
            {
                if (!OnPropertyChanged(CNIsNew, _IsNew, value)) return;
                _IsNew = value;
                SetFieldChanged(CNIsNew);
            }
        }

        ///// <summary>
        ///// 摘要: 测试药品。
        ///// </summary>
        [EntityAttribute(CNIsTest, 57, true)]
        public bool IsTest
        {
            get
            {
                return _IsTest;
            }
            set
            {
                if (!OnPropertyChanged(CNIsTest, _IsTest, value)) return;
                _IsTest = value;
                SetFieldChanged(CNIsTest);
            }
        }

        ///// <summary>
        ///// 摘要: 基药。
        ///// </summary>
        [EntityAttribute(CNIsBase, 58, true)]
        public bool IsBase
        {
            get
            {
                return _IsBase;
            }
            set
            {
                if (!OnPropertyChanged(CNIsBase, _IsBase, value)) return;
                _IsBase = value;
                SetFieldChanged(CNIsBase);
            }
        }

        ///// <summary>
        ///// 摘要: 药品统一采购。
        ///// </summary>
        [EntityAttribute(CNIsUnifyBuy, 59, true)]
        public bool IsUnifyBuy
        {
            get
            {
                return _IsUnifyBuy;
            }
            set
            {
                if (!OnPropertyChanged(CNIsUnifyBuy, _IsUnifyBuy, value)) return;
                _IsUnifyBuy = value;
                SetFieldChanged(CNIsUnifyBuy);
            }
        }

        ///// <summary>
        ///// 摘要: 抗菌药物级别。
        ///// </summary>
        [EntityAttribute(CNAntibioticLv, 60, false)]
        public string AntibioticLv
        {
            get
            {
                return _AntibioticLv;
            }
            set
            {
                // AntibioticLv is a string and IsAntibiotic is a separate bool. Setting a level
                // does not set the flag, and clearing the flag clears neither the level nor
                // AntibioticLvName.
                if (!OnPropertyChanged(CNAntibioticLv, _AntibioticLv, value)) return;
                _AntibioticLv = value;
                SetFieldChanged(CNAntibioticLv);
            }
        }

        ///// <summary>
        ///// 摘要: 抗菌药物级别。
        ///// </summary>
        [EntityAttribute(CNAntibioticLvName, 61, false)]
        public string AntibioticLvName
        {
            get
            {
                return _AntibioticLvName;
            }
            set
            {
                if (!OnPropertyChanged(CNAntibioticLvName, _AntibioticLvName, value)) return;
                _AntibioticLvName = value;
                SetFieldChanged(CNAntibioticLvName);
            }
        }

        ///// <summary>
        ///// 摘要: 抗菌药。
        ///// </summary>
        [EntityAttribute(CNIsAntibiotic, 62, true)]
        public bool IsAntibiotic
        {
            get
            {
                return _IsAntibiotic;
            }
            set
            {
                if (!OnPropertyChanged(CNIsAntibiotic, _IsAntibiotic, value)) return;
                _IsAntibiotic = value;
                SetFieldChanged(CNIsAntibiotic);
            }
        }

        ///// <summary>
        ///// 摘要: 药企Id。
        ///// </summary>
        [EntityAttribute(CNPharmId, 63, false)]
        public string PharmId
        {
            get
            {
                return _PharmId;
            }
            set
            {
                if (!OnPropertyChanged(CNPharmId, _PharmId, value)) return;
                _PharmId = value;
                SetFieldChanged(CNPharmId);
            }
        }

        ///// <summary>
        ///// 摘要: 药企名称。
        ///// </summary>
        [EntityAttribute(CNPharmName, 64, false)]
        public string PharmName
        {
            get
            {
                return _PharmName;
            }
            set
            {
                if (!OnPropertyChanged(CNPharmName, _PharmName, value)) return;
                _PharmName = value;
                SetFieldChanged(CNPharmName);
            }
        }

        ///// <summary>
        ///// 摘要: 药品产地。
        ///// </summary>
        [EntityAttribute(CNOriginArea, 65, false)]
        public string OriginArea
        {
            get
            {
                return _OriginArea;
            }
            set
            {
                if (!OnPropertyChanged(CNOriginArea, _OriginArea, value)) return;
                _OriginArea = value;
                SetFieldChanged(CNOriginArea);
            }
        }

        ///// <summary>
        ///// 摘要: 条码。
        ///// </summary>
        [EntityAttribute(CNBarCode, 66, false)]
        public string BarCode
        {
            get
            {
                return _BarCode;
            }
            set
            {
                // BarCode is a single stored string with no splitting. TraceCode, by contrast, has
                // its comma-separated contents exposed through TraceCodeIDs.
                if (!OnPropertyChanged(CNBarCode, _BarCode, value)) return;
                _BarCode = value;
                SetFieldChanged(CNBarCode);
            }
        }

        ///// <summary>
        ///// 摘要: 溯源码ID。
        ///// </summary>
        [EntityAttribute(CNTraceCode, 67, false)]
        public string TraceCode
        {
            get
            {
                return _TraceCode;
            }
            set
            {
                // The raw comma-separated text is stored unchanged, including spaces, blank
                // entries and repeats. Cleanup happens only when TraceCodeIDs is read, so the
                // stored value and the parsed list can differ in entry count.
                if (!OnPropertyChanged(CNTraceCode, _TraceCode, value)) return;
                _TraceCode = value;
                SetFieldChanged(CNTraceCode);
            }
        }

        ///// <summary>
        ///// 摘要: 溯源码拆分包装数。
        ///// </summary>
        [EntityAttribute(CNTraceCodeSplit, 68, true)]
        public int TraceCodeSplit
        {
            get
            {
                return _TraceCodeSplit;
            }
            set
            {
                // TraceCodeSplit affects TraceCodePackCount only while PackCount is 1 or less, and
                // only when TraceCodeSplit itself is above 1.
                if (!OnPropertyChanged(CNTraceCodeSplit, _TraceCodeSplit, value)) return;
                _TraceCodeSplit = value;
                SetFieldChanged(CNTraceCodeSplit);
            }
        }

        ///// <summary>
        ///// 摘要: 药品批准文号。
        ///// </summary>
        [EntityAttribute(CNNMPN, 69, false)]
        public string NMPN
        {
            get
            {
                return _NMPN;
            }
            set
            {
                if (!OnPropertyChanged(CNNMPN, _NMPN, value)) return;
                _NMPN = value;
                SetFieldChanged(CNNMPN);
            }
        }

        ///// <summary>
        ///// 摘要: 药品绑定了医保码。
        ///// </summary>
        [EntityAttribute(CNIsBindMI, 70, true)]
        public bool IsBindMI
        {
            get
            {
                return _IsBindMI;
            }
            set
            {
                // IsBindMI is stored independently of MICode and MIName. Assigning those codes
                // does not set the flag, and clearing the flag does not clear them.
                if (!OnPropertyChanged(CNIsBindMI, _IsBindMI, value)) return;
                _IsBindMI = value;
                SetFieldChanged(CNIsBindMI);
            }
        }

        ///// <summary>
        ///// 摘要: 医保编码。
        ///// </summary>
        [EntityAttribute(CNMICode, 71, false)]
        public string MICode
        {
            get
            {
                return _MICode;
            }
            set
            {
                if (!OnPropertyChanged(CNMICode, _MICode, value)) return;
                _MICode = value;
                SetFieldChanged(CNMICode);
            }
        }

        ///// <summary>
        ///// 摘要: 医保名称。
        ///// </summary>
        [EntityAttribute(CNMIName, 72, false)]
        public string MIName
        {
            get
            {
                return _MIName;
            }
            set
            {
                if (!OnPropertyChanged(CNMIName, _MIName, value)) return;
                _MIName = value;
                SetFieldChanged(CNMIName);
            }
        }

        ///// <summary>
        ///// 摘要: 医保备注。
        ///// </summary>
        [EntityAttribute(CNMIRemark, 73, false)]
        public string MIRemark
        {
            get
            {
                return _MIRemark;
            }
            set
            {
                if (!OnPropertyChanged(CNMIRemark, _MIRemark, value)) return;
                _MIRemark = value;
                SetFieldChanged(CNMIRemark);
            }
        }

        ///// <summary>
        ///// 摘要: 关联Id。
        ///// </summary>
        [EntityAttribute(CNRelationId, 74, false)]
        public string RelationId
        {
            get
            {
                return _RelationId;
            }
            set
            {
                // RelationId and SrcId are plain strings here. This class does not resolve them to
                // other records or check that they refer to anything.
                if (!OnPropertyChanged(CNRelationId, _RelationId, value)) return;
                _RelationId = value;
                SetFieldChanged(CNRelationId);
            }
        }

        ///// <summary>
        ///// 摘要: 来源。
        ///// </summary>
        [EntityAttribute(CNSrcId, 75, false)]
        public string SrcId
        {
            get
            {
                return _SrcId;
            }
            set
            {
                if (!OnPropertyChanged(CNSrcId, _SrcId, value)) return;
                _SrcId = value;
                SetFieldChanged(CNSrcId);
            }
        }

        ///// <summary>
        ///// 摘要: 备注。
        ///// </summary>
        [EntityAttribute(CNRemark, 76, false)]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                // Remark and MIRemark are separate free-text columns, and no computed property in
                // this class reads either of them.
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        ///// <summary>
        ///// 摘要: 新增时间。
        ///// </summary>
        [EntityAttribute(CNAddTime, 77, true)]
        public DateTime AddTime
        {
            get
            {
                return _AddTime;
            }
            set
            {
                // AddTime, AddUserId and AddHost are ordinary settable columns that this class
                // does not fill itself. A new instance keeps DateTime.MinValue and nulls in them
                // until they are assigned.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        ///// <summary>
        ///// 摘要: 新增操作员。
        ///// </summary>
        [EntityAttribute(CNAddUserId, 78, false)]
        public string AddUserId
        {
            get
            {
                return _AddUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        ///// <summary>
        ///// 摘要: 新增主机。
        ///// </summary>
        [EntityAttribute(CNAddHost, 79, false)]
        public string AddHost
        {
            get
            {
                return _AddHost;
            }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        ///// <summary>
        ///// 摘要: 最后修改时间。
        ///// </summary>
        [EntityAttribute(CNLastTime, 80, false)]
        public Nullable<DateTime> LastTime
        {
            get
            {
                return _LastTime;
            }
            set
            {
                // Setting LastTime to null goes through the same check and marking as any other
                // value. None of the Last* columns is updated automatically when other properties
                // change.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        ///// <summary>
        ///// 摘要: 最后修改主机。
        ///// </summary>
        [EntityAttribute(CNLastHost, 81, false)]
        public string LastHost
        {
            get
            {
                return _LastHost;
            }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        ///// <summary>
        ///// 摘要: 最后修改操作员。
        ///// </summary>
        [EntityAttribute(CNLastUserId, 82, false)]
        public string LastUserId
        {
            get
            {
                return _LastUserId;
            }
            set
            {
                // This is the last persisted property, with ordinal 82. It keeps the same check,
                // assign, mark order as every other setter.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
    }
}

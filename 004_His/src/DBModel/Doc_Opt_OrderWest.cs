/*
 * Holds one western-medicine order row: patient, recipe, drug, dosage, frequency, price, charge,
 * execution and audit data, mapped through Entity attributes whose column names and ordinals run
 * from 0 to 65 in declaration order. Every mapped property has a backing field and a setter that
 * first calls OnPropertyChanged with its CN constant, the old value and the new value. The setter
 * returns early when that call yields false; otherwise it stores the value and then calls
 * SetFieldChanged with the same constant. Each CN constant holds the same text as its property
 * name and its column name, so renaming a column means changing three places together. AgeCaption
 * and GroupRemark are read-only strings built from stored properties, and IsSelected is an
 * auto-property with no change tracking; these three carry IsNotField = true and no column name or
 * ordinal.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 西医医疗单主表
    /// </summary>
    public class Doc_Opt_OrderWest : EntityBase
    {
        #region --constructure--
        /// <summary>
        /// Chains to EntityBase's parameterless constructor and adds nothing, so every field starts
        /// at its C# default (null strings, 0 numbers, false flags, null nullable times,
        /// DateTime.MinValue for AddTime) except IsSelected, whose initializer sets it to true.
        /// </summary>
        public Doc_Opt_OrderWest() :base()
        {
        }
        #endregion

        #region property

        /// <summary>
        /// 年龄
        /// </summary>
        [Entity(IsNotField = true)]
        public string AgeCaption
        {
            // Built fresh on every read rather than stored, so it always reflects the current Age
            // and AgeUnit; neither of their setters signals a change under any name for this
            // property.
            get
            {
                // Places Age and AgeUnit side by side with no separator: Age 3 with AgeUnit "Y"
                // gives "3Y"; a null AgeUnit formats as an empty string, giving "3", and a row
                // whose Age was never set shows "0" followed by the unit.
                return string.Format("{0}{1}", Age, AgeUnit);
            }
        }

        /// <summary>
        /// 用药方式+次数频率
        /// </summary>
        [Entity(IsNotField = true)]
        public string GroupRemark
        {
            // Computed on each read, so it cannot drift from UsageName and FrequencyCode; it has
            // no backing field and no CN constant, so the change tracking in the setters never
            // covers it.
            get
            {
                // Joins with a single space, and string concatenation treats null as empty:
                // UsageName "Oral" with FrequencyCode "TID" gives "Oral TID", and a null UsageName
                // gives " TID". The frequency part is the code, not FrequencyName.
                return UsageName + " " + FrequencyCode;
            }
        }
        #endregion

        #region 属性字段维护

        /// <summary>
        /// 主键 GUID
        /// </summary>
        [Entity("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Returns the stored key directly; nothing in this class generates one, so it is null
            // until a caller or loader assigns it.
            get
            {
                return _Id;
            }
            // Follows the same guard, store, mark sequence as every other mapped setter here, with
            // CNId naming the primary-key column at ordinal 0.
            set
            {
                // The check runs before the assignment so that OnPropertyChanged still receives
                // the current key in _Id alongside the proposed one; a false result leaves the key
                // as it was and records no change.
                if (!OnPropertyChanged(CNId, _Id, value))
                {
                    return;
                }
                _Id = value;
                // Marking happens after storing, so by the time SetFieldChanged records CNId the
                // new key is already readable through Id.
                this.SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// Backing store for the primary key, the only property whose Entity attribute sets
        /// IsPrimaryKey.
        /// </summary>
        private string _Id; // Id

        /// <summary>
        /// 机构ID
        /// </summary>
        [Entity("HosId", 1, true)]
        public string HosId
        {
            get
            {
                return _HosId;
            }
            set
            {
                // Passing CNHosId rather than a literal keeps the tracked name identical to the
                // column name HosId given at ordinal 1.
                if (!OnPropertyChanged(CNHosId, _HosId, value))
                {
                    return;
                }
                _HosId = value;
                this.SetFieldChanged(CNHosId);
            }
        }
        /// <summary>
        /// Starts as null until assigned.
        /// </summary>
        private string _HosId; // 机构ID

        /// <summary>
        /// OrderMainId
        /// </summary>
        [Entity("OrderMainId", 2, true)]
        public string OrderMainId
        {
            get
            {
                return _OrderMainId;
            }
            set
            {
                // A false result from OnPropertyChanged leaves _OrderMainId untouched and records
                // no change under CNOrderMainId.
                if (!OnPropertyChanged(CNOrderMainId, _OrderMainId, value))
                {
                    return;
                }
                _OrderMainId = value;
                this.SetFieldChanged(CNOrderMainId);
            }
        }
        /// <summary>
        /// Holds the OrderMainId column at ordinal 2.
        /// </summary>
        private string _OrderMainId; // OrderMainId

        /// <summary>
        /// 病历登记号
        /// </summary>
        [Entity("MRNo", 3, false)]
        public string MRNo
        {
            get
            {
                return _MRNo;
            }
            set
            {
                // Guarded by OnPropertyChanged with CNMRNo; only an accepted value reaches _MRNo
                // and SetFieldChanged.
                if (!OnPropertyChanged(CNMRNo, _MRNo, value))
                {
                    return;
                }
                _MRNo = value;
                this.SetFieldChanged(CNMRNo);
            }
        }
        /// <summary>
        /// Ordinal 3; null until assigned.
        /// </summary>
        private string _MRNo; // 病历登记号

        /// <summary>
        /// PatInfoId
        /// </summary>
        [Entity("PatInfoId", 4, false)]
        public string PatInfoId
        {
            get
            {
                return _PatInfoId;
            }
            set
            {
                // Same early return as the other setters: when OnPropertyChanged rejects the
                // value, _PatInfoId keeps its old contents.
                if (!OnPropertyChanged(CNPatInfoId, _PatInfoId, value))
                {
                    return;
                }
                _PatInfoId = value;
                this.SetFieldChanged(CNPatInfoId);
            }
        }
        private string _PatInfoId; // PatInfoId

        /// <summary>
        /// 病人登记ID
        /// </summary>
        [Entity("RegId", 5, true)]
        public string RegId
        {
            get
            {
                return _RegId;
            }
            set
            {
                // Tracked under CNRegId; the stored value and the recorded change stay paired
                // because both steps are skipped together on rejection.
                if (!OnPropertyChanged(CNRegId, _RegId, value))
                {
                    return;
                }
                _RegId = value;
                this.SetFieldChanged(CNRegId);
            }
        }
        private string _RegId; // 病人登记ID

        /// <summary>
        /// 病人姓名
        /// </summary>
        [Entity("PatName", 6, true)]
        public string PatName
        {
            get
            {
                return _PatName;
            }
            set
            {
                // The patient name is stored as given, with no trimming or length check in this
                // class.
                if (!OnPropertyChanged(CNPatName, _PatName, value))
                {
                    return;
                }
                _PatName = value;
                this.SetFieldChanged(CNPatName);
            }
        }
        private string _PatName; // 病人姓名

        /// <summary>
        /// 年龄
        /// </summary>
        [Entity("Age", 7, true)]
        public int Age
        {
            get
            {
                return _Age;
            }
            set
            {
                // Age is an int, so an unset row holds 0; any accepted value, including a negative
                // one, is stored as is and then shown through AgeCaption.
                if (!OnPropertyChanged(CNAge, _Age, value))
                {
                    return;
                }
                _Age = value;
                this.SetFieldChanged(CNAge);
            }
        }
        /// <summary>
        /// Starts at 0, which AgeCaption renders as "0" followed by the unit until a real age is
        /// set.
        /// </summary>
        private int _Age; // 年龄

        /// <summary>
        /// 年龄单位
        /// </summary>
        [Entity("AgeUnit", 8, true)]
        public string AgeUnit
        {
            get
            {
                return _AgeUnit;
            }
            set
            {
                // Changing the unit alters AgeCaption on its next read, since that property
                // formats Age and AgeUnit each time.
                if (!OnPropertyChanged(CNAgeUnit, _AgeUnit, value))
                {
                    return;
                }
                _AgeUnit = value;
                this.SetFieldChanged(CNAgeUnit);
            }
        }
        /// <summary>
        /// Null until set; AgeCaption then shows the bare number.
        /// </summary>
        private string _AgeUnit; // 年龄单位

        /// <summary>
        /// 诊号
        /// </summary>
        [Entity("SeeNo", 9, false)]
        public string SeeNo
        {
            get
            {
                return _SeeNo;
            }
            set
            {
                // Tracked under CNSeeNo at ordinal 9; rejected values leave _SeeNo unchanged.
                if (!OnPropertyChanged(CNSeeNo, _SeeNo, value))
                {
                    return;
                }
                _SeeNo = value;
                this.SetFieldChanged(CNSeeNo);
            }
        }
        private string _SeeNo; // 诊号

        /// <summary>
        /// 排序号
        /// </summary>
        [Entity("SortNo", 10, true)]
        public int SortNo
        {
            get
            {
                return _SortNo;
            }
            set
            {
                // SortNo is an int with no range check here; the only gate is the result of
                // OnPropertyChanged.
                if (!OnPropertyChanged(CNSortNo, _SortNo, value))
                {
                    return;
                }
                _SortNo = value;
                this.SetFieldChanged(CNSortNo);
            }
        }
        /// <summary>
        /// Starts at 0, so rows whose SortNo was never set all share that value.
        /// </summary>
        private int _SortNo; // 排序号

        /// <summary>
        /// GroupNo
        /// </summary>
        [Entity("GroupNo", 11, false)]
        public string GroupNo
        {
            get
            {
                return _GroupNo;
            }
            set
            {
                // Stored as a string, so group numbers compare as text rather than as numbers
                // wherever they are ordered or matched.
                if (!OnPropertyChanged(CNGroupNo, _GroupNo, value))
                {
                    return;
                }
                _GroupNo = value;
                this.SetFieldChanged(CNGroupNo);
            }
        }
        private string _GroupNo; // GroupNo

        /// <summary>
        /// 处方号
        /// </summary>
        [Entity("RecipeNo", 12, true)]
        public string RecipeNo
        {
            get
            {
                return _RecipeNo;
            }
            set
            {
                // Guarded and marked under CNRecipeNo, the column at ordinal 12.
                if (!OnPropertyChanged(CNRecipeNo, _RecipeNo, value))
                {
                    return;
                }
                _RecipeNo = value;
                this.SetFieldChanged(CNRecipeNo);
            }
        }
        private string _RecipeNo; // 处方号

        /// <summary>
        /// 处方号颜色ID
        /// </summary>
        [Entity("RecipeNoColor", 13, true)]
        public int RecipeNoColor
        {
            get
            {
                return _RecipeNoColor;
            }
            set
            {
                // An int color value stored with no range check; any value OnPropertyChanged
                // accepts is kept.
                if (!OnPropertyChanged(CNRecipeNoColor, _RecipeNoColor, value))
                {
                    return;
                }
                _RecipeNoColor = value;
                this.SetFieldChanged(CNRecipeNoColor);
            }
        }
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int _RecipeNoColor; // 处方号颜色ID

        /// <summary>
        /// 处方类型ID
        /// </summary>
        [Entity("RecipeTypeId", 14, true)]
        public string RecipeTypeId
        {
            get
            {
                return _RecipeTypeId;
            }
            set
            {
                // Stored independently of RecipeTypeName; setting one does not update the other,
                // so callers keep the id and name in step.
                if (!OnPropertyChanged(CNRecipeTypeId, _RecipeTypeId, value))
                {
                    return;
                }
                _RecipeTypeId = value;
                this.SetFieldChanged(CNRecipeTypeId);
            }
        }
        private string _RecipeTypeId; // 处方类型ID

        /// <summary>
        /// 处方类型名称
        /// </summary>
        [Entity("RecipeTypeName", 15, true)]
        public string RecipeTypeName
        {
            get
            {
                return _RecipeTypeName;
            }
            set
            {
                // Tracked under CNRecipeTypeName at ordinal 15.
                if (!OnPropertyChanged(CNRecipeTypeName, _RecipeTypeName, value))
                {
                    return;
                }
                _RecipeTypeName = value;
                this.SetFieldChanged(CNRecipeTypeName);
            }
        }
        private string _RecipeTypeName; // 处方类型名称

        /// <summary>
        /// 处方类型颜色ID
        /// </summary>
        [Entity("RecipeTypeColor", 16, true)]
        public int RecipeTypeColor
        {
            get
            {
                return _RecipeTypeColor;
            }
            set
            {
                // Int value like RecipeNoColor, starting at 0 and stored without range checks.
                if (!OnPropertyChanged(CNRecipeTypeColor, _RecipeTypeColor, value))
                {
                    return;
                }
                _RecipeTypeColor = value;
                this.SetFieldChanged(CNRecipeTypeColor);
            }
        }
        private int _RecipeTypeColor; // 处方类型颜色ID

        /// <summary>
        /// 扣库记录ID
        /// </summary>
        [Entity("StockMainId", 17, true)]
        public string StockMainId
        {
            get
            {
                return _StockMainId;
            }
            set
            {
                // Tracked under CNStockMainId; a rejected value leaves the existing id in
                // _StockMainId.
                if (!OnPropertyChanged(CNStockMainId, _StockMainId, value))
                {
                    return;
                }
                _StockMainId = value;
                this.SetFieldChanged(CNStockMainId);
            }
        }
        private string _StockMainId; // 扣库记录ID

        /// <summary>
        /// 药品ID
        /// </summary>
        [Entity("DrugId", 18, true)]
        public string DrugId
        {
            get
            {
                return _DrugId;
            }
            set
            {
                // Drug identity is spread across DrugId, DrugCode and DrugName, each with its own
                // setter; none of them fills the others.
                if (!OnPropertyChanged(CNDrugId, _DrugId, value))
                {
                    return;
                }
                _DrugId = value;
                this.SetFieldChanged(CNDrugId);
            }
        }
        private string _DrugId; // 药品ID

        /// <summary>
        /// 药品代码
        /// </summary>
        [Entity("DrugCode", 19, true)]
        public string DrugCode
        {
            get
            {
                return _DrugCode;
            }
            set
            {
                // Guarded and marked under CNDrugCode at ordinal 19.
                if (!OnPropertyChanged(CNDrugCode, _DrugCode, value))
                {
                    return;
                }
                _DrugCode = value;
                this.SetFieldChanged(CNDrugCode);
            }
        }
        private string _DrugCode; // 药品代码

        /// <summary>
        /// 药品名称
        /// </summary>
        [Entity("DrugName", 20, true)]
        public string DrugName
        {
            get
            {
                return _DrugName;
            }
            set
            {
                // Stored as given with no trimming; a false result from OnPropertyChanged leaves
                // the previous name.
                if (!OnPropertyChanged(CNDrugName, _DrugName, value))
                {
                    return;
                }
                _DrugName = value;
                this.SetFieldChanged(CNDrugName);
            }
        }
        private string _DrugName; // 药品名称

        /// <summary>
        /// 药品类型代码
        /// </summary>
        [Entity("DrugTypeCode", 21, true)]
        public string DrugTypeCode
        {
            get
            {
                return _DrugTypeCode;
            }
            set
            {
                // Tracked under CNDrugTypeCode at ordinal 21.
                if (!OnPropertyChanged(CNDrugTypeCode, _DrugTypeCode, value))
                {
                    return;
                }
                _DrugTypeCode = value;
                this.SetFieldChanged(CNDrugTypeCode);
            }
        }
        private string _DrugTypeCode; // 药品类型代码

        /// <summary>
        /// 药品性质代码
        /// </summary>
        [Entity("DrugQualityCode", 22, true)]
        public string DrugQualityCode
        {
            get
            {
                return _DrugQualityCode;
            }
            set
            {
                // Tracked under CNDrugQualityCode at ordinal 22.
                if (!OnPropertyChanged(CNDrugQualityCode, _DrugQualityCode, value))
                {
                    return;
                }
                _DrugQualityCode = value;
                this.SetFieldChanged(CNDrugQualityCode);
            }
        }
        private string _DrugQualityCode; // 药品性质代码

        /// <summary>
        /// 药品规格
        /// </summary>
        [Entity("Specs", 23, true)]
        public string Specs
        {
            get
            {
                return _Specs;
            }
            set
            {
                // The specification is free text; nothing here parses it into PackCount or units.
                if (!OnPropertyChanged(CNSpecs, _Specs, value))
                {
                    return;
                }
                _Specs = value;
                this.SetFieldChanged(CNSpecs);
            }
        }
        private string _Specs; // 药品规格

        /// <summary>
        /// 包装数量
        /// </summary>
        [Entity("PackCount", 24, true)]
        public int PackCount
        {
            get
            {
                return _PackCount;
            }
            set
            {
                // PackCount is an int with no check for zero or negative values in this class.
                if (!OnPropertyChanged(CNPackCount, _PackCount, value))
                {
                    return;
                }
                _PackCount = value;
                this.SetFieldChanged(CNPackCount);
            }
        }
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int _PackCount; // 包装数量

        /// <summary>
        /// 包装单位
        /// </summary>
        [Entity("PackUnit", 25, true)]
        public string PackUnit
        {
            get
            {
                return _PackUnit;
            }
            set
            {
                // Tracked under CNPackUnit at ordinal 25.
                if (!OnPropertyChanged(CNPackUnit, _PackUnit, value))
                {
                    return;
                }
                _PackUnit = value;
                this.SetFieldChanged(CNPackUnit);
            }
        }
        private string _PackUnit; // 包装单位

        /// <summary>
        /// 处方单位
        /// </summary>
        [Entity("MinUnit", 26, true)]
        public string MinUnit
        {
            get
            {
                return _MinUnit;
            }
            set
            {
                // Tracked under CNMinUnit at ordinal 26; stored apart from PackUnit and Unit.
                if (!OnPropertyChanged(CNMinUnit, _MinUnit, value))
                {
                    return;
                }
                _MinUnit = value;
                this.SetFieldChanged(CNMinUnit);
            }
        }
        private string _MinUnit; // 处方单位

        /// <summary>
        /// 处方用量
        /// </summary>
        [Entity("MinDosage", 27, true)]
        public decimal MinDosage
        {
            get
            {
                return _MinDosage;
            }
            set
            {
                // Decimal, so fractional doses such as 0.5 are kept exactly rather than rounded
                // through floating point.
                if (!OnPropertyChanged(CNMinDosage, _MinDosage, value))
                {
                    return;
                }
                _MinDosage = value;
                this.SetFieldChanged(CNMinDosage);
            }
        }
        /// <summary>
        /// Starts at 0m until assigned.
        /// </summary>
        private decimal _MinDosage; // 处方用量

        /// <summary>
        /// 药品剂量单位
        /// </summary>
        [Entity("DosageUnit", 28, false)]
        public string DosageUnit
        {
            get
            {
                return _DosageUnit;
            }
            set
            {
                // Tracked under CNDosageUnit at ordinal 28.
                if (!OnPropertyChanged(CNDosageUnit, _DosageUnit, value))
                {
                    return;
                }
                _DosageUnit = value;
                this.SetFieldChanged(CNDosageUnit);
            }
        }
        private string _DosageUnit; // 药品剂量单位

        /// <summary>
        /// 剂型代码
        /// </summary>
        [Entity("DosageFormCode", 29, false)]
        public string DosageFormCode
        {
            get
            {
                return _DosageFormCode;
            }
            set
            {
                // Code and name of the dosage form are set separately; this setter changes only
                // the code.
                if (!OnPropertyChanged(CNDosageFormCode, _DosageFormCode, value))
                {
                    return;
                }
                _DosageFormCode = value;
                this.SetFieldChanged(CNDosageFormCode);
            }
        }
        private string _DosageFormCode; // 剂型代码

        /// <summary>
        /// 剂型
        /// </summary>
        [Entity("DosageFormName", 30, false)]
        public string DosageFormName
        {
            get
            {
                return _DosageFormName;
            }
            set
            {
                // Tracked under CNDosageFormName at ordinal 30.
                if (!OnPropertyChanged(CNDosageFormName, _DosageFormName, value))
                {
                    return;
                }
                _DosageFormName = value;
                this.SetFieldChanged(CNDosageFormName);
            }
        }
        private string _DosageFormName; // 剂型

        /// <summary>
        /// 单次剂量
        /// </summary>
        [Entity("OnceDosage", 31, true)]
        public decimal OnceDosage
        {
            get
            {
                return _OnceDosage;
            }
            set
            {
                // Decimal like MinDosage, so values such as 2.5 survive without rounding.
                if (!OnPropertyChanged(CNOnceDosage, _OnceDosage, value))
                {
                    return;
                }
                _OnceDosage = value;
                this.SetFieldChanged(CNOnceDosage);
            }
        }
        private decimal _OnceDosage; // 单次剂量

        /// <summary>
        /// 单次次数
        /// </summary>
        [Entity("OnceCount", 32, true)]
        public decimal OnceCount
        {
            get
            {
                return _OnceCount;
            }
            set
            {
                // Held as a decimal, not an int, so fractional counts are accepted and stored.
                if (!OnPropertyChanged(CNOnceCount, _OnceCount, value))
                {
                    return;
                }
                _OnceCount = value;
                this.SetFieldChanged(CNOnceCount);
            }
        }
        private decimal _OnceCount; // 单次次数

        /// <summary>
        /// 灌注速度
        /// </summary>
        [Entity("LiquidSpeed", 33, true)]
        public string LiquidSpeed
        {
            get
            {
                return _LiquidSpeed;
            }
            set
            {
                // Stored as a string, so the speed keeps whatever text and units the caller
                // supplies; no numeric parsing happens here.
                if (!OnPropertyChanged(CNLiquidSpeed, _LiquidSpeed, value))
                {
                    return;
                }
                _LiquidSpeed = value;
                this.SetFieldChanged(CNLiquidSpeed);
            }
        }
        private string _LiquidSpeed; // 灌注速度

        /// <summary>
        /// 用药天数
        /// </summary>
        [Entity("UsageDay", 34, true)]
        public int UsageDay
        {
            get
            {
                return _UsageDay;
            }
            set
            {
                // UsageDay is an int with no range check; 0 is both the default and a storable
                // value.
                if (!OnPropertyChanged(CNUsageDay, _UsageDay, value))
                {
                    return;
                }
                _UsageDay = value;
                this.SetFieldChanged(CNUsageDay);
            }
        }
        private int _UsageDay; // 用药天数

        /// <summary>
        /// 频率代码
        /// </summary>
        [Entity("FrequencyCode", 35, true)]
        public string FrequencyCode
        {
            get
            {
                return _FrequencyCode;
            }
            set
            {
                // Feeds GroupRemark, which places this code after UsageName on every read.
                if (!OnPropertyChanged(CNFrequencyCode, _FrequencyCode, value))
                {
                    return;
                }
                _FrequencyCode = value;
                this.SetFieldChanged(CNFrequencyCode);
            }
        }
        private string _FrequencyCode; // 频率代码

        /// <summary>
        /// 频率名称
        /// </summary>
        [Entity("FrequencyName", 36, true)]
        public string FrequencyName
        {
            get
            {
                return _FrequencyName;
            }
            set
            {
                // Stored alongside FrequencyCode but not read by GroupRemark, which uses the code
                // instead.
                if (!OnPropertyChanged(CNFrequencyName, _FrequencyName, value))
                {
                    return;
                }
                _FrequencyName = value;
                this.SetFieldChanged(CNFrequencyName);
            }
        }
        private string _FrequencyName; // 频率名称

        /// <summary>
        /// 用法代码
        /// </summary>
        [Entity("UsageCode", 37, true)]
        public string UsageCode
        {
            get
            {
                return _UsageCode;
            }
            set
            {
                // Tracked under CNUsageCode at ordinal 37.
                if (!OnPropertyChanged(CNUsageCode, _UsageCode, value))
                {
                    return;
                }
                _UsageCode = value;
                this.SetFieldChanged(CNUsageCode);
            }
        }
        private string _UsageCode; // 用法代码

        /// <summary>
        /// 用法名称
        /// </summary>
        [Entity("UsageName", 38, true)]
        public string UsageName
        {
            get
            {
                return _UsageName;
            }
            set
            {
                // Feeds GroupRemark as its first part; a null name leaves that string starting
                // with a space.
                if (!OnPropertyChanged(CNUsageName, _UsageName, value))
                {
                    return;
                }
                _UsageName = value;
                this.SetFieldChanged(CNUsageName);
            }
        }
        private string _UsageName; // 用法名称

        /// <summary>
        /// 单价
        /// </summary>
        [Entity("SellPrice", 39, true)]
        public decimal SellPrice
        {
            get
            {
                return _SellPrice;
            }
            set
            {
                // Decimal price stored as given; no rounding or scale is applied in this class.
                if (!OnPropertyChanged(CNSellPrice, _SellPrice, value))
                {
                    return;
                }
                _SellPrice = value;
                this.SetFieldChanged(CNSellPrice);
            }
        }
        private decimal _SellPrice; // 单价

        /// <summary>
        /// 数量
        /// </summary>
        [Entity("Count", 40, true)]
        public int Count
        {
            get
            {
                return _Count;
            }
            set
            {
                // Count is an int, so fractional quantities cannot be held here even though the
                // dose properties are decimals.
                if (!OnPropertyChanged(CNCount, _Count, value))
                {
                    return;
                }
                _Count = value;
                this.SetFieldChanged(CNCount);
            }
        }
        private int _Count; // 数量

        /// <summary>
        /// 单位
        /// </summary>
        [Entity("Unit", 41, true)]
        public string Unit
        {
            get
            {
                return _Unit;
            }
            set
            {
                // Tracked under CNUnit at ordinal 41.
                if (!OnPropertyChanged(CNUnit, _Unit, value))
                {
                    return;
                }
                _Unit = value;
                this.SetFieldChanged(CNUnit);
            }
        }
        private string _Unit; // 单位

        /// <summary>
        /// 数量单位
        /// </summary>
        [Entity("IsMinUnit", 42, true)]
        public bool IsMinUnit
        {
            get
            {
                return _IsMinUnit;
            }
            set
            {
                // A bool flag tracked under CNIsMinUnit; false is both its default and a storable
                // value, so an unset row reads as false.
                if (!OnPropertyChanged(CNIsMinUnit, _IsMinUnit, value))
                {
                    return;
                }
                _IsMinUnit = value;
                this.SetFieldChanged(CNIsMinUnit);
            }
        }
        private bool _IsMinUnit; // 数量单位;

        /// <summary>
        /// 金额
        /// </summary>
        [Entity("Amount", 43, true)]
        public decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Stored exactly as assigned; the class does not compute it from SellPrice, Count
                // or PackCount, so keeping it consistent with them is the caller's job.
                if (!OnPropertyChanged(CNAmount, _Amount, value))
                {
                    return;
                }
                _Amount = value;
                this.SetFieldChanged(CNAmount);
            }
        }
        /// <summary>
        /// Starts at 0m until assigned.
        /// </summary>
        private decimal _Amount; // 金额

        /// <summary>
        /// 药品试敏标识
        /// </summary>
        [Entity("IsTest", 44, true)]
        public bool IsTest
        {
            get
            {
                return _IsTest;
            }
            set
            {
                // Tracked under CNIsTest at ordinal 44; defaults to false.
                if (!OnPropertyChanged(CNIsTest, _IsTest, value))
                {
                    return;
                }
                _IsTest = value;
                this.SetFieldChanged(CNIsTest);
            }
        }
        private bool _IsTest; // 药品试敏标识

        /// <summary>
        /// 费用类型代码
        /// </summary>
        [Entity("FeeTypeCode", 45, true)]
        public string FeeTypeCode
        {
            get
            {
                return _FeeTypeCode;
            }
            set
            {
                // Code and name of the fee type are set independently; this setter touches only
                // the code.
                if (!OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value))
                {
                    return;
                }
                _FeeTypeCode = value;
                this.SetFieldChanged(CNFeeTypeCode);
            }
        }
        private string _FeeTypeCode; // 费用类型代码

        /// <summary>
        /// 费用类型名称
        /// </summary>
        [Entity("FeeTypeName", 46, true)]
        public string FeeTypeName
        {
            get
            {
                return _FeeTypeName;
            }
            set
            {
                // Tracked under CNFeeTypeName at ordinal 46.
                if (!OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value))
                {
                    return;
                }
                _FeeTypeName = value;
                this.SetFieldChanged(CNFeeTypeName);
            }
        }
        private string _FeeTypeName; // 费用类型名称

        /// <summary>
        /// PharmacyId
        /// </summary>
        [Entity("PharmacyId", 47, true)]
        public string PharmacyId
        {
            get
            {
                return _PharmacyId;
            }
            set
            {
                // Tracked under CNPharmacyId at ordinal 47; PharmacyName is not updated along with
                // it.
                if (!OnPropertyChanged(CNPharmacyId, _PharmacyId, value))
                {
                    return;
                }
                _PharmacyId = value;
                this.SetFieldChanged(CNPharmacyId);
            }
        }
        private string _PharmacyId; // PharmacyId

        /// <summary>
        /// 药剂科室名称
        /// </summary>
        [Entity("PharmacyName", 48, true)]
        public string PharmacyName
        {
            get
            {
                return _PharmacyName;
            }
            set
            {
                // Tracked under CNPharmacyName at ordinal 48.
                if (!OnPropertyChanged(CNPharmacyName, _PharmacyName, value))
                {
                    return;
                }
                _PharmacyName = value;
                this.SetFieldChanged(CNPharmacyName);
            }
        }
        private string _PharmacyName; // 药剂科室名称

        /// <summary>
        /// 生产厂家ID;
        /// </summary>
        [Entity("FactoryId", 49, false)]
        public string FactoryId
        {
            get
            {
                return _FactoryId;
            }
            set
            {
                // Tracked under CNFactoryId at ordinal 49.
                if (!OnPropertyChanged(CNFactoryId, _FactoryId, value))
                {
                    return;
                }
                _FactoryId = value;
                this.SetFieldChanged(CNFactoryId);
            }
        }
        /// <summary>
        /// Declared without an access modifier, which in C# makes it private like the other backing
        /// fields.
        /// </summary>
        string _FactoryId; // 生产厂家ID;;

        /// <summary>
        /// 生产厂家名称;
        /// </summary>
        [Entity("FactoryName", 50, false)]
        public string FactoryName
        {
            get
            {
                return _FactoryName;
            }
            set
            {
                // Tracked under CNFactoryName at ordinal 50; set separately from FactoryId.
                if (!OnPropertyChanged(CNFactoryName, _FactoryName, value))
                {
                    return;
                }
                _FactoryName = value;
                this.SetFieldChanged(CNFactoryName);
            }
        }
        string _FactoryName; // 生产厂家名称;;

        /// <summary>
        /// 是否已收费
        /// </summary>
        [Entity("IsCharge", 51, true)]
        public bool IsCharge
        {
            get
            {
                return _IsCharge;
            }
            set
            {
                // Setting this flag does not touch ChargeTime, so a row can read as charged with a
                // null charge time unless both are assigned.
                if (!OnPropertyChanged(CNIsCharge, _IsCharge, value))
                {
                    return;
                }
                _IsCharge = value;
                this.SetFieldChanged(CNIsCharge);
            }
        }
        /// <summary>
        /// Starts as false.
        /// </summary>
        private bool _IsCharge; // 是否已收费

        /// <summary>
        /// 收费时间
        /// </summary>
        [Entity("ChargeTime", 52, false)]
        public DateTime? ChargeTime
        {
            get
            {
                return _ChargeTime;
            }
            set
            {
                // Nullable, so null is a legal value that OnPropertyChanged receives like any
                // other and that is stored as given.
                if (!OnPropertyChanged(CNChargeTime, _ChargeTime, value))
                {
                    return;
                }
                _ChargeTime = value;
                this.SetFieldChanged(CNChargeTime);
            }
        }
        private DateTime? _ChargeTime; // 收费时间

        /// <summary>
        /// 是否已执行
        /// </summary>
        [Entity("IsExec", 53, true)]
        public bool IsExec
        {
            get
            {
                return _IsExec;
            }
            set
            {
                // Independent of ExecTime in the same way IsCharge is independent of ChargeTime.
                if (!OnPropertyChanged(CNIsExec, _IsExec, value))
                {
                    return;
                }
                _IsExec = value;
                this.SetFieldChanged(CNIsExec);
            }
        }
        private bool _IsExec; // 是否已执行

        /// <summary>
        /// 执行时间
        /// </summary>
        [Entity("ExecTime", 54, false)]
        public DateTime? ExecTime
        {
            get
            {
                return _ExecTime;
            }
            set
            {
                // Nullable time; assigning null is accepted and stored like any other value.
                if (!OnPropertyChanged(CNExecTime, _ExecTime, value))
                {
                    return;
                }
                _ExecTime = value;
                this.SetFieldChanged(CNExecTime);
            }
        }
        private DateTime? _ExecTime; // 执行时间

        /// <summary>
        /// 是否拆零
        /// </summary>
        [Entity("IsSplit", 55, true)]
        public bool IsSplit
        {
            get
            {
                return _IsSplit;
            }
            set
            {
                // Tracked under CNIsSplit at ordinal 55; defaults to false.
                if (!OnPropertyChanged(CNIsSplit, _IsSplit, value))
                {
                    return;
                }
                _IsSplit = value;
                this.SetFieldChanged(CNIsSplit);
            }
        }
        private bool _IsSplit; // 是否拆零

        /// <summary>
        /// 说明
        /// </summary>
        [Entity("Remark", 56, false)]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                // Free text tracked under CNRemark; no length limit is enforced here.
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                {
                    return;
                }
                _Remark = value;
                this.SetFieldChanged(CNRemark);
            }
        }
        private string _Remark; // 说明

        /// <summary>
        /// 添加用户;
        /// </summary>
        [Entity("AddUserName", 57, false)]
        public string AddUserName
        {
            get
            {
                return _AddUserName;
            }
            set
            {
                // Tracked under CNAddUserName at ordinal 57; stored apart from AddUserId.
                if (!OnPropertyChanged(CNAddUserName, _AddUserName, value))
                {
                    return;
                }
                _AddUserName = value;
                this.SetFieldChanged(CNAddUserName);
            }
        }
        string _AddUserName; // 添加用户;;

        /// <summary>
        /// 科室ID
        /// </summary>
        [Entity("AddDeptId", 58, true)]
        public string AddDeptId
        {
            get
            {
                return _AddDeptId;
            }
            set
            {
                // Tracked under CNAddDeptId at ordinal 58.
                if (!OnPropertyChanged(CNAddDeptId, _AddDeptId, value))
                {
                    return;
                }
                _AddDeptId = value;
                this.SetFieldChanged(CNAddDeptId);
            }
        }
        private string _AddDeptId; // 科室ID

        /// <summary>
        /// 科室名称
        /// </summary>
        [Entity("AddDeptName", 59, true)]
        public string AddDeptName
        {
            get
            {
                return _AddDeptName;
            }
            set
            {
                // Tracked under CNAddDeptName at ordinal 59; the id and name are set separately.
                if (!OnPropertyChanged(CNAddDeptName, _AddDeptName, value))
                {
                    return;
                }
                _AddDeptName = value;
                this.SetFieldChanged(CNAddDeptName);
            }
        }
        private string _AddDeptName; // 科室名称

        /// <summary>
        /// 添加时间
        /// </summary>
        [Entity("AddTime", 60, true)]
        public DateTime AddTime
        {
            get
            {
                return _AddTime;
            }
            set
            {
                // AddTime is a non-nullable DateTime, so unlike the other time properties it can
                // never hold null.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    return;
                }
                _AddTime = value;
                this.SetFieldChanged(CNAddTime);
            }
        }
        /// <summary>
        /// Starts at DateTime.MinValue until assigned, since the constructor does not set it.
        /// </summary>
        private DateTime _AddTime; // 添加时间

        /// <summary>
        /// 添加用户;
        /// </summary>
        [Entity("AddUserId", 61, false)]
        public string AddUserId
        {
            get
            {
                return _AddUserId;
            }
            set
            {
                // Tracked under CNAddUserId at ordinal 61.
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    return;
                }
                _AddUserId = value;
                this.SetFieldChanged(CNAddUserId);
            }
        }
        string _AddUserId; // 添加用户;;

        /// <summary>
        /// 添加机器名;
        /// </summary>
        [Entity("AddHost", 62, false)]
        public string AddHost
        {
            get
            {
                return _AddHost;
            }
            set
            {
                // Tracked under CNAddHost at ordinal 62.
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    return;
                }
                _AddHost = value;
                this.SetFieldChanged(CNAddHost);
            }
        }
        string _AddHost; // 添加机器名;;

        /// <summary>
        /// LastTime;
        /// </summary>
        [Entity("LastTime", 63, false)]
        public DateTime? LastTime
        {
            get
            {
                return _LastTime;
            }
            set
            {
                // Nullable, like ChargeTime and ExecTime; nothing here fills it automatically when
                // other properties change.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    return;
                }
                _LastTime = value;
                this.SetFieldChanged(CNLastTime);
            }
        }
        DateTime? _LastTime; // LastTime;

        /// <summary>
        /// LastHost;
        /// </summary>
        [Entity("LastHost", 64, false)]
        public string LastHost
        {
            get
            {
                return _LastHost;
            }
            set
            {
                // Tracked under CNLastHost at ordinal 64.
                if (!OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    return;
                }
                _LastHost = value;
                this.SetFieldChanged(CNLastHost);
            }
        }
        string _LastHost; // LastHost;;

        /// <summary>
        /// LastUserId;
        /// </summary>
        [Entity("LastUserId", 65, false)]
        public string LastUserId
        {
            get
            {
                return _LastUserId;
            }
            set
            {
                // Tracked under CNLastUserId at ordinal 65, the last mapped column.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    return;
                }
                _LastUserId = value;
                this.SetFieldChanged(CNLastUserId);
            }
        }
        /// <summary>
        /// Private by C# default; starts as null.
        /// </summary>
        string _LastUserId; // LastUserId;;

        /// <summary>
        /// 是否选择 [普通药剂医嘱页面使用]
        /// </summary>
        [Entity(IsNotField = true)]
        public bool IsSelected { get; set; } = true;

        #endregion

        #region 字段
        /// <summary>
        /// 主键 GUID
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// 机构ID
        /// </summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// OrderMainId
        /// </summary>
        public const string CNOrderMainId = "OrderMainId";
        /// <summary>
        /// 病历登记号
        /// </summary>
        public const string CNMRNo = "MRNo";
        /// <summary>
        /// PatInfoId
        /// </summary>
        public const string CNPatInfoId = "PatInfoId";
        /// <summary>
        /// 病人登记ID
        /// </summary>
        public const string CNRegId = "RegId";
        /// <summary>
        /// 病人姓名
        /// </summary>
        public const string CNPatName = "PatName";
        /// <summary>
        /// 年龄
        /// </summary>
        public const string CNAge = "Age";
        /// <summary>
        /// 年龄单位
        /// </summary>
        public const string CNAgeUnit = "AgeUnit";
        /// <summary>
        /// 诊号
        /// </summary>
        public const string CNSeeNo = "SeeNo";
        /// <summary>
        /// 排序号
        /// </summary>
        public const string CNSortNo = "SortNo";
        /// <summary>
        /// GroupNo
        /// </summary>
        public const string CNGroupNo = "GroupNo";
        /// <summary>
        /// 处方号
        /// </summary>
        public const string CNRecipeNo = "RecipeNo";
        /// <summary>
        /// 处方号颜色ID
        /// </summary>
        public const string CNRecipeNoColor = "RecipeNoColor";
        /// <summary>
        /// 处方类型ID
        /// </summary>
        public const string CNRecipeTypeId = "RecipeTypeId";
        /// <summary>
        /// 处方类型名称
        /// </summary>
        public const string CNRecipeTypeName = "RecipeTypeName";
        /// <summary>
        /// 处方类型颜色ID
        /// </summary>
        public const string CNRecipeTypeColor = "RecipeTypeColor";
        /// <summary>
        /// 扣库记录ID
        /// </summary>
        public const string CNStockMainId = "StockMainId";
        /// <summary>
        /// 药品ID
        /// </summary>
        public const string CNDrugId = "DrugId";
        /// <summary>
        /// 药品代码
        /// </summary>
        public const string CNDrugCode = "DrugCode";
        /// <summary>
        /// 药品名称
        /// </summary>
        public const string CNDrugName = "DrugName";
        /// <summary>
        /// 药品类型代码
        /// </summary>
        public const string CNDrugTypeCode = "DrugTypeCode";
        /// <summary>
        /// 药品性质代码
        /// </summary>
        public const string CNDrugQualityCode = "DrugQualityCode";
        /// <summary>
        /// 药品规格
        /// </summary>
        public const string CNSpecs = "Specs";
        /// <summary>
        /// 包装数量
        /// </summary>
        public const string CNPackCount = "PackCount";
        /// <summary>
        /// 包装单位
        /// </summary>
        public const string CNPackUnit = "PackUnit";
        /// <summary>
        /// 处方单位
        /// </summary>
        public const string CNMinUnit = "MinUnit";
        /// <summary>
        /// 处方用量
        /// </summary>
        public const string CNMinDosage = "MinDosage";
        /// <summary>
        /// 药品剂量单位
        /// </summary>
        public const string CNDosageUnit = "DosageUnit";
        /// <summary>
        /// 剂型代码
        /// </summary>
        public const string CNDosageFormCode = "DosageFormCode";
        /// <summary>
        /// 剂型
        /// </summary>
        public const string CNDosageFormName = "DosageFormName";
        /// <summary>
        /// 单次剂量
        /// </summary>
        public const string CNOnceDosage = "OnceDosage";
        /// <summary>
        /// 单次次数
        /// </summary>
        public const string CNOnceCount = "OnceCount";
        /// <summary>
        /// 灌注速度
        /// </summary>
        public const string CNLiquidSpeed = "LiquidSpeed";
        /// <summary>
        /// 用药天数
        /// </summary>
        public const string CNUsageDay = "UsageDay";
        /// <summary>
        /// 频率代码
        /// </summary>
        public const string CNFrequencyCode = "FrequencyCode";
        /// <summary>
        /// 频率名称
        /// </summary>
        public const string CNFrequencyName = "FrequencyName";
        /// <summary>
        /// 用法代码
        /// </summary>
        public const string CNUsageCode = "UsageCode";
        /// <summary>
        /// 用法名称
        /// </summary>
        public const string CNUsageName = "UsageName";
        /// <summary>
        /// 单价
        /// </summary>
        public const string CNSellPrice = "SellPrice";
        /// <summary>
        /// 数量
        /// </summary>
        public const string CNCount = "Count";
        /// <summary>
        /// 单位
        /// </summary>
        public const string CNUnit = "Unit";
        /// <summary>
        /// 数量单位
        /// </summary>
        public const string CNIsMinUnit = "IsMinUnit";
        /// <summary>
        /// 金额
        /// </summary>
        public const string CNAmount = "Amount";
        /// <summary>
        /// 药品试敏标识
        /// </summary>
        public const string CNIsTest = "IsTest";
        /// <summary>
        /// 费用类型代码
        /// </summary>
        public const string CNFeeTypeCode = "FeeTypeCode";
        /// <summary>
        /// 费用类型名称
        /// </summary>
        public const string CNFeeTypeName = "FeeTypeName";
        /// <summary>
        /// PharmacyId
        /// </summary>
        public const string CNPharmacyId = "PharmacyId";
        /// <summary>
        /// 药剂科室名称
        /// </summary>
        public const string CNPharmacyName = "PharmacyName";
        /// <summary>
        /// FactoryId
        /// </summary>
        public const string CNFactoryId = "FactoryId";
        /// <summary>
        /// FactoryName
        /// </summary>
        public const string CNFactoryName = "FactoryName";
        /// <summary>
        /// 是否已收费
        /// </summary>
        public const string CNIsCharge = "IsCharge";
        /// <summary>
        /// 收费时间
        /// </summary>
        public const string CNChargeTime = "ChargeTime";
        /// <summary>
        /// 是否已执行
        /// </summary>
        public const string CNIsExec = "IsExec";
        /// <summary>
        /// 执行时间
        /// </summary>
        public const string CNExecTime = "ExecTime";
        /// <summary>
        /// 是否拆零
        /// </summary>
        public const string CNIsSplit = "IsSplit";
        /// <summary>
        /// 说明
        /// </summary>
        public const string CNRemark = "Remark";
        /// <summary>
        /// 添加用户名
        /// </summary>
        public const string CNAddUserName = "AddUserName";
        /// <summary>
        /// 科室ID
        /// </summary>
        public const string CNAddDeptId = "AddDeptId";
        /// <summary>
        /// 科室名称
        /// </summary>
        public const string CNAddDeptName = "AddDeptName";
        /// <summary>
        /// 添加时间
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// 添加用户ID
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// 添加机器名
        /// </summary>
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// LastTime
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
    }
}

/*
 * Defines a data object with 46 columns. Each column has three parts: a string name constant, a
 * private backing field, and a public property. The property carries an EntityAttribute with that
 * name and a position from 0 to 45, in declaration order. Every setter hands the column name, the
 * current value and the proposed value to OnPropertyChanged, inherited from EntityBase. Only when
 * that call returns true does the setter store the value and then report the same name to
 * SetFieldChanged. The class holds no other state and no logic, so any behaviour beyond storing
 * and flagging comes from EntityBase and from whatever reads the attributes.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;


namespace His.DBModel
{
    /// <summary>
    /// 主键Id自增长[Doc_Opt_OrderCN]
    /// </summary>
    public class Doc_Opt_OrderCN : EvtaVia.ORM.Entitys.EntityBase
    {

        /// <summary>
        /// Each constant is the one string that its property uses three times: in EntityAttribute,
        /// in OnPropertyChanged and in SetFieldChanged. Renaming a column means editing only its
        /// constant. Typing a literal into one of those three calls instead would let the metadata
        /// and the change reports disagree about which column was touched.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNOrderMainId = "OrderMainId";
        public const string CNMRNo = "MRNo";
        public const string CNSeeNo = "SeeNo";
        public const string CNRecipeNo = "RecipeNo";
        public const string CNRegId = "RegId";
        public const string CNPatName = "PatName";
        public const string CNRecipeTypeId = "RecipeTypeId";
        public const string CNRecipeTypeName = "RecipeTypeName";
        public const string CNRecipeNoColor = "RecipeNoColor";
        public const string CNAge = "Age";
        public const string CNAgeUnit = "AgeUnit";
        public const string CNSortNo = "SortNo";
        public const string CNStockMainId = "StockMainId";
        public const string CNDrugId = "DrugId";
        public const string CNDrugCode = "DrugCode";
        public const string CNDrugName = "DrugName";
        public const string CNDrugTypeCode = "DrugTypeCode";
        public const string CNDrugTypeName = "DrugTypeName";
        public const string CNDrugQualityCode = "DrugQualityCode";
        public const string CNDrugQualityName = "DrugQualityName";
        public const string CNSpecs = "Specs";
        public const string CNUnit = "Unit";
        public const string CNUsageCode = "UsageCode";
        public const string CNUsageName = "UsageName";
        public const string CNDosageCount = "DosageCount";
        public const string CNOnceDosage = "OnceDosage";
        public const string CNSellPrice = "SellPrice";
        public const string CNCount = "Count";
        public const string CNAmount = "Amount";
        public const string CNFeeTypeCode = "FeeTypeCode";
        public const string CNFeeTypeName = "FeeTypeName";
        public const string CNPharmacyId = "PharmacyId";
        public const string CNPharmacyName = "PharmacyName";
        public const string CNIsCharge = "IsCharge";
        public const string CNChargeTime = "ChargeTime";
        public const string CNIsExec = "IsExec";
        public const string CNExecTime = "ExecTime";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// The last of 46 name constants. Each value is spelled exactly like its property, so code
        /// that looks a property up by the constant's text finds the matching member.
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        /// <summary>
        /// 主键节点Id自增长
        /// </summary>
        private string _Id;

        /// <summary>
        /// 医院序号
        /// </summary>
        private string _HosId;

        /// <summary>
        /// 医嘱主表关联
        /// </summary>
        private string _OrderMainId;

        /// <summary>
        /// 病人ID
        /// </summary>
        private string _MRNo;

        /// <summary>
        /// 就诊序号
        /// </summary>
        private string _SeeNo;

        /// <summary>
        /// 处方号
        /// </summary>
        private string _RecipeNo;

        /// <summary>
        /// 登记序号
        /// </summary>
        private string _RegId;

        /// <summary>
        /// 病人姓名
        /// </summary>
        private string _PatName;

        /// <summary>
        /// 处方类型
        /// </summary>
        private string _RecipeTypeId;

        /// <summary>
        /// 处方类型
        /// </summary>
        private string _RecipeTypeName;

        /// <summary>
        /// 处方颜色
        /// </summary>
        private int _RecipeNoColor;

        /// <summary>
        /// 年龄
        /// </summary>
        private int _Age;

        /// <summary>
        /// 年龄单位
        /// </summary>
        private string _AgeUnit;

        /// <summary>
        /// 处方内顺序码
        /// </summary>
        private int _SortNo;

        /// <summary>
        /// 库存单号
        /// </summary>
        private string _StockMainId;

        /// <summary>
        /// 药品ID
        /// </summary>
        private string _DrugId;

        /// <summary>
        /// 药品编码
        /// </summary>
        private string _DrugCode;

        /// <summary>
        /// 药品名称
        /// </summary>
        private string _DrugName;

        /// <summary>
        /// 药品类型
        /// </summary>
        private string _DrugTypeCode;

        /// <summary>
        /// 药品类型
        /// </summary>
        private string _DrugTypeName;

        /// <summary>
        /// 药品类型
        /// </summary>
        private string _DrugQualityCode;

        /// <summary>
        /// 药品类型
        /// </summary>
        private string _DrugQualityName;

        /// <summary>
        /// 规格
        /// </summary>
        private string _Specs;

        /// <summary>
        /// 单位
        /// </summary>
        private string _Unit;

        /// <summary>
        /// 用法
        /// </summary>
        private string _UsageCode;

        /// <summary>
        /// 用法
        /// </summary>
        private string _UsageName;

        /// <summary>
        /// 剂数
        /// </summary>
        private int _DosageCount;

        /// <summary>
        /// 单剂量
        /// </summary>
        private decimal _OnceDosage;

        /// <summary>
        /// 零售价
        /// </summary>
        private decimal _SellPrice;

        /// <summary>
        /// 数量
        /// </summary>
        private decimal _Count;

        /// <summary>
        /// 金额
        /// </summary>
        private decimal _Amount;

        /// <summary>
        /// 医嘱费用类型
        /// </summary>
        private string _FeeTypeCode;

        /// <summary>
        /// 医嘱费用类型
        /// </summary>
        private string _FeeTypeName;

        /// <summary>
        /// 药房
        /// </summary>
        private string _PharmacyId;

        /// <summary>
        /// 药房
        /// </summary>
        private string _PharmacyName;

        /// <summary>
        /// 收费与否
        /// </summary>
        private bool _IsCharge;

        /// <summary>
        /// 收费时间
        /// </summary>
        private DateTime? _ChargeTime;

        /// <summary>
        /// 执行与否标记
        /// </summary>
        private bool _IsExec;

        /// <summary>
        /// 执行时间
        /// </summary>
        private DateTime? _ExecTime;

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;

        /// <summary>
        /// 添加时间
        /// </summary>
        private DateTime _AddTime;

        /// <summary>
        /// 添加人Id
        /// </summary>
        private string _AddUserId;

        /// <summary>
        /// 添加人计算机名
        /// </summary>
        private string _AddHost;

        /// <summary>
        /// 最后修改时间
        /// </summary>
        private DateTime? _LastTime;

        /// <summary>
        /// 最后修改人计算机名
        /// </summary>
        private string _LastHost;

        /// <summary>
        /// 最后修改人ID
        /// </summary>
        private string _LastUserId;



        /// <summary>
        /// 主键节点Id自增长
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey=true)]
        public string Id
        {
            // Id is the only property in this class whose attribute sets IsPrimaryKey. Being a
            // string, it reads null on a new instance until something assigns it.
            get { return _Id; }
            // This is the pattern every setter below repeats. The old value and the new value both
            // go to OnPropertyChanged. If it returns false, the backing field keeps its old value
            // and SetFieldChanged is not called, so the column is not flagged. The field is
            // written before SetFieldChanged runs, so anything that reacts to the flag already
            // sees the new value.
            set { if(OnPropertyChanged(CNId, _Id, value)){ _Id = value; SetFieldChanged(CNId);}}
        }

        /// <summary>
        /// 医院序号
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            // Positions in EntityAttribute count up by one per property with no gaps: Id is 0,
            // HosId 1, OrderMainId 2, and so on to LastUserId at 45. A new column added at the end
            // takes 46 to keep that run unbroken.
            set { if(OnPropertyChanged(CNHosId, _HosId, value)){ _HosId = value; SetFieldChanged(CNHosId);}}
        }

        /// <summary>
        /// 医嘱主表关联
        /// </summary>
        [EntityAttribute(CNOrderMainId, 2, true)]
        public string OrderMainId
        {
            get { return _OrderMainId; }
            set { if(OnPropertyChanged(CNOrderMainId, _OrderMainId, value)){ _OrderMainId = value; SetFieldChanged(CNOrderMainId);}}
        }

        /// <summary>
        /// 病人ID
        /// </summary>
        [EntityAttribute(CNMRNo, 3, true)]
        public string MRNo
        {
            get { return _MRNo; }
            set { if(OnPropertyChanged(CNMRNo, _MRNo, value)){ _MRNo = value; SetFieldChanged(CNMRNo);}}
        }

        /// <summary>
        /// 就诊序号
        /// </summary>
        [EntityAttribute(CNSeeNo, 4, true)]
        public string SeeNo
        {
            get { return _SeeNo; }
            set { if(OnPropertyChanged(CNSeeNo, _SeeNo, value)){ _SeeNo = value; SetFieldChanged(CNSeeNo);}}
        }

        /// <summary>
        /// 处方号
        /// </summary>
        [EntityAttribute(CNRecipeNo, 5, true)]
        public string RecipeNo
        {
            get { return _RecipeNo; }
            // String columns like this one start as null, not as an empty string. Code reading a
            // fresh instance has to allow for null.
            set { if(OnPropertyChanged(CNRecipeNo, _RecipeNo, value)){ _RecipeNo = value; SetFieldChanged(CNRecipeNo);}}
        }

        /// <summary>
        /// 登记序号
        /// </summary>
        [EntityAttribute(CNRegId, 6, true)]
        public string RegId
        {
            get { return _RegId; }
            set { if(OnPropertyChanged(CNRegId, _RegId, value)){ _RegId = value; SetFieldChanged(CNRegId);}}
        }

        /// <summary>
        /// 病人姓名
        /// </summary>
        [EntityAttribute(CNPatName, 7, true)]
        public string PatName
        {
            get { return _PatName; }
            set { if(OnPropertyChanged(CNPatName, _PatName, value)){ _PatName = value; SetFieldChanged(CNPatName);}}
        }

        /// <summary>
        /// 处方类型
        /// </summary>
        [EntityAttribute(CNRecipeTypeId, 8, true)]
        public string RecipeTypeId
        {
            get { return _RecipeTypeId; }
            set { if(OnPropertyChanged(CNRecipeTypeId, _RecipeTypeId, value)){ _RecipeTypeId = value; SetFieldChanged(CNRecipeTypeId);}}
        }

        /// <summary>
        /// 处方类型
        /// </summary>
        [EntityAttribute(CNRecipeTypeName, 9, true)]
        public string RecipeTypeName
        {
            get { return _RecipeTypeName; }
            set { if(OnPropertyChanged(CNRecipeTypeName, _RecipeTypeName, value)){ _RecipeTypeName = value; SetFieldChanged(CNRecipeTypeName);}}
        }

        /// <summary>
        /// 处方颜色
        /// </summary>
        [EntityAttribute(CNRecipeNoColor, 10, true)]
        public int RecipeNoColor
        {
            get { return _RecipeNoColor; }
            // RecipeNoColor is an int, so it can never be null. An instance whose setter was never
            // called reads 0 here, which cannot be told apart from an explicit 0.
            set { if(OnPropertyChanged(CNRecipeNoColor, _RecipeNoColor, value)){ _RecipeNoColor = value; SetFieldChanged(CNRecipeNoColor);}}
        }

        /// <summary>
        /// 年龄
        /// </summary>
        [EntityAttribute(CNAge, 11, true)]
        public int Age
        {
            get { return _Age; }
            set { if(OnPropertyChanged(CNAge, _Age, value)){ _Age = value; SetFieldChanged(CNAge);}}
        }

        /// <summary>
        /// 年龄单位
        /// </summary>
        [EntityAttribute(CNAgeUnit, 12, true)]
        public string AgeUnit
        {
            get { return _AgeUnit; }
            set { if(OnPropertyChanged(CNAgeUnit, _AgeUnit, value)){ _AgeUnit = value; SetFieldChanged(CNAgeUnit);}}
        }

        /// <summary>
        /// 处方内顺序码
        /// </summary>
        [EntityAttribute(CNSortNo, 13, true)]
        public int SortNo
        {
            get { return _SortNo; }
            // SortNo is an int that defaults to 0. Nothing in this class keeps it unique or
            // ordered among rows that share a RecipeNo; the setter stores whatever value passes
            // OnPropertyChanged.
            set { if(OnPropertyChanged(CNSortNo, _SortNo, value)){ _SortNo = value; SetFieldChanged(CNSortNo);}}
        }

        /// <summary>
        /// 库存单号
        /// </summary>
        [EntityAttribute(CNStockMainId, 14, true)]
        public string StockMainId
        {
            get { return _StockMainId; }
            set { if(OnPropertyChanged(CNStockMainId, _StockMainId, value)){ _StockMainId = value; SetFieldChanged(CNStockMainId);}}
        }

        /// <summary>
        /// 药品ID
        /// </summary>
        [EntityAttribute(CNDrugId, 15, true)]
        public string DrugId
        {
            get { return _DrugId; }
            set { if(OnPropertyChanged(CNDrugId, _DrugId, value)){ _DrugId = value; SetFieldChanged(CNDrugId);}}
        }

        /// <summary>
        /// 药品编码
        /// </summary>
        [EntityAttribute(CNDrugCode, 16, true)]
        public string DrugCode
        {
            get { return _DrugCode; }
            set { if(OnPropertyChanged(CNDrugCode, _DrugCode, value)){ _DrugCode = value; SetFieldChanged(CNDrugCode);}}
        }

        /// <summary>
        /// 药品名称
        /// </summary>
        [EntityAttribute(CNDrugName, 17, true)]
        public string DrugName
        {
            get { return _DrugName; }
            set { if(OnPropertyChanged(CNDrugName, _DrugName, value)){ _DrugName = value; SetFieldChanged(CNDrugName);}}
        }

        /// <summary>
        /// 药品类型
        /// </summary>
        [EntityAttribute(CNDrugTypeCode, 18, true)]
        public string DrugTypeCode
        {
            get { return _DrugTypeCode; }
            // DrugTypeCode passes true as the third EntityAttribute argument, while its paired
            // DrugTypeName below passes false. The same split appears for DrugQualityCode and
            // DrugQualityName, FeeTypeCode and FeeTypeName, and PharmacyId and PharmacyName.
            set { if(OnPropertyChanged(CNDrugTypeCode, _DrugTypeCode, value)){ _DrugTypeCode = value; SetFieldChanged(CNDrugTypeCode);}}
        }

        /// <summary>
        /// 药品类型
        /// </summary>
        [EntityAttribute(CNDrugTypeName, 19, false)]
        public string DrugTypeName
        {
            get { return _DrugTypeName; }
            // The setter is identical whether the third attribute argument is true or false.
            // Whatever that flag changes happens in code that reads the attribute, not here.
            set { if(OnPropertyChanged(CNDrugTypeName, _DrugTypeName, value)){ _DrugTypeName = value; SetFieldChanged(CNDrugTypeName);}}
        }

        /// <summary>
        /// 药品类型
        /// </summary>
        [EntityAttribute(CNDrugQualityCode, 20, true)]
        public string DrugQualityCode
        {
            get { return _DrugQualityCode; }
            set { if(OnPropertyChanged(CNDrugQualityCode, _DrugQualityCode, value)){ _DrugQualityCode = value; SetFieldChanged(CNDrugQualityCode);}}
        }

        /// <summary>
        /// 药品类型
        /// </summary>
        [EntityAttribute(CNDrugQualityName, 21, false)]
        public string DrugQualityName
        {
            get { return _DrugQualityName; }
            // DrugQualityName also passes false. Every property from position 21 through 25 does
            // too, so the flags run true up to 20 and then switch.
            set { if(OnPropertyChanged(CNDrugQualityName, _DrugQualityName, value)){ _DrugQualityName = value; SetFieldChanged(CNDrugQualityName);}}
        }

        /// <summary>
        /// 规格
        /// </summary>
        [EntityAttribute(CNSpecs, 22, false)]
        public string Specs
        {
            get { return _Specs; }
            set { if(OnPropertyChanged(CNSpecs, _Specs, value)){ _Specs = value; SetFieldChanged(CNSpecs);}}
        }

        /// <summary>
        /// 单位
        /// </summary>
        [EntityAttribute(CNUnit, 23, false)]
        public string Unit
        {
            get { return _Unit; }
            set { if(OnPropertyChanged(CNUnit, _Unit, value)){ _Unit = value; SetFieldChanged(CNUnit);}}
        }

        /// <summary>
        /// 用法
        /// </summary>
        [EntityAttribute(CNUsageCode, 24, false)]
        public string UsageCode
        {
            get { return _UsageCode; }
            set { if(OnPropertyChanged(CNUsageCode, _UsageCode, value)){ _UsageCode = value; SetFieldChanged(CNUsageCode);}}
        }

        /// <summary>
        /// 用法
        /// </summary>
        [EntityAttribute(CNUsageName, 25, false)]
        public string UsageName
        {
            get { return _UsageName; }
            set { if(OnPropertyChanged(CNUsageName, _UsageName, value)){ _UsageName = value; SetFieldChanged(CNUsageName);}}
        }

        /// <summary>
        /// 剂数
        /// </summary>
        [EntityAttribute(CNDosageCount, 26, true)]
        public int DosageCount
        {
            get { return _DosageCount; }
            // DosageCount is an int; all the other amount-like columns in this class are decimals.
            // A fractional value assigned here would have to be converted by the caller before it
            // reaches this setter.
            set { if(OnPropertyChanged(CNDosageCount, _DosageCount, value)){ _DosageCount = value; SetFieldChanged(CNDosageCount);}}
        }

        /// <summary>
        /// 单剂量
        /// </summary>
        [EntityAttribute(CNOnceDosage, 27, true)]
        public decimal OnceDosage
        {
            get { return _OnceDosage; }
            // OnceDosage, SellPrice, Count and Amount are decimal. Sums and products computed from
            // them keep exact base-ten digits, for example 0.1m + 0.2m is exactly 0.3m.
            set { if(OnPropertyChanged(CNOnceDosage, _OnceDosage, value)){ _OnceDosage = value; SetFieldChanged(CNOnceDosage);}}
        }

        /// <summary>
        /// 零售价
        /// </summary>
        [EntityAttribute(CNSellPrice, 28, true)]
        public decimal SellPrice
        {
            get { return _SellPrice; }
            set { if(OnPropertyChanged(CNSellPrice, _SellPrice, value)){ _SellPrice = value; SetFieldChanged(CNSellPrice);}}
        }

        /// <summary>
        /// 数量
        /// </summary>
        [EntityAttribute(CNCount, 29, true)]
        public decimal Count
        {
            get { return _Count; }
            // Count is a decimal, so fractional quantities such as 1.5 can be stored. It defaults
            // to 0 on a new instance.
            set { if(OnPropertyChanged(CNCount, _Count, value)){ _Count = value; SetFieldChanged(CNCount);}}
        }

        /// <summary>
        /// 金额
        /// </summary>
        [EntityAttribute(CNAmount, 30, true)]
        public decimal Amount
        {
            get { return _Amount; }
            // Each setter writes only its own backing field. Nothing in this class computes Amount
            // from SellPrice and Count: setting SellPrice to 2.50 and Count to 4 leaves Amount at
            // its previous value (0 on a new instance) until Amount itself is set to 10.00.
            set { if(OnPropertyChanged(CNAmount, _Amount, value)){ _Amount = value; SetFieldChanged(CNAmount);}}
        }

        /// <summary>
        /// 医嘱费用类型
        /// </summary>
        [EntityAttribute(CNFeeTypeCode, 31, true)]
        public string FeeTypeCode
        {
            get { return _FeeTypeCode; }
            set { if(OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value)){ _FeeTypeCode = value; SetFieldChanged(CNFeeTypeCode);}}
        }

        /// <summary>
        /// 医嘱费用类型
        /// </summary>
        [EntityAttribute(CNFeeTypeName, 32, false)]
        public string FeeTypeName
        {
            get { return _FeeTypeName; }
            // FeeTypeName is stored next to FeeTypeCode, but no setter here keeps the two in step.
            // Changing the code leaves the old name in place.
            set { if(OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value)){ _FeeTypeName = value; SetFieldChanged(CNFeeTypeName);}}
        }

        /// <summary>
        /// 药房
        /// </summary>
        [EntityAttribute(CNPharmacyId, 33, true)]
        public string PharmacyId
        {
            get { return _PharmacyId; }
            set { if(OnPropertyChanged(CNPharmacyId, _PharmacyId, value)){ _PharmacyId = value; SetFieldChanged(CNPharmacyId);}}
        }

        /// <summary>
        /// 药房
        /// </summary>
        [EntityAttribute(CNPharmacyName, 34, false)]
        public string PharmacyName
        {
            get { return _PharmacyName; }
            // PharmacyName is likewise independent of PharmacyId. Callers that change one and not
            // the other get a row whose pair disagrees.
            set { if(OnPropertyChanged(CNPharmacyName, _PharmacyName, value)){ _PharmacyName = value; SetFieldChanged(CNPharmacyName);}}
        }

        /// <summary>
        /// 收费与否
        /// </summary>
        [EntityAttribute(CNIsCharge, 35, true)]
        public bool IsCharge
        {
            get { return _IsCharge; }
            // IsCharge is a bool and defaults to false. Setting it does not touch ChargeTime, and
            // setting ChargeTime does not touch IsCharge. Any rule linking the two is the caller's
            // job.
            set { if(OnPropertyChanged(CNIsCharge, _IsCharge, value)){ _IsCharge = value; SetFieldChanged(CNIsCharge);}}
        }

        /// <summary>
        /// 收费时间
        /// </summary>
        [EntityAttribute(CNChargeTime, 36, false)]
        public DateTime? ChargeTime
        {
            get { return _ChargeTime; }
            // ChargeTime is a nullable DateTime, so null is a valid stored value. Assigning null
            // goes through OnPropertyChanged exactly like any other value.
            set { if(OnPropertyChanged(CNChargeTime, _ChargeTime, value)){ _ChargeTime = value; SetFieldChanged(CNChargeTime);}}
        }

        /// <summary>
        /// 执行与否标记
        /// </summary>
        [EntityAttribute(CNIsExec, 37, true)]
        public bool IsExec
        {
            get { return _IsExec; }
            // IsExec and ExecTime are set independently, in the same way as the charge pair above.
            // Flipping IsExec back to false leaves ExecTime as it was.
            set { if(OnPropertyChanged(CNIsExec, _IsExec, value)){ _IsExec = value; SetFieldChanged(CNIsExec);}}
        }

        /// <summary>
        /// 执行时间
        /// </summary>
        [EntityAttribute(CNExecTime, 38, false)]
        public DateTime? ExecTime
        {
            get { return _ExecTime; }
            set { if(OnPropertyChanged(CNExecTime, _ExecTime, value)){ _ExecTime = value; SetFieldChanged(CNExecTime);}}
        }

        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute(CNRemark, 39, false)]
        public string Remark
        {
            get { return _Remark; }
            set { if(OnPropertyChanged(CNRemark, _Remark, value)){ _Remark = value; SetFieldChanged(CNRemark);}}
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        [EntityAttribute(CNAddTime, 40, true)]
        public DateTime AddTime
        {
            // AddTime is a non-nullable DateTime. An instance whose AddTime was never set reads
            // DateTime.MinValue. LastTime, ChargeTime and ExecTime instead read null when unset.
            get { return _AddTime; }
            set { if(OnPropertyChanged(CNAddTime, _AddTime, value)){ _AddTime = value; SetFieldChanged(CNAddTime);}}
        }

        /// <summary>
        /// 添加人Id
        /// </summary>
        [EntityAttribute(CNAddUserId, 41, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            // AddUserId, AddHost and the Last* columns after it all pass false as the third
            // EntityAttribute argument, unlike AddTime at position 40, which passes true.
            set { if(OnPropertyChanged(CNAddUserId, _AddUserId, value)){ _AddUserId = value; SetFieldChanged(CNAddUserId);}}
        }

        /// <summary>
        /// 添加人计算机名
        /// </summary>
        [EntityAttribute(CNAddHost, 42, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set { if(OnPropertyChanged(CNAddHost, _AddHost, value)){ _AddHost = value; SetFieldChanged(CNAddHost);}}
        }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [EntityAttribute(CNLastTime, 43, false)]
        public DateTime? LastTime
        {
            // LastTime is nullable, so a row that has never been modified can hold null here. No
            // setter in this class fills it or LastUserId and LastHost on its own when another
            // column changes.
            get { return _LastTime; }
            set { if(OnPropertyChanged(CNLastTime, _LastTime, value)){ _LastTime = value; SetFieldChanged(CNLastTime);}}
        }

        /// <summary>
        /// 最后修改人计算机名
        /// </summary>
        [EntityAttribute(CNLastHost, 44, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set { if(OnPropertyChanged(CNLastHost, _LastHost, value)){ _LastHost = value; SetFieldChanged(CNLastHost);}}
        }

        /// <summary>
        /// 最后修改人ID
        /// </summary>
        [EntityAttribute(CNLastUserId, 45, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            // LastUserId is the last column, at position 45. That matches the 46 name constants
            // declared at the top, so constants, fields and properties stay one-to-one.
            set { if(OnPropertyChanged(CNLastUserId, _LastUserId, value)){ _LastUserId = value; SetFieldChanged(CNLastUserId);}}
        }
    }
}

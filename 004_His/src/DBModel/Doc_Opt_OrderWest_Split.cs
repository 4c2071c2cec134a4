/*
 * Holds one row of split outpatient Western-medicine charge data as an ORM entity built on
 * EntityBase. Each column has a private backing field, a CN name constant and a public property
 * tagged with EntityAttribute, which gives the column name and an ordinal from 0 to 50. Every
 * setter first calls OnPropertyChanged with the column name, the old value and the new value. If
 * that returns false the assignment is dropped; otherwise the field is stored and SetFieldChanged
 * records the column as changed. GroupRemark is the only property marked IsNotField, so it is
 * built on each read from UsageName and FrequencyCode and is not mapped to a column.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary> 
	///  门诊西药费拆分表，用于省医保对照
	/// </summary>
	public class Doc_Opt_OrderWest_Split : EntityBase
	{
		#region private members

		/// <summary>
		/// Backing fields, one per mapped column; outside this class they change only through the
		/// properties, which is what makes the change hooks run. Value-type fields such as
		/// _OrderSortNo, _OrderTime and _Amount start at their defaults (0, DateTime.MinValue, 0m)
		/// until set. _ExecTime and _LastTime are nullable and start as null.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _RegId;
		private string _OrderMainId;
		private string _OrderWestId;
		private int _OrderSortNo;
		private DateTime _OrderTime;
		private DateTime _OrderExecTime;
		private int _DayNo;
		private int _DayTimeNo;
		//non-db
		[EvtaVia.ORM.Entitys.EntityAttribute(IsNotField = true)]
		public string GroupRemark{get{return UsageName + " " + FrequencyCode;}}
		private string _GroupNo;
		private string _RecipeNo;
		private string _DrugId;
		private string _DrugCode;
		private string _DrugName;
		private string _Specs;
		private string _FactoryName;
		private int _PackCount;
		private string _PackUnit;
		private string _MinUnit;
		private decimal _MinDosage;
		private string _DosageUnit;
		private decimal _OnceDosage;
		private decimal _OnceCount;
		private string _LiquidSpeed;
		private bool _IsTest;
		private int _UsageDay;
		private string _FrequencyCode;
		private string _FrequencyName;
		private string _UsageCode;
		private string _UsageName;
		private decimal _SellPrice;
		private bool _IsMinUnit;
		private int _Count;
		private decimal _Amount;
		private bool _IsPrint;
		private bool _IsExec;
		private DateTime? _ExecTime;
		private string _ExecUserId;
		private string _ExecUserName;
		private string _DocDeptId;
		private string _DocDeptName;
		private string _DocId;
		private string _DocName;
		private string _AddUserName;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;

		#endregion private members

		/// <summary>
		/// Column-name constants; each string equals both its property name and the name given in
		/// that property's EntityAttribute, and the setters pass it to OnPropertyChanged and
		/// SetFieldChanged. If a property or column is renamed, the constant must change too, or
		/// the name handed to those calls will no longer match the column in the attribute.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNRegId = "RegId";
		public const string CNOrderMainId = "OrderMainId";
		public const string CNOrderWestId = "OrderWestId";
		public const string CNOrderSortNo = "OrderSortNo";
		public const string CNOrderTime = "OrderTime";
		public const string CNOrderExecTime = "OrderExecTime";
		public const string CNDayNo = "DayNo";
		public const string CNDayTimeNo = "DayTimeNo";
		public const string CNGroupNo = "GroupNo";
		public const string CNRecipeNo = "RecipeNo";
		public const string CNDrugId = "DrugId";
		public const string CNDrugCode = "DrugCode";
		public const string CNDrugName = "DrugName";
		public const string CNSpecs = "Specs";
		public const string CNFactoryName = "FactoryName";
		public const string CNPackCount = "PackCount";
		public const string CNPackUnit = "PackUnit";
		public const string CNMinUnit = "MinUnit";
		public const string CNMinDosage = "MinDosage";
		public const string CNDosageUnit = "DosageUnit";
		public const string CNOnceDosage = "OnceDosage";
		public const string CNOnceCount = "OnceCount";
		public const string CNLiquidSpeed = "LiquidSpeed";
		public const string CNIsTest = "IsTest";
		public const string CNUsageDay = "UsageDay";
		public const string CNFrequencyCode = "FrequencyCode";
		public const string CNFrequencyName = "FrequencyName";
		public const string CNUsageCode = "UsageCode";
		public const string CNUsageName = "UsageName";
		public const string CNSellPrice = "SellPrice";
		public const string CNIsMinUnit = "IsMinUnit";
		public const string CNCount = "Count";
		public const string CNAmount = "Amount";
		public const string CNIsPrint = "IsPrint";
		public const string CNIsExec = "IsExec";
		public const string CNExecTime = "ExecTime";
		public const string CNExecUserId = "ExecUserId";
		public const string CNExecUserName = "ExecUserName";
		public const string CNDocDeptId = "DocDeptId";
		public const string CNDocDeptName = "DocDeptName";
		public const string CNDocId = "DocId";
		public const string CNDocName = "DocName";
		public const string CNAddUserName = "AddUserName";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";

		#region db properties

		/// <summary> 流水号
		/// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			// Id is the primary key (IsPrimaryKey, ordinal 0). The setter below is the pattern
			// every property repeats: OnPropertyChanged runs before the field is written so it can
			// still be given the old value from _Id, and a false result returns early, leaving
			// both the field and the changed-column record untouched.
			get { return _Id;}
			set { 
				if( OnPropertyChanged(CNId, _Id, value)==false) return;
				_Id = value;
				// This runs only after the store, so a column is marked changed only when the new
				// value was actually kept.
				SetFieldChanged(CNId);
			}
		}
			
		/// <summary> 医院Id
		/// </summary>
		[EntityAttribute("HosId", 1, true)]
		public string HosId
		{
			get { return _HosId;}
			set { 
				if( OnPropertyChanged(CNHosId, _HosId, value)==false) return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}
			
		/// <summary> 挂号流水号
		/// </summary>
		[EntityAttribute("RegId", 2, true)]
		public string RegId
		{
			get { return _RegId;}
			set { 
				if( OnPropertyChanged(CNRegId, _RegId, value)==false) return;
				_RegId = value;
				SetFieldChanged(CNRegId);
			}
		}
			
		/// <summary> 分类医嘱编号
		/// </summary>
		[EntityAttribute("OrderMainId", 3, true)]
		public string OrderMainId
		{
			get { return _OrderMainId;}
			set { 
				if( OnPropertyChanged(CNOrderMainId, _OrderMainId, value)==false) return;
				_OrderMainId = value;
				SetFieldChanged(CNOrderMainId);
			}
		}
			
		/// <summary> 西药医嘱Id
		/// </summary>
		[EntityAttribute("OrderWestId", 4, true)]
		public string OrderWestId
		{
			get { return _OrderWestId;}
			set { 
				if( OnPropertyChanged(CNOrderWestId, _OrderWestId, value)==false) return;
				_OrderWestId = value;
				SetFieldChanged(CNOrderWestId);
			}
		}
			
		/// <summary> 序号
		/// </summary>
		[EntityAttribute("OrderSortNo", 5, true)]
		public int OrderSortNo
		{
			// OrderSortNo is a plain int with no range check here; an unset row reads 0.
			get { return _OrderSortNo;}
			set { 
				if( OnPropertyChanged(CNOrderSortNo, _OrderSortNo, value)==false) return;
				_OrderSortNo = value;
				SetFieldChanged(CNOrderSortNo);
			}
		}
			
		/// <summary> 医嘱时间
		/// </summary>
		[EntityAttribute("OrderTime", 6, true)]
		public DateTime OrderTime
		{
			// OrderTime and OrderExecTime are non-nullable DateTime, so a row whose time was never
			// assigned holds DateTime.MinValue rather than null, unlike ExecTime and LastTime
			// further down.
			get { return _OrderTime;}
			set { 
				if( OnPropertyChanged(CNOrderTime, _OrderTime, value)==false) return;
				_OrderTime = value;
				SetFieldChanged(CNOrderTime);
			}
		}
			
		/// <summary> 医嘱执行时间
		/// </summary>
		[EntityAttribute("OrderExecTime", 7, true)]
		public DateTime OrderExecTime
		{
			get { return _OrderExecTime;}
			set { 
				if( OnPropertyChanged(CNOrderExecTime, _OrderExecTime, value)==false) return;
				_OrderExecTime = value;
				SetFieldChanged(CNOrderExecTime);
			}
		}
			
		/// <summary> 当前天数
		/// </summary>
		[EntityAttribute("DayNo", 8, true)]
		public int DayNo
		{
			get { return _DayNo;}
			set { 
				if( OnPropertyChanged(CNDayNo, _DayNo, value)==false) return;
				_DayNo = value;
				SetFieldChanged(CNDayNo);
			}
		}
			
		/// <summary> 当前时间
		/// </summary>
		[EntityAttribute("DayTimeNo", 9, true)]
		public int DayTimeNo
		{
			get { return _DayTimeNo;}
			set { 
				if( OnPropertyChanged(CNDayTimeNo, _DayTimeNo, value)==false) return;
				_DayTimeNo = value;
				SetFieldChanged(CNDayTimeNo);
			}
		}
			
		/// <summary> 组编号 字符串（RegId + 天数n）
		/// </summary>
		[EntityAttribute("GroupNo", 10, false)]
		public string GroupNo
		{
			// GroupNo carries false as the third EntityAttribute argument. Specs, FactoryName,
			// DosageUnit and every column from ExecTime onward except AddTime also carry false;
			// all other columns carry true. The class stores whatever string is assigned to
			// GroupNo and never composes it from RegId or a day number itself.
			get { return _GroupNo;}
			set { 
				if( OnPropertyChanged(CNGroupNo, _GroupNo, value)==false) return;
				_GroupNo = value;
				SetFieldChanged(CNGroupNo);
			}
		}
			
		/// <summary> 处方笺编号
		/// </summary>
		[EntityAttribute("RecipeNo", 11, true)]
		public string RecipeNo
		{
			get { return _RecipeNo;}
			set { 
				if( OnPropertyChanged(CNRecipeNo, _RecipeNo, value)==false) return;
				_RecipeNo = value;
				SetFieldChanged(CNRecipeNo);
			}
		}
			
		/// <summary> 药品Id
		/// </summary>
		[EntityAttribute("DrugId", 12, true)]
		public string DrugId
		{
			get { return _DrugId;}
			set { 
				if( OnPropertyChanged(CNDrugId, _DrugId, value)==false) return;
				_DrugId = value;
				SetFieldChanged(CNDrugId);
			}
		}
			
		/// <summary> 药品代码
		/// </summary>
		[EntityAttribute("DrugCode", 13, true)]
		public string DrugCode
		{
			get { return _DrugCode;}
			set { 
				if( OnPropertyChanged(CNDrugCode, _DrugCode, value)==false) return;
				_DrugCode = value;
				SetFieldChanged(CNDrugCode);
			}
		}
			
		/// <summary> 药品名称
		/// </summary>
		[EntityAttribute("DrugName", 14, true)]
		public string DrugName
		{
			get { return _DrugName;}
			set { 
				if( OnPropertyChanged(CNDrugName, _DrugName, value)==false) return;
				_DrugName = value;
				SetFieldChanged(CNDrugName);
			}
		}
			
		/// <summary> 规格
		/// </summary>
		[EntityAttribute("Specs", 15, false)]
		public string Specs
		{
			get { return _Specs;}
			set { 
				if( OnPropertyChanged(CNSpecs, _Specs, value)==false) return;
				_Specs = value;
				SetFieldChanged(CNSpecs);
			}
		}
			
		/// <summary> 生产厂家
		/// </summary>
		[EntityAttribute("FactoryName", 16, false)]
		public string FactoryName
		{
			get { return _FactoryName;}
			set { 
				if( OnPropertyChanged(CNFactoryName, _FactoryName, value)==false) return;
				_FactoryName = value;
				SetFieldChanged(CNFactoryName);
			}
		}
			
		/// <summary> 包装数量
		/// </summary>
		[EntityAttribute("PackCount", 17, true)]
		public int PackCount
		{
			get { return _PackCount;}
			set { 
				if( OnPropertyChanged(CNPackCount, _PackCount, value)==false) return;
				_PackCount = value;
				SetFieldChanged(CNPackCount);
			}
		}
			
		/// <summary> 包装单位
		/// </summary>
		[EntityAttribute("PackUnit", 18, true)]
		public string PackUnit
		{
			get { return _PackUnit;}
			set { 
				if( OnPropertyChanged(CNPackUnit, _PackUnit, value)==false) return;
				_PackUnit = value;
				SetFieldChanged(CNPackUnit);
			}
		}
			
		/// <summary> 最小单位
		/// </summary>
		[EntityAttribute("MinUnit", 19, true)]
		public string MinUnit
		{
			get { return _MinUnit;}
			set { 
				if( OnPropertyChanged(CNMinUnit, _MinUnit, value)==false) return;
				_MinUnit = value;
				SetFieldChanged(CNMinUnit);
			}
		}
			
		/// <summary> 最小剂量
		/// </summary>
		[EntityAttribute("MinDosage", 20, true)]
		public decimal MinDosage
		{
			// MinDosage, OnceDosage and OnceCount are decimal, so they can hold fractional
			// amounts. Count, by contrast, is an int and can hold only a whole number.
			get { return _MinDosage;}
			set { 
				if( OnPropertyChanged(CNMinDosage, _MinDosage, value)==false) return;
				_MinDosage = value;
				SetFieldChanged(CNMinDosage);
			}
		}
			
		/// <summary> 单次剂量单位 g mg 
		/// </summary>
		[EntityAttribute("DosageUnit", 21, false)]
		public string DosageUnit
		{
			get { return _DosageUnit;}
			set { 
				if( OnPropertyChanged(CNDosageUnit, _DosageUnit, value)==false) return;
				_DosageUnit = value;
				SetFieldChanged(CNDosageUnit);
			}
		}
			
		/// <summary> 单次计算剂量
		/// </summary>
		[EntityAttribute("OnceDosage", 22, true)]
		public decimal OnceDosage
		{
			get { return _OnceDosage;}
			set { 
				if( OnPropertyChanged(CNOnceDosage, _OnceDosage, value)==false) return;
				_OnceDosage = value;
				SetFieldChanged(CNOnceDosage);
			}
		}
			
		/// <summary> 单次计算数量
		/// </summary>
		[EntityAttribute("OnceCount", 23, true)]
		public decimal OnceCount
		{
			// Nothing in this class derives OnceCount from OnceDosage and MinDosage. Each of the
			// three holds only what was last assigned to it.
			get { return _OnceCount;}
			set { 
				if( OnPropertyChanged(CNOnceCount, _OnceCount, value)==false) return;
				_OnceCount = value;
				SetFieldChanged(CNOnceCount);
			}
		}
			
		/// <summary> 液体滴速
		/// </summary>
		[EntityAttribute("LiquidSpeed", 24, true)]
		public string LiquidSpeed
		{
			// LiquidSpeed is kept as free text rather than a number, so no unit or range is
			// enforced here.
			get { return _LiquidSpeed;}
			set { 
				if( OnPropertyChanged(CNLiquidSpeed, _LiquidSpeed, value)==false) return;
				_LiquidSpeed = value;
				SetFieldChanged(CNLiquidSpeed);
			}
		}
			
		/// <summary> 皮试用药
		/// </summary>
		[EntityAttribute("IsTest", 25, true)]
		public bool IsTest
		{
			get { return _IsTest;}
			set { 
				if( OnPropertyChanged(CNIsTest, _IsTest, value)==false) return;
				_IsTest = value;
				SetFieldChanged(CNIsTest);
			}
		}
			
		/// <summary> 用药天数
		/// </summary>
		[EntityAttribute("UsageDay", 26, true)]
		public int UsageDay
		{
			get { return _UsageDay;}
			set { 
				if( OnPropertyChanged(CNUsageDay, _UsageDay, value)==false) return;
				_UsageDay = value;
				SetFieldChanged(CNUsageDay);
			}
		}
			
		/// <summary> 使用频度代码
		/// </summary>
		[EntityAttribute("FrequencyCode", 27, true)]
		public string FrequencyCode
		{
			// GroupRemark reads this code, not FrequencyName, so a row with a name but no code
			// contributes nothing after the space in GroupRemark.
			get { return _FrequencyCode;}
			set { 
				if( OnPropertyChanged(CNFrequencyCode, _FrequencyCode, value)==false) return;
				_FrequencyCode = value;
				SetFieldChanged(CNFrequencyCode);
			}
		}
			
		/// <summary> 使用频度名称
		/// </summary>
		[EntityAttribute("FrequencyName", 28, true)]
		public string FrequencyName
		{
			get { return _FrequencyName;}
			set { 
				if( OnPropertyChanged(CNFrequencyName, _FrequencyName, value)==false) return;
				_FrequencyName = value;
				SetFieldChanged(CNFrequencyName);
			}
		}
			
		/// <summary> 用药途径代码
		/// </summary>
		[EntityAttribute("UsageCode", 29, true)]
		public string UsageCode
		{
			get { return _UsageCode;}
			set { 
				if( OnPropertyChanged(CNUsageCode, _UsageCode, value)==false) return;
				_UsageCode = value;
				SetFieldChanged(CNUsageCode);
			}
		}
			
		/// <summary> 用药途径名称
		/// </summary>
		[EntityAttribute("UsageName", 30, true)]
		public string UsageName
		{
			// GroupRemark is UsageName, a space and FrequencyCode. C# concatenation treats null as
			// empty, so with UsageName "A" and FrequencyCode null it yields "A ", and with both
			// null it yields a single space. Because it is computed on each read and has no
			// setter, it always follows the current values.
			get { return _UsageName;}
			set { 
				if( OnPropertyChanged(CNUsageName, _UsageName, value)==false) return;
				_UsageName = value;
				SetFieldChanged(CNUsageName);
			}
		}
			
		/// <summary> 单价
		/// </summary>
		[EntityAttribute("SellPrice", 31, true)]
		public decimal SellPrice
		{
			// SellPrice is decimal, which keeps currency values exact in base 10.
			get { return _SellPrice;}
			set { 
				if( OnPropertyChanged(CNSellPrice, _SellPrice, value)==false) return;
				_SellPrice = value;
				SetFieldChanged(CNSellPrice);
			}
		}
			
		/// <summary> 是否最小单位
		/// </summary>
		[EntityAttribute("IsMinUnit", 32, true)]
		public bool IsMinUnit
		{
			// IsMinUnit is stored alongside PackUnit and MinUnit. Nothing here converts Count
			// between the two units.
			get { return _IsMinUnit;}
			set { 
				if( OnPropertyChanged(CNIsMinUnit, _IsMinUnit, value)==false) return;
				_IsMinUnit = value;
				SetFieldChanged(CNIsMinUnit);
			}
		}
			
		/// <summary> 数量
		/// </summary>
		[EntityAttribute("Count", 33, true)]
		public int Count
		{
			get { return _Count;}
			set { 
				if( OnPropertyChanged(CNCount, _Count, value)==false) return;
				_Count = value;
				SetFieldChanged(CNCount);
			}
		}
			
		/// <summary> 金额
		/// </summary>
		[EntityAttribute("Amount", 34, true)]
		public decimal Amount
		{
			// Amount is stored as given; this class does not compute it from SellPrice and Count.
			// Changing either of those leaves Amount unchanged.
			get { return _Amount;}
			set { 
				if( OnPropertyChanged(CNAmount, _Amount, value)==false) return;
				_Amount = value;
				SetFieldChanged(CNAmount);
			}
		}
			
		/// <summary> 是否打印
		/// </summary>
		[EntityAttribute("IsPrint", 35, true)]
		public bool IsPrint
		{
			get { return _IsPrint;}
			set { 
				if( OnPropertyChanged(CNIsPrint, _IsPrint, value)==false) return;
				_IsPrint = value;
				SetFieldChanged(CNIsPrint);
			}
		}
			
		/// <summary> 是否执行
		/// </summary>
		[EntityAttribute("IsExec", 36, true)]
		public bool IsExec
		{
			// IsExec and the ExecTime, ExecUserId and ExecUserName columns are independent
			// properties; setting one does not update the others.
			get { return _IsExec;}
			set { 
				if( OnPropertyChanged(CNIsExec, _IsExec, value)==false) return;
				_IsExec = value;
				SetFieldChanged(CNIsExec);
			}
		}
			
		/// <summary> 执行时间
		/// </summary>
		[EntityAttribute("ExecTime", 37, false)]
		public DateTime? ExecTime
		{
			// ExecTime is nullable, so a row that has not been executed can hold null instead of
			// DateTime.MinValue.
			get { return _ExecTime;}
			set { 
				if( OnPropertyChanged(CNExecTime, _ExecTime, value)==false) return;
				_ExecTime = value;
				SetFieldChanged(CNExecTime);
			}
		}
			
		/// <summary> 执行人
		/// </summary>
		[EntityAttribute("ExecUserId", 38, false)]
		public string ExecUserId
		{
			get { return _ExecUserId;}
			set { 
				if( OnPropertyChanged(CNExecUserId, _ExecUserId, value)==false) return;
				_ExecUserId = value;
				SetFieldChanged(CNExecUserId);
			}
		}
			
		/// <summary> 执行人
		/// </summary>
		[EntityAttribute("ExecUserName", 39, false)]
		public string ExecUserName
		{
			get { return _ExecUserName;}
			set { 
				if( OnPropertyChanged(CNExecUserName, _ExecUserName, value)==false) return;
				_ExecUserName = value;
				SetFieldChanged(CNExecUserName);
			}
		}
			
		/// <summary> 开单医生科室Id
		/// </summary>
		[EntityAttribute("DocDeptId", 40, false)]
		public string DocDeptId
		{
			get { return _DocDeptId;}
			set { 
				if( OnPropertyChanged(CNDocDeptId, _DocDeptId, value)==false) return;
				_DocDeptId = value;
				SetFieldChanged(CNDocDeptId);
			}
		}
			
		/// <summary> 开单医生科室名称
		/// </summary>
		[EntityAttribute("DocDeptName", 41, false)]
		public string DocDeptName
		{
			get { return _DocDeptName;}
			set { 
				if( OnPropertyChanged(CNDocDeptName, _DocDeptName, value)==false) return;
				_DocDeptName = value;
				SetFieldChanged(CNDocDeptName);
			}
		}
			
		/// <summary> 开单医生Id
		/// </summary>
		[EntityAttribute("DocId", 42, false)]
		public string DocId
		{
			get { return _DocId;}
			set { 
				if( OnPropertyChanged(CNDocId, _DocId, value)==false) return;
				_DocId = value;
				SetFieldChanged(CNDocId);
			}
		}
			
		/// <summary> 开单医生名称
		/// </summary>
		[EntityAttribute("DocName", 43, false)]
		public string DocName
		{
			get { return _DocName;}
			set { 
				if( OnPropertyChanged(CNDocName, _DocName, value)==false) return;
				_DocName = value;
				SetFieldChanged(CNDocName);
			}
		}
			
		/// <summary> 添加人名称
		/// </summary>
		[EntityAttribute("AddUserName", 44, false)]
		public string AddUserName
		{
			get { return _AddUserName;}
			set { 
				if( OnPropertyChanged(CNAddUserName, _AddUserName, value)==false) return;
				_AddUserName = value;
				SetFieldChanged(CNAddUserName);
			}
		}
			
		/// <summary> 添加时间
		/// </summary>
		[EntityAttribute("AddTime", 45, true)]
		public DateTime AddTime
		{
			// AddTime is the only audit column that is a non-nullable DateTime with true as its
			// third attribute argument. An unset AddTime therefore reads DateTime.MinValue.
			get { return _AddTime;}
			set { 
				if( OnPropertyChanged(CNAddTime, _AddTime, value)==false) return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
			
		/// <summary> 添加人编号
		/// </summary>
		[EntityAttribute("AddUserId", 46, false)]
		public string AddUserId
		{
			get { return _AddUserId;}
			set { 
				if( OnPropertyChanged(CNAddUserId, _AddUserId, value)==false) return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}
			
		/// <summary> 添加机器
		/// </summary>
		[EntityAttribute("AddHost", 47, false)]
		public string AddHost
		{
			get { return _AddHost;}
			set { 
				if( OnPropertyChanged(CNAddHost, _AddHost, value)==false) return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}
			
		/// <summary> 最后修改时间
		/// </summary>
		[EntityAttribute("LastTime", 48, false)]
		public DateTime? LastTime
		{
			// LastTime is nullable, so a row that was never modified can keep it null.
			get { return _LastTime;}
			set { 
				if( OnPropertyChanged(CNLastTime, _LastTime, value)==false) return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
			
		/// <summary> 最后修改机器
		/// </summary>
		[EntityAttribute("LastHost", 49, false)]
		public string LastHost
		{
			get { return _LastHost;}
			set { 
				if( OnPropertyChanged(CNLastHost, _LastHost, value)==false) return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}
			
		/// <summary> 最后修改人编号
		/// </summary>
		[EntityAttribute("LastUserId", 50, false)]
		public string LastUserId
		{
			// LastUserId has ordinal 50, the last one. The ordinals run from 0 to 50 without gaps,
			// in declaration order, with one constant per column.
			get { return _LastUserId;}
			set { 
				if( OnPropertyChanged(CNLastUserId, _LastUserId, value)==false) return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
		#endregion db properties
	}
}

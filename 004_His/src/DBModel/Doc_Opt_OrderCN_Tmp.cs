/*
 * Maps one row of the Doc_Opt_OrderCN_Tmp table onto an EntityBase subclass with 37 properties.
 * Each property pairs a private backing field with an EntityAttribute giving the column name, a
 * position from 0 to 36 and a true/false flag, plus a CN-prefixed constant holding the same name.
 * Every setter first passes that constant, the current value and the new value to
 * OnPropertyChanged. Only when that call returns true is the field overwritten and SetFieldChanged
 * called with the same constant. No property derives its value from another, and the class adds no
 * methods or constructor of its own.
 */
using System;
using EvtaVia.Tools;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// 表(Doc_Opt_OrderCN_Tmp)实体类
	/// </summary>
	public class Doc_Opt_OrderCN_Tmp:EntityBase
	{
		#region 属性定义

        /// <summary>
        /// Like every backing field in this class, _Id starts at its type's default, which is null
        /// for a string, until the setter assigns it.
        /// </summary>
        private string _Id;
        /// <summary>
        /// 配方ID
        ///</summary>
		[EntityAttribute("Id",0,true,IsPrimaryKey=true)]
		public string Id
		{
			get
			{
                return _Id; 
			}
			set
			{
                // OnPropertyChanged is handed the old value before the field is touched. When it
                // returns false the setter exits early, leaving _Id as it was and skipping
                // SetFieldChanged entirely.
                if (!OnPropertyChanged(CNId, _Id, value))
					return;
                _Id = value;
				// SetFieldChanged runs only after the assignment, so anything it reads back
				// through Id already sees the new value.
				SetFieldChanged(CNId);
			}
		}
		/// <summary>
		/// CNId repeats the column name given to EntityAttribute and is the key passed to both base
		/// calls in the setter. In every property of this class the constant and the attribute name
		/// are identical strings, so a rename has to change both.
		/// </summary>
		public const string CNId="Id";


        private string _HosId;
        /// <summary>
        /// 医院ID
        ///</summary>
		[EntityAttribute("HosId",1,true)]
		public string HosId
		{
			get
			{
                return _HosId; 
			}
			set
			{
                // The setter does not trim or validate the string. Null, empty or whitespace text
                // reaches OnPropertyChanged exactly as assigned, and it is stored whenever that
                // call returns true.
                if (!OnPropertyChanged(CNHosId, _HosId, value))
					return;
                _HosId = value;
				SetFieldChanged(CNHosId);
			}
		}
		public const string CNHosId="HosId";


        private string _RegId;
        /// <summary>
        /// 挂号ID
        ///</summary>
		[EntityAttribute("RegId",2,true)]
		public string RegId
		{
			get
			{
                return _RegId; 
			}
			set
			{
                if (!OnPropertyChanged(CNRegId, _RegId, value))
					return;
                _RegId = value;
				SetFieldChanged(CNRegId);
			}
		}
		public const string CNRegId="RegId";


        private string _PatName;
        /// <summary>
        /// 病人姓名
        ///</summary>
		[EntityAttribute("PatName",3,true)]
		public string PatName
		{
			get
			{
                return _PatName; 
			}
			set
			{
                if (!OnPropertyChanged(CNPatName, _PatName, value))
					return;
                _PatName = value;
				SetFieldChanged(CNPatName);
			}
		}
		public const string CNPatName="PatName";


        private string _RecipeTypeId;
        /// <summary>
        /// 病种ID
        ///</summary>
		[EntityAttribute("RecipeTypeId",4,true)]
		public string RecipeTypeId
		{
			get
			{
                return _RecipeTypeId; 
			}
			set
			{
                if (!OnPropertyChanged(CNRecipeTypeId, _RecipeTypeId, value))
					return;
                _RecipeTypeId = value;
				SetFieldChanged(CNRecipeTypeId);
			}
		}
		public const string CNRecipeTypeId="RecipeTypeId";


        private string _RecipeTypeName;
        /// <summary>
        /// 病种
        ///</summary>
		[EntityAttribute("RecipeTypeName",5,true)]
		public string RecipeTypeName
		{
			get
			{
                return _RecipeTypeName; 
			}
			set
			{
                if (!OnPropertyChanged(CNRecipeTypeName, _RecipeTypeName, value))
					return;
                _RecipeTypeName = value;
				SetFieldChanged(CNRecipeTypeName);
			}
		}
		public const string CNRecipeTypeName="RecipeTypeName";


        private int _RecipeNoColor;
        /// <summary>
        /// 序号颜色(1-黑色，2-红色，3-蓝色）
        ///</summary>
		[EntityAttribute("RecipeNoColor",6,true)]
		public int RecipeNoColor
		{
			get
			{
                return _RecipeNoColor; 
			}
			set
			{
                // The summary lists 1, 2 and 3, but this setter accepts any int. An instance whose
                // colour was never assigned holds 0, which is outside that list.
                if (!OnPropertyChanged(CNRecipeNoColor, _RecipeNoColor, value))
					return;
                _RecipeNoColor = value;
				SetFieldChanged(CNRecipeNoColor);
			}
		}
		public const string CNRecipeNoColor="RecipeNoColor";


        private int _Age;
        /// <summary>
        /// 年龄
        ///</summary>
		[EntityAttribute("Age",7,true)]
		public int Age
		{
			get
			{
                return _Age; 
			}
			set
			{
                // Age is stored as a bare number and AgeUnit as separate text. The two setters are
                // independent, so changing one never updates the other; a caller that changes both
                // makes two separate change notifications.
                if (!OnPropertyChanged(CNAge, _Age, value))
					return;
                _Age = value;
				SetFieldChanged(CNAge);
			}
		}
		public const string CNAge="Age";


        private string _AgeUnit;
        /// <summary>
        /// 年龄单位
        ///</summary>
		[EntityAttribute("AgeUnit",8,true)]
		public string AgeUnit
		{
			get
			{
                return _AgeUnit; 
			}
			set
			{
                if (!OnPropertyChanged(CNAgeUnit, _AgeUnit, value))
					return;
                _AgeUnit = value;
				SetFieldChanged(CNAgeUnit);
			}
		}
		public const string CNAgeUnit="AgeUnit";


        private int _SortNo;
        /// <summary>
        /// 序号
        ///</summary>
		[EntityAttribute("SortNo",9,true)]
		public int SortNo
		{
			get
			{
                return _SortNo; 
			}
			set
			{
                // SortNo defaults to 0 when never set. Nothing here keeps the numbers unique or
                // contiguous across rows.
                if (!OnPropertyChanged(CNSortNo, _SortNo, value))
					return;
                _SortNo = value;
				SetFieldChanged(CNSortNo);
			}
		}
		public const string CNSortNo="SortNo";


        private string _StockMainId;
        /// <summary>
        /// 存量ID
        ///</summary>
		[EntityAttribute("StockMainId",10,true)]
		public string StockMainId
		{
			get
			{
                return _StockMainId; 
			}
			set
			{
                if (!OnPropertyChanged(CNStockMainId, _StockMainId, value))
					return;
                _StockMainId = value;
				SetFieldChanged(CNStockMainId);
			}
		}
		public const string CNStockMainId="StockMainId";


        private string _DrugId;
        /// <summary>
        /// 药品ID
        ///</summary>
		[EntityAttribute("DrugId",11,true)]
		public string DrugId
		{
			get
			{
                return _DrugId; 
			}
			set
			{
                if (!OnPropertyChanged(CNDrugId, _DrugId, value))
					return;
                _DrugId = value;
				SetFieldChanged(CNDrugId);
			}
		}
		public const string CNDrugId="DrugId";


        private string _DrugCode;
        /// <summary>
        /// 药品编码
        ///</summary>
		[EntityAttribute("DrugCode",12,true)]
		public string DrugCode
		{
			get
			{
                return _DrugCode; 
			}
			set
			{
                if (!OnPropertyChanged(CNDrugCode, _DrugCode, value))
					return;
                _DrugCode = value;
				SetFieldChanged(CNDrugCode);
			}
		}
		public const string CNDrugCode="DrugCode";


        private string _DrugName;
        /// <summary>
        /// 药品名称
        ///</summary>
		[EntityAttribute("DrugName",13,true)]
		public string DrugName
		{
			get
			{
                return _DrugName; 
			}
			set
			{
                if (!OnPropertyChanged(CNDrugName, _DrugName, value))
					return;
                _DrugName = value;
				SetFieldChanged(CNDrugName);
			}
		}
		public const string CNDrugName="DrugName";


        private string _Specs;
        /// <summary>
        /// 规格
        ///</summary>
		[EntityAttribute("Specs",14,false)]
		public string Specs
		{
			get
			{
                return _Specs; 
			}
			set
			{
                if (!OnPropertyChanged(CNSpecs, _Specs, value))
					return;
                _Specs = value;
				SetFieldChanged(CNSpecs);
			}
		}
		public const string CNSpecs="Specs";


        private string _Unit;
        /// <summary>
        /// 单位
        ///</summary>
		[EntityAttribute("Unit",15,false)]
		public string Unit
		{
			get
			{
                return _Unit; 
			}
			set
			{
                if (!OnPropertyChanged(CNUnit, _Unit, value))
					return;
                _Unit = value;
				SetFieldChanged(CNUnit);
			}
		}
		public const string CNUnit="Unit";


        private string _UsageCode;
        /// <summary>
        /// 用法代码
        ///</summary>
		[EntityAttribute("UsageCode",16,false)]
		public string UsageCode
		{
			get
			{
                return _UsageCode; 
			}
			set
			{
                if (!OnPropertyChanged(CNUsageCode, _UsageCode, value))
					return;
                _UsageCode = value;
				SetFieldChanged(CNUsageCode);
			}
		}
		public const string CNUsageCode="UsageCode";


        private string _UsageName;
        /// <summary>
        /// 用法
        ///</summary>
		[EntityAttribute("UsageName",17,false)]
		public string UsageName
		{
			get
			{
                return _UsageName; 
			}
			set
			{
                if (!OnPropertyChanged(CNUsageName, _UsageName, value))
					return;
                _UsageName = value;
				SetFieldChanged(CNUsageName);
			}
		}
		public const string CNUsageName="UsageName";


        private int _DosageCount;
        /// <summary>
        /// 天数
        ///</summary>
		[EntityAttribute("DosageCount",18,true)]
		public int DosageCount
		{
			get
			{
                return _DosageCount; 
			}
			set
			{
                if (!OnPropertyChanged(CNDosageCount, _DosageCount, value))
					return;
                _DosageCount = value;
				SetFieldChanged(CNDosageCount);
			}
		}
		public const string CNDosageCount="DosageCount";


        private decimal _OnceDosage;
        /// <summary>
        /// 一次剂量
        ///</summary>
		[EntityAttribute("OnceDosage",19,true)]
		public decimal OnceDosage
		{
			get
			{
                return _OnceDosage; 
			}
			set
			{
                if (!OnPropertyChanged(CNOnceDosage, _OnceDosage, value))
					return;
                _OnceDosage = value;
				SetFieldChanged(CNOnceDosage);
			}
		}
		public const string CNOnceDosage="OnceDosage";


        private decimal _SellPrice;
        /// <summary>
        /// 售价
        ///</summary>
		[EntityAttribute("SellPrice",20,true)]
		public decimal SellPrice
		{
			get
			{
                return _SellPrice; 
			}
			set
			{
                if (!OnPropertyChanged(CNSellPrice, _SellPrice, value))
					return;
                _SellPrice = value;
				SetFieldChanged(CNSellPrice);
			}
		}
		public const string CNSellPrice="SellPrice";


        private decimal _Count;
        /// <summary>
        /// 数量
        ///</summary>
		[EntityAttribute("Count",21,true)]
		public decimal Count
		{
			get
			{
                return _Count; 
			}
			set
			{
                if (!OnPropertyChanged(CNCount, _Count, value))
					return;
                _Count = value;
				SetFieldChanged(CNCount);
			}
		}
		public const string CNCount="Count";


        private decimal _Amount;
        /// <summary>
        /// 金额
        ///</summary>
		[EntityAttribute("Amount",22,true)]
		public decimal Amount
		{
			get
			{
                return _Amount; 
			}
			set
			{
                if (!OnPropertyChanged(CNAmount, _Amount, value))
					return;
                _Amount = value;
				SetFieldChanged(CNAmount);
			}
		}
		public const string CNAmount="Amount";


        private string _PharmacyId;
        /// <summary>
        /// 药房ID
        ///</summary>
		[EntityAttribute("PharmacyId",23,true)]
		public string PharmacyId
		{
			get
			{
                return _PharmacyId; 
			}
			set
			{
                if (!OnPropertyChanged(CNPharmacyId, _PharmacyId, value))
					return;
                _PharmacyId = value;
				SetFieldChanged(CNPharmacyId);
			}
		}
		public const string CNPharmacyId="PharmacyId";


        private string _PharmacyName;
        /// <summary>
        /// 药房
        ///</summary>
		[EntityAttribute("PharmacyName",24,false)]
		public string PharmacyName
		{
			get
			{
                return _PharmacyName; 
			}
			set
			{
                if (!OnPropertyChanged(CNPharmacyName, _PharmacyName, value))
					return;
                _PharmacyName = value;
				SetFieldChanged(CNPharmacyName);
			}
		}
		public const string CNPharmacyName="PharmacyName";


        private string _DrugTypeCode;
        /// <summary>
        /// 药品类型代码
        ///</summary>
		[EntityAttribute("DrugTypeCode",25,true)]
		public string DrugTypeCode
		{
			get
			{
                return _DrugTypeCode; 
			}
			set
			{
                if (!OnPropertyChanged(CNDrugTypeCode, _DrugTypeCode, value))
					return;
                _DrugTypeCode = value;
				SetFieldChanged(CNDrugTypeCode);
			}
		}
		public const string CNDrugTypeCode="DrugTypeCode";


        private string _DrugTypeName;
        /// <summary>
        /// 药品类型
        ///</summary>
		[EntityAttribute("DrugTypeName",26,false)]
		public string DrugTypeName
		{
			get
			{
                return _DrugTypeName; 
			}
			set
			{
                if (!OnPropertyChanged(CNDrugTypeName, _DrugTypeName, value))
					return;
                _DrugTypeName = value;
				SetFieldChanged(CNDrugTypeName);
			}
		}
		public const string CNDrugTypeName="DrugTypeName";


        private string _DrugQualityCode;
        /// <summary>
        /// 药品性质代码
        ///</summary>
		[EntityAttribute("DrugQualityCode",27,true)]
		public string DrugQualityCode
		{
			get
			{
                return _DrugQualityCode; 
			}
			set
			{
                if (!OnPropertyChanged(CNDrugQualityCode, _DrugQualityCode, value))
					return;
                _DrugQualityCode = value;
				SetFieldChanged(CNDrugQualityCode);
			}
		}
		public const string CNDrugQualityCode="DrugQualityCode";


        private string _DrugQualityName;
        /// <summary>
        /// 药品性质
        ///</summary>
		[EntityAttribute("DrugQualityName",28,false)]
		public string DrugQualityName
		{
			get
			{
                return _DrugQualityName; 
			}
			set
			{
                if (!OnPropertyChanged(CNDrugQualityName, _DrugQualityName, value))
					return;
                _DrugQualityName = value;
				SetFieldChanged(CNDrugQualityName);
			}
		}
		public const string CNDrugQualityName="DrugQualityName";


        private bool _IsModify;
        /// <summary>
        /// 是否修改
        ///</summary>
		[EntityAttribute("IsModify",29,true)]
		public bool IsModify
		{
			get
			{
                return _IsModify; 
			}
			set
			{
                if (!OnPropertyChanged(CNIsModify, _IsModify, value))
					return;
                _IsModify = value;
				SetFieldChanged(CNIsModify);
			}
		}
		public const string CNIsModify="IsModify";


        private string _Remark;
        /// <summary>
        /// 备注
        ///</summary>
		[EntityAttribute("Remark",30,false)]
		public string Remark
		{
			get
			{
                return _Remark; 
			}
			set
			{
                if (!OnPropertyChanged(CNRemark, _Remark, value))
					return;
                _Remark = value;
				SetFieldChanged(CNRemark);
			}
		}
		public const string CNRemark="Remark";


        private DateTime _AddTime;
        /// <summary>
        /// 录入时间
        ///</summary>
		[EntityAttribute("AddTime",31,true)]
		public DateTime AddTime
		{
			get
			{
                return _AddTime; 
			}
			set
			{
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
					return;
                _AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		public const string CNAddTime="AddTime";


        private string _AddUserId;
        /// <summary>
        /// 录入用户ID
        ///</summary>
		[EntityAttribute("AddUserId",32,false)]
		public string AddUserId
		{
			get
			{
                return _AddUserId; 
			}
			set
			{
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
					return;
                _AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}
		public const string CNAddUserId="AddUserId";


        private string _AddHost;
        /// <summary>
        /// 录入机器
        ///</summary>
		[EntityAttribute("AddHost",33,false)]
		public string AddHost
		{
			get
			{
                return _AddHost; 
			}
			set
			{
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
					return;
                _AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}
		public const string CNAddHost="AddHost";


        private DateTime? _LastTime;
        /// <summary>
        /// 最后修改时间
        ///</summary>
		[EntityAttribute("LastTime",34,false)]
		public DateTime? LastTime
		{
			get
			{
                return _LastTime; 
			}
			set
			{
                if (!OnPropertyChanged(CNLastTime, _LastTime, value))
					return;
                _LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		public const string CNLastTime="LastTime";


        private string _LastHost;
        /// <summary>
        /// 最后修改机器
        ///</summary>
		[EntityAttribute("LastHost",35,false)]
		public string LastHost
		{
			get
			{
                return _LastHost; 
			}
			set
			{
                if (!OnPropertyChanged(CNLastHost, _LastHost, value))
					return;
                _LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}
		public const string CNLastHost="LastHost";


        private string _LastUserId;
        /// <summary>
        /// 最后修改用户
        ///</summary>
		[EntityAttribute("LastUserId",36,false)]
		public string LastUserId
		{
			get
			{
                return _LastUserId; 
			}
			set
			{
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
					return;
                _LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
		/// <summary>
		/// CNLastUserId closes the run of positions at 36. With no constructor declared, a new
		/// instance starts with every field at its type's default: null for strings and LastTime, 0
		/// for numbers, false for IsModify and DateTime.MinValue for AddTime.
		/// </summary>
		public const string CNLastUserId="LastUserId";


		#endregion
	}
}

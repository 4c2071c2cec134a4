/*
 * Maps one row of doc_tpl_west_item onto an EntityBase entity in the same shape as Doc_Tpl_West.
 * Each of the 41 columns has a private field, a CN* name constant, and a property whose
 * EntityAttribute carries that name and a position from 0 to 40. Each row carries a TplId of the
 * same varchar(36) shape as Doc_Tpl_West.Id, plus drug, dosage, frequency, usage, price and audit
 * columns. Getters return the field as stored. Setters hand the column name, old value and new
 * value to OnPropertyChanged, and store the value and call SetFieldChanged only when it returns
 * true. No property here computes its value from another.
 */
using System;

namespace His.DBModel
{
	/// <summary>
	/// 西药模板详情:doc_tpl_west_item 
	/// tinyint转int类型
	/// bigint转long类型
	/// mediumint、int、integer转int类型
	/// smallint转short类型   
	/// decimal/numeric/float/real转decimal类型
	/// 
	/// 表Doc_Tpl_WestItem(西药模板详情)的数据实体类
	/// 所有属性均与表的字段一一对应。
	/// </summary>
	public class Doc_Tpl_WestItem : EvtaVia.ORM.Entitys.EntityBase
	{
		#region Property Fields
		/// <summary>
		/// Doc_Tpl_WestItem.Id(药品模板详情id):varchar(36)
		/// </summary>
		private string _Id;
		/// <summary>
		/// Doc_Tpl_WestItem.HosId(医院id):varchar(36)
		/// </summary>
		private string _HosId;
		/// <summary>
		/// Doc_Tpl_WestItem.TplId(模板id):varchar(36)
		/// </summary>
		private string _TplId;
		/// <summary>
		/// Doc_Tpl_WestItem.GroupNo(分组号):varchar(36)
		/// </summary>
		private string _GroupNo;
		/// <summary>
		/// Doc_Tpl_WestItem.DrugId(药品id):varchar(36)
		/// </summary>
		private string _DrugId;
		/// <summary>
		/// Doc_Tpl_WestItem.DrugCode(药品编码):varchar(30)
		/// </summary>
		private string _DrugCode;
		/// <summary>
		/// Doc_Tpl_WestItem.DrugName(药品名称):varchar(100)
		/// </summary>
		private string _DrugName;
		/// <summary>
		/// Doc_Tpl_WestItem.DrugTypeCode(药品类别:Fee_DrugType.Code):varchar(1)
		/// </summary>
		private string _DrugTypeCode;
		/// <summary>
		/// Doc_Tpl_WestItem.DrugQualityCode(药品性质:Fee_DrugQuality.Code):varchar(10)
		/// </summary>
		private string _DrugQualityCode;
		/// <summary>
		/// Doc_Tpl_WestItem.Specs(规格):varchar(50)
		/// </summary>
		private string _Specs;
		/// <summary>
		/// Doc_Tpl_WestItem.PackCount(大单位换算数量):int(10)
		/// </summary>
		private int _PackCount;
		/// <summary>
		/// Doc_Tpl_WestItem.PackUnit(大单位):varchar(30)
		/// </summary>
		private string _PackUnit;
		/// <summary>
		/// Doc_Tpl_WestItem.MinUnit(小单位):varchar(30)
		/// </summary>
		private string _MinUnit;
		/// <summary>
		/// Doc_Tpl_WestItem.MinDosage(每次剂量):decimal(10,4)
		/// </summary>
		private decimal _MinDosage;
		/// <summary>
		/// Doc_Tpl_WestItem.DosageUnit(剂量单位):varchar(10)
		/// </summary>
		private string _DosageUnit;
		/// <summary>
		/// Doc_Tpl_WestItem.DosageFormCode(剂型):varchar(10)
		/// </summary>
		private string _DosageFormCode;
		/// <summary>
		/// Doc_Tpl_WestItem.DosageFormName(剂型名称):varchar(50)
		/// </summary>
		private string _DosageFormName;
		/// <summary>
		/// Doc_Tpl_WestItem.OnceDosage(单次剂量):decimal(10,4)
		/// </summary>
		private decimal _OnceDosage;
		/// <summary>
		/// Doc_Tpl_WestItem.OnceCount(单次数量):decimal(10,4)
		/// </summary>
		private decimal _OnceCount;
		/// <summary>
		/// Doc_Tpl_WestItem.LiquidSpeed(输液速度):varchar(20)
		/// </summary>
		private string _LiquidSpeed;
		/// <summary>
		/// Doc_Tpl_WestItem.UsageDay(用药天数):int(10)
		/// </summary>
		private int _UsageDay;
		/// <summary>
		/// Doc_Tpl_WestItem.FrequencyCode(频率:Sys_Dict.Code):varchar(10)
		/// </summary>
		private string _FrequencyCode;
		/// <summary>
		/// Doc_Tpl_WestItem.FrequencyName(频率名称):varchar(50)
		/// </summary>
		private string _FrequencyName;
		/// <summary>
		/// Doc_Tpl_WestItem.UsageCode(用法:Sys_Dict.Code):varchar(10)
		/// </summary>
		private string _UsageCode;
		/// <summary>
		/// Doc_Tpl_WestItem.UsageName(用法):varchar(50)
		/// </summary>
		private string _UsageName;
		/// <summary>
		/// Doc_Tpl_WestItem.SellPrice(销售价):decimal(10,4)
		/// </summary>
		private decimal _SellPrice;
		/// <summary>
		/// Doc_Tpl_WestItem.Unit(单位):varchar(30)
		/// </summary>
		private string _Unit;
		/// <summary>
		/// Doc_Tpl_WestItem.Count(数量):int(10)
		/// </summary>
		private int _Count;
		/// <summary>
		/// Doc_Tpl_WestItem.IsMinUnit(是否小单位 1是 0否):int(10)
		/// </summary>
		private bool _IsMinUnit;
		/// <summary>
		/// Doc_Tpl_WestItem.Amount(金额):decimal(10,4)
		/// </summary>
		private decimal _Amount;
		/// <summary>
		/// Doc_Tpl_WestItem.IsTest(是否皮试):int(10)
		/// </summary>
		private bool _IsTest;
		/// <summary>
		/// Doc_Tpl_WestItem.FeeTypeCode(费用类别:Sys_Dict.Code):varchar(10)
		/// </summary>
		private string _FeeTypeCode;
		/// <summary>
		/// Doc_Tpl_WestItem.FeeTypeName(费用类别):varchar(50)
		/// </summary>
		private string _FeeTypeName;
		/// <summary>
		/// Doc_Tpl_WestItem.SortNo(序号):int(10)
		/// </summary>
		private int _SortNo;
		/// <summary>
		/// Doc_Tpl_WestItem.Remark(备注):varchar(200)
		/// </summary>
		private string _Remark;
		/// <summary>
		/// Doc_Tpl_WestItem.AddTime(创建时间):datetime
		/// </summary>
		private DateTime _AddTime;
		/// <summary>
		/// Doc_Tpl_WestItem.AddUserId(创建人):varchar(36)
		/// </summary>
		private string _AddUserId;
		/// <summary>
		/// Doc_Tpl_WestItem.AddHost(创建PC):varchar(30)
		/// </summary>
		private string _AddHost;
		/// <summary>
		/// Doc_Tpl_WestItem.LastTime(最后一次更新时间):datetime
		/// </summary>
		private DateTime? _LastTime;
		/// <summary>
		/// Doc_Tpl_WestItem.LastHost(最后一次更新PC):varchar(30)
		/// </summary>
		private string _LastHost;
		/// <summary>
		/// Doc_Tpl_WestItem.LastUserId(最后更新人):varchar(36)
		/// </summary>
		private string _LastUserId;
		#endregion

		#region Constants Of Field Names
		/// <summary>
		/// 对应于模型属性Id的数据库表字段名称(Doc_Tpl_WestItem.Id)
		/// </summary>
		public const string CNId = "Id";

		/// <summary>
		/// 对应于模型属性HosId的数据库表字段名称(Doc_Tpl_WestItem.HosId)
		/// </summary>
		public const string CNHosId = "HosId";

		/// <summary>
		/// 对应于模型属性TplId的数据库表字段名称(Doc_Tpl_WestItem.TplId)
		/// </summary>
		public const string CNTplId = "TplId";

		/// <summary>
		/// 对应于模型属性GroupNo的数据库表字段名称(Doc_Tpl_WestItem.GroupNo)
		/// </summary>
		public const string CNGroupNo = "GroupNo";

		/// <summary>
		/// 对应于模型属性DrugId的数据库表字段名称(Doc_Tpl_WestItem.DrugId)
		/// </summary>
		public const string CNDrugId = "DrugId";

		/// <summary>
		/// 对应于模型属性DrugCode的数据库表字段名称(Doc_Tpl_WestItem.DrugCode)
		/// </summary>
		public const string CNDrugCode = "DrugCode";

		/// <summary>
		/// 对应于模型属性DrugName的数据库表字段名称(Doc_Tpl_WestItem.DrugName)
		/// </summary>
		public const string CNDrugName = "DrugName";

		/// <summary>
		/// 对应于模型属性DrugTypeCode的数据库表字段名称(Doc_Tpl_WestItem.DrugTypeCode)
		/// </summary>
		public const string CNDrugTypeCode = "DrugTypeCode";

		/// <summary>
		/// 对应于模型属性DrugQualityCode的数据库表字段名称(Doc_Tpl_WestItem.DrugQualityCode)
		/// </summary>
		public const string CNDrugQualityCode = "DrugQualityCode";

		/// <summary>
		/// 对应于模型属性Specs的数据库表字段名称(Doc_Tpl_WestItem.Specs)
		/// </summary>
		public const string CNSpecs = "Specs";

		/// <summary>
		/// 对应于模型属性PackCount的数据库表字段名称(Doc_Tpl_WestItem.PackCount)
		/// </summary>
		public const string CNPackCount = "PackCount";

		/// <summary>
		/// 对应于模型属性PackUnit的数据库表字段名称(Doc_Tpl_WestItem.PackUnit)
		/// </summary>
		public const string CNPackUnit = "PackUnit";

		/// <summary>
		/// 对应于模型属性MinUnit的数据库表字段名称(Doc_Tpl_WestItem.MinUnit)
		/// </summary>
		public const string CNMinUnit = "MinUnit";

		/// <summary>
		/// 对应于模型属性MinDosage的数据库表字段名称(Doc_Tpl_WestItem.MinDosage)
		/// </summary>
		public const string CNMinDosage = "MinDosage";

		/// <summary>
		/// 对应于模型属性DosageUnit的数据库表字段名称(Doc_Tpl_WestItem.DosageUnit)
		/// </summary>
		public const string CNDosageUnit = "DosageUnit";

		/// <summary>
		/// 对应于模型属性DosageFormCode的数据库表字段名称(Doc_Tpl_WestItem.DosageFormCode)
		/// </summary>
		public const string CNDosageFormCode = "DosageFormCode";

		/// <summary>
		/// 对应于模型属性DosageFormName的数据库表字段名称(Doc_Tpl_WestItem.DosageFormName)
		/// </summary>
		public const string CNDosageFormName = "DosageFormName";

		/// <summary>
		/// 对应于模型属性OnceDosage的数据库表字段名称(Doc_Tpl_WestItem.OnceDosage)
		/// </summary>
		public const string CNOnceDosage = "OnceDosage";

		/// <summary>
		/// 对应于模型属性OnceCount的数据库表字段名称(Doc_Tpl_WestItem.OnceCount)
		/// </summary>
		public const string CNOnceCount = "OnceCount";

		/// <summary>
		/// 对应于模型属性LiquidSpeed的数据库表字段名称(Doc_Tpl_WestItem.LiquidSpeed)
		/// </summary>
		public const string CNLiquidSpeed = "LiquidSpeed";

		/// <summary>
		/// 对应于模型属性UsageDay的数据库表字段名称(Doc_Tpl_WestItem.UsageDay)
		/// </summary>
		public const string CNUsageDay = "UsageDay";

		/// <summary>
		/// 对应于模型属性FrequencyCode的数据库表字段名称(Doc_Tpl_WestItem.FrequencyCode)
		/// </summary>
		public const string CNFrequencyCode = "FrequencyCode";

		/// <summary>
		/// 对应于模型属性FrequencyName的数据库表字段名称(Doc_Tpl_WestItem.FrequencyName)
		/// </summary>
		public const string CNFrequencyName = "FrequencyName";

		/// <summary>
		/// 对应于模型属性UsageCode的数据库表字段名称(Doc_Tpl_WestItem.UsageCode)
		/// </summary>
		public const string CNUsageCode = "UsageCode";

		/// <summary>
		/// 对应于模型属性UsageName的数据库表字段名称(Doc_Tpl_WestItem.UsageName)
		/// </summary>
		public const string CNUsageName = "UsageName";

		/// <summary>
		/// 对应于模型属性SellPrice的数据库表字段名称(Doc_Tpl_WestItem.SellPrice)
		/// </summary>
		public const string CNSellPrice = "SellPrice";

		/// <summary>
		/// 对应于模型属性Unit的数据库表字段名称(Doc_Tpl_WestItem.Unit)
		/// </summary>
		public const string CNUnit = "Unit";

		/// <summary>
		/// 对应于模型属性Count的数据库表字段名称(Doc_Tpl_WestItem.Count)
		/// </summary>
		public const string CNCount = "Count";

		/// <summary>
		/// 对应于模型属性IsMinUnit的数据库表字段名称(Doc_Tpl_WestItem.IsMinUnit)
		/// </summary>
		public const string CNIsMinUnit = "IsMinUnit";

		/// <summary>
		/// 对应于模型属性Amount的数据库表字段名称(Doc_Tpl_WestItem.Amount)
		/// </summary>
		public const string CNAmount = "Amount";

		/// <summary>
		/// 对应于模型属性IsTest的数据库表字段名称(Doc_Tpl_WestItem.IsTest)
		/// </summary>
		public const string CNIsTest = "IsTest";

		/// <summary>
		/// 对应于模型属性FeeTypeCode的数据库表字段名称(Doc_Tpl_WestItem.FeeTypeCode)
		/// </summary>
		public const string CNFeeTypeCode = "FeeTypeCode";

		/// <summary>
		/// 对应于模型属性FeeTypeName的数据库表字段名称(Doc_Tpl_WestItem.FeeTypeName)
		/// </summary>
		public const string CNFeeTypeName = "FeeTypeName";

		/// <summary>
		/// 对应于模型属性SortNo的数据库表字段名称(Doc_Tpl_WestItem.SortNo)
		/// </summary>
		public const string CNSortNo = "SortNo";

		/// <summary>
		/// 对应于模型属性Remark的数据库表字段名称(Doc_Tpl_WestItem.Remark)
		/// </summary>
		public const string CNRemark = "Remark";

		/// <summary>
		/// 对应于模型属性AddTime的数据库表字段名称(Doc_Tpl_WestItem.AddTime)
		/// </summary>
		public const string CNAddTime = "AddTime";

		/// <summary>
		/// 对应于模型属性AddUserId的数据库表字段名称(Doc_Tpl_WestItem.AddUserId)
		/// </summary>
		public const string CNAddUserId = "AddUserId";

		/// <summary>
		/// 对应于模型属性AddHost的数据库表字段名称(Doc_Tpl_WestItem.AddHost)
		/// </summary>
		public const string CNAddHost = "AddHost";

		/// <summary>
		/// 对应于模型属性LastTime的数据库表字段名称(Doc_Tpl_WestItem.LastTime)
		/// </summary>
		public const string CNLastTime = "LastTime";

		/// <summary>
		/// 对应于模型属性LastHost的数据库表字段名称(Doc_Tpl_WestItem.LastHost)
		/// </summary>
		public const string CNLastHost = "LastHost";

		/// <summary>
		/// 对应于模型属性LastUserId的数据库表字段名称(Doc_Tpl_WestItem.LastUserId)
		/// </summary>
		public const string CNLastUserId = "LastUserId";

		#endregion

		#region Properties
		/// <summary>
		/// Doc_Tpl_WestItem.Id(药品模板详情id):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
		public string Id
		{
			// Id is the only member flagged IsPrimaryKey, and it reads null until assigned.
			get { return _Id; }
			// When OnPropertyChanged returns false, both _Id and the change record are left
			// untouched. The rejected value is simply dropped.
			set { if (OnPropertyChanged(CNId, _Id, value)) { _Id = value; SetFieldChanged(CNId); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.HosId(医院id):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNHosId, 1, true)]
		public string HosId
		{
			// HosId uses the same column name and documented length as on Doc_Tpl_West, but the
			// two classes keep separate constants and fields. Nothing here copies the value from
			// the parent template.
			get { return _HosId; }
			set { if (OnPropertyChanged(CNHosId, _HosId, value)) { _HosId = value; SetFieldChanged(CNHosId); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.TplId(模板id):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNTplId, 2, true)]
		public string TplId
		{
			// TplId holds a value shaped like Doc_Tpl_West.Id. Nothing in this class checks that a
			// template with that id exists.
			get { return _TplId; }
			// Reassigning TplId passes through the same OnPropertyChanged guard as every other
			// column. Reading TplId back shows whether the new value was actually stored.
			set { if (OnPropertyChanged(CNTplId, _TplId, value)) { _TplId = value; SetFieldChanged(CNTplId); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.GroupNo(分组号):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNGroupNo, 3, false)]
		public string GroupNo
		{
			// GroupNo is a string of up to 36 characters rather than a number. Any ordinal
			// ordering on it is therefore textual, where "10" sorts before "2".
			get { return _GroupNo; }
			set { if (OnPropertyChanged(CNGroupNo, _GroupNo, value)) { _GroupNo = value; SetFieldChanged(CNGroupNo); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.DrugId(药品id):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDrugId, 4, true)]
		public string DrugId
		{
			// DrugId's EntityAttribute third argument is true, while DrugCode and DrugName next to
			// it pass false.
			get { return _DrugId; }
			// Only DrugId is stored here. DrugCode, DrugName, Specs and the other drug columns are
			// not refreshed when the id changes.
			set { if (OnPropertyChanged(CNDrugId, _DrugId, value)) { _DrugId = value; SetFieldChanged(CNDrugId); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.DrugCode(药品编码):varchar(30) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDrugCode, 5, false)]
		public string DrugCode
		{
			get { return _DrugCode; }
			// DrugCode is documented as varchar(30), and the setter stores any string, including
			// null, without a length check.
			set { if (OnPropertyChanged(CNDrugCode, _DrugCode, value)) { _DrugCode = value; SetFieldChanged(CNDrugCode); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.DrugName(药品名称):varchar(100) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDrugName, 6, false)]
		public string DrugName
		{
			get { return _DrugName; }
			set { if (OnPropertyChanged(CNDrugName, _DrugName, value)) { _DrugName = value; SetFieldChanged(CNDrugName); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.DrugTypeCode(药品类别:Fee_DrugType.Code):varchar(1) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDrugTypeCode, 7, false)]
		public string DrugTypeCode
		{
			// The column is documented as varchar(1), but the string property accepts any length.
			// A two-character code passes this setter unchanged.
			get { return _DrugTypeCode; }
			set { if (OnPropertyChanged(CNDrugTypeCode, _DrugTypeCode, value)) { _DrugTypeCode = value; SetFieldChanged(CNDrugTypeCode); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.DrugQualityCode(药品性质:Fee_DrugQuality.Code):varchar(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDrugQualityCode, 8, false)]
		public string DrugQualityCode
		{
			get { return _DrugQualityCode; }
			// DrugQualityCode is stored independently of DrugTypeCode, and neither setter
			// validates the code against any list.
			set { if (OnPropertyChanged(CNDrugQualityCode, _DrugQualityCode, value)) { _DrugQualityCode = value; SetFieldChanged(CNDrugQualityCode); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.Specs(规格):varchar(50) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNSpecs, 9, false)]
		public string Specs
		{
			get { return _Specs; }
			// Specs is free text. Nothing in this class parses it or derives PackCount from it.
			set { if (OnPropertyChanged(CNSpecs, _Specs, value)) { _Specs = value; SetFieldChanged(CNSpecs); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.PackCount(大单位换算数量):int(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNPackCount, 10, true)]
		public int PackCount
		{
			// PackCount is an int that defaults to 0. Nothing in this class divides by it or
			// checks that it is positive.
			get { return _PackCount; }
			set { if (OnPropertyChanged(CNPackCount, _PackCount, value)) { _PackCount = value; SetFieldChanged(CNPackCount); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.PackUnit(大单位):varchar(30) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNPackUnit, 11, false)]
		public string PackUnit
		{
			get { return _PackUnit; }
			// PackUnit and MinUnit are plain strings. Neither is chosen or changed by IsMinUnit.
			set { if (OnPropertyChanged(CNPackUnit, _PackUnit, value)) { _PackUnit = value; SetFieldChanged(CNPackUnit); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.MinUnit(小单位):varchar(30) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNMinUnit, 12, false)]
		public string MinUnit
		{
			get { return _MinUnit; }
			set { if (OnPropertyChanged(CNMinUnit, _MinUnit, value)) { _MinUnit = value; SetFieldChanged(CNMinUnit); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.MinDosage(每次剂量):decimal(10,4) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNMinDosage, 13, true)]
		public decimal MinDosage
		{
			// The column is decimal(10,4), which allows up to six digits before the point and four
			// after, for example 123456.7890. The setter neither rounds nor limits, so 1.23456 is
			// held in the field as is.
			get { return _MinDosage; }
			set { if (OnPropertyChanged(CNMinDosage, _MinDosage, value)) { _MinDosage = value; SetFieldChanged(CNMinDosage); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.DosageUnit(剂量单位):varchar(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDosageUnit, 14, false)]
		public string DosageUnit
		{
			get { return _DosageUnit; }
			// DosageUnit is stored separately from the dosage amounts, and changing it does not
			// rescale MinDosage or OnceDosage.
			set { if (OnPropertyChanged(CNDosageUnit, _DosageUnit, value)) { _DosageUnit = value; SetFieldChanged(CNDosageUnit); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.DosageFormCode(剂型):varchar(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDosageFormCode, 15, false)]
		public string DosageFormCode
		{
			get { return _DosageFormCode; }
			// DosageFormCode and DosageFormName are a code and name pair that are set
			// independently, like the other pairs in this class.
			set { if (OnPropertyChanged(CNDosageFormCode, _DosageFormCode, value)) { _DosageFormCode = value; SetFieldChanged(CNDosageFormCode); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.DosageFormName(剂型名称):varchar(50) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDosageFormName, 16, false)]
		public string DosageFormName
		{
			get { return _DosageFormName; }
			set { if (OnPropertyChanged(CNDosageFormName, _DosageFormName, value)) { _DosageFormName = value; SetFieldChanged(CNDosageFormName); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.OnceDosage(单次剂量):decimal(10,4) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNOnceDosage, 17, true)]
		public decimal OnceDosage
		{
			// OnceDosage and MinDosage are separate decimals that both default to 0m. Nothing here
			// computes one from the other or from OnceCount.
			get { return _OnceDosage; }
			set { if (OnPropertyChanged(CNOnceDosage, _OnceDosage, value)) { _OnceDosage = value; SetFieldChanged(CNOnceDosage); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.OnceCount(单次数量):decimal(10,4) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNOnceCount, 18, true)]
		public decimal OnceCount
		{
			// OnceCount is a decimal rather than an int, so fractional quantities such as 0.5 can
			// be stored, unlike Count.
			get { return _OnceCount; }
			set { if (OnPropertyChanged(CNOnceCount, _OnceCount, value)) { _OnceCount = value; SetFieldChanged(CNOnceCount); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.LiquidSpeed(输液速度):varchar(20) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNLiquidSpeed, 19, false)]
		public string LiquidSpeed
		{
			// LiquidSpeed is free text of up to 20 characters rather than a number, and it is the
			// only non-audit column in the middle of the dosage block whose attribute flag is
			// false.
			get { return _LiquidSpeed; }
			set { if (OnPropertyChanged(CNLiquidSpeed, _LiquidSpeed, value)) { _LiquidSpeed = value; SetFieldChanged(CNLiquidSpeed); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.UsageDay(用药天数):int(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNUsageDay, 20, true)]
		public int UsageDay
		{
			// UsageDay defaults to 0, and the setter also accepts negative values.
			get { return _UsageDay; }
			set { if (OnPropertyChanged(CNUsageDay, _UsageDay, value)) { _UsageDay = value; SetFieldChanged(CNUsageDay); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.FrequencyCode(频率:Sys_Dict.Code):varchar(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNFrequencyCode, 21, true)]
		public string FrequencyCode
		{
			// FrequencyCode and FrequencyName are both flagged true. Setting one does not set the
			// other.
			get { return _FrequencyCode; }
			set { if (OnPropertyChanged(CNFrequencyCode, _FrequencyCode, value)) { _FrequencyCode = value; SetFieldChanged(CNFrequencyCode); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.FrequencyName(频率名称):varchar(50) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNFrequencyName, 22, true)]
		public string FrequencyName
		{
			get { return _FrequencyName; }
			set { if (OnPropertyChanged(CNFrequencyName, _FrequencyName, value)) { _FrequencyName = value; SetFieldChanged(CNFrequencyName); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.UsageCode(用法:Sys_Dict.Code):varchar(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNUsageCode, 23, true)]
		public string UsageCode
		{
			get { return _UsageCode; }
			// UsageCode and UsageName, also both flagged true, follow the same rule: the code is
			// stored without looking up or updating the name.
			set { if (OnPropertyChanged(CNUsageCode, _UsageCode, value)) { _UsageCode = value; SetFieldChanged(CNUsageCode); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.UsageName(用法):varchar(50) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNUsageName, 24, true)]
		public string UsageName
		{
			get { return _UsageName; }
			set { if (OnPropertyChanged(CNUsageName, _UsageName, value)) { _UsageName = value; SetFieldChanged(CNUsageName); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.SellPrice(销售价):decimal(10,4) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNSellPrice, 25, true)]
		public decimal SellPrice
		{
			// SellPrice defaults to 0m and, like the other decimal(10,4) columns, is stored
			// without rounding to four places.
			get { return _SellPrice; }
			set { if (OnPropertyChanged(CNSellPrice, _SellPrice, value)) { _SellPrice = value; SetFieldChanged(CNSellPrice); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.Unit(单位):varchar(30) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNUnit, 26, true)]
		public string Unit
		{
			// Unit is a separate column from PackUnit and MinUnit. This class does not pick it
			// from them based on IsMinUnit.
			get { return _Unit; }
			set { if (OnPropertyChanged(CNUnit, _Unit, value)) { _Unit = value; SetFieldChanged(CNUnit); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.Count(数量):int(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNCount, 27, true)]
		public int Count
		{
			// Count is an int, while OnceCount is a decimal. A fractional total cannot be held
			// here.
			get { return _Count; }
			set { if (OnPropertyChanged(CNCount, _Count, value)) { _Count = value; SetFieldChanged(CNCount); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.IsMinUnit(是否小单位 1是 0否):int(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNIsMinUnit, 28, true)]
		public bool IsMinUnit
		{
			// The property is a bool, although the column is described as an int holding 1 or 0.
			// The setter itself does no conversion, and the field reads false until assigned.
			get { return _IsMinUnit; }
			set { if (OnPropertyChanged(CNIsMinUnit, _IsMinUnit, value)) { _IsMinUnit = value; SetFieldChanged(CNIsMinUnit); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.Amount(金额):decimal(10,4) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNAmount, 29, true)]
		public decimal Amount
		{
			// Amount is stored as given. The class does not compute it from SellPrice and Count,
			// so SellPrice 2.5 and Count 4 leave Amount at 0 unless it is set to 10 separately.
			get { return _Amount; }
			set { if (OnPropertyChanged(CNAmount, _Amount, value)) { _Amount = value; SetFieldChanged(CNAmount); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.IsTest(是否皮试):int(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNIsTest, 30, true)]
		public bool IsTest
		{
			// Like IsMinUnit, IsTest is a bool over a column documented as int, and it defaults to
			// false.
			get { return _IsTest; }
			set { if (OnPropertyChanged(CNIsTest, _IsTest, value)) { _IsTest = value; SetFieldChanged(CNIsTest); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.FeeTypeCode(费用类别:Sys_Dict.Code):varchar(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNFeeTypeCode, 31, false)]
		public string FeeTypeCode
		{
			get { return _FeeTypeCode; }
			// FeeTypeCode and FeeTypeName both pass false as the third EntityAttribute argument
			// and are set independently.
			set { if (OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value)) { _FeeTypeCode = value; SetFieldChanged(CNFeeTypeCode); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.FeeTypeName(费用类别):varchar(50) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNFeeTypeName, 32, false)]
		public string FeeTypeName
		{
			get { return _FeeTypeName; }
			set { if (OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value)) { _FeeTypeName = value; SetFieldChanged(CNFeeTypeName); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.SortNo(序号):int(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNSortNo, 33, true)]
		public int SortNo
		{
			// SortNo sits at position 33 here but at position 10 in Doc_Tpl_West, because
			// positions are numbered per class.
			get { return _SortNo; }
			set { if (OnPropertyChanged(CNSortNo, _SortNo, value)) { _SortNo = value; SetFieldChanged(CNSortNo); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.Remark(备注):varchar(200) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNRemark, 34, false)]
		public string Remark
		{
			get { return _Remark; }
			// Remark here has the same varchar(200) description as the template's Remark, with no
			// length check in the setter.
			set { if (OnPropertyChanged(CNRemark, _Remark, value)) { _Remark = value; SetFieldChanged(CNRemark); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.AddTime(创建时间):datetime 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNAddTime, 35, true)]
		public DateTime AddTime
		{
			// AddTime is a non-nullable DateTime, so it reads as DateTime.MinValue until assigned.
			get { return _AddTime; }
			set { if (OnPropertyChanged(CNAddTime, _AddTime, value)) { _AddTime = value; SetFieldChanged(CNAddTime); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.AddUserId(创建人):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNAddUserId, 36, false)]
		public string AddUserId
		{
			get { return _AddUserId; }
			// AddUserId and AddHost are stored as given, and nothing in this class fills them in
			// automatically.
			set { if (OnPropertyChanged(CNAddUserId, _AddUserId, value)) { _AddUserId = value; SetFieldChanged(CNAddUserId); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.AddHost(创建PC):varchar(30) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNAddHost, 37, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set { if (OnPropertyChanged(CNAddHost, _AddHost, value)) { _AddHost = value; SetFieldChanged(CNAddHost); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.LastTime(最后一次更新时间):datetime 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNLastTime, 38, false)]
		public DateTime? LastTime
		{
			// LastTime is the only nullable non-string member, and it reads null until assigned.
			get { return _LastTime; }
			set { if (OnPropertyChanged(CNLastTime, _LastTime, value)) { _LastTime = value; SetFieldChanged(CNLastTime); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.LastHost(最后一次更新PC):varchar(30) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNLastHost, 39, false)]
		public string LastHost
		{
			get { return _LastHost; }
			// LastHost and LastUserId are not updated when other properties change. Each changes
			// only through its own setter.
			set { if (OnPropertyChanged(CNLastHost, _LastHost, value)) { _LastHost = value; SetFieldChanged(CNLastHost); } }
		} 

		/// <summary>
		/// Doc_Tpl_WestItem.LastUserId(最后更新人):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNLastUserId, 40, false)]
		public string LastUserId
		{
			// Position 40 is the last of the consecutive positions 0 through 40 given to the 41
			// properties.
			get { return _LastUserId; }
			set { if (OnPropertyChanged(CNLastUserId, _LastUserId, value)) { _LastUserId = value; SetFieldChanged(CNLastUserId); } }
		} 
		#endregion
		
	}
}

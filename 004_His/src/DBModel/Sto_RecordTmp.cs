/*
 * Maps one stock record row onto an entity built on the ORM's EntityBase. Each column has a
 * private backing field, a CN-prefixed name constant and a property whose EntityAttribute gives
 * the column name and position. Every setter asks OnPropertyChanged first, stores the value only
 * when that returns true, and then reports the column to SetFieldChanged, so change tracking sees
 * only accepted writes. SetRecordType fills the numeric record type and its text name from one
 * EmStoRecordType value. Three computed properties marked IsNotField derive a count remark and buy
 * and sell amounts by handing the record itself to StockCountTool.
 */
using System;
using His.Com.Stock;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class Sto_RecordTmp : EvtaVia.ORM.Entitys.EntityBase, IStockCountConvert
	{
		/// <summary>
		/// Backing fields, one for each mapped property below. Reading and writing them through the
		/// properties is what routes every change through the OnPropertyChanged and SetFieldChanged
		/// pair. Reference and nullable fields start as null, and value-type fields start at their
		/// defaults until a setter runs.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _ClientId;
		private int _RecordType;
		private string _RecordTypeName;
		private string _BMainId;
		private string _BDetailId;
		private string _BNo;
		private string _DeptId;
		private string _DeptName;
		private string _StockMainId;
		private string _StockDetailId;
		private string _DrugId;
		private string _DrugCode;
		private string _MICode;
		private string _DrugName;
		private string _Specs;
		private int _PackCount;
		private string _PackUnit;
		private string _MinUnit;
		private decimal _BuyPrice;
		private decimal _SellPrice;
		private bool _IsMinPrice;
		/// <summary>
		/// Quantity held as a decimal. CountRemark truncates it to int before use, while the two
		/// amount properties pass it through with its fraction.
		/// </summary>
		private decimal _Count;
		private string _FactoryId;
		private string _FactoryName;
		private string _SupplierId;
		private string _SupplierName;
		private string _SupplierBNo;
		private DateTime? _ProductionDate;
		private DateTime? _ValidDate;
		private string _BatchNo;
		private string _Ex01;
		private string _Ex02;
		private string _Ex03;
		private string _Ex04;
		private string _Operator;
		/// <summary>
		/// Nullable, unlike _Count, so a record with nothing stored here stays distinct from one
		/// that holds zero.
		/// </summary>
		private decimal? _StockCount;
		private string _StockCountRemark;
		private string _ToDeptId;
		private string _ToDeptName;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		///<summary> 主键ID </summary>
		public const string CNId = "Id";
		///<summary> 医院ID </summary>
		public const string CNHosId = "HosId";
		///<summary> 客户化ID </summary>
		public const string CNClientId = "ClientId";
		///<summary> 单据类型 </summary>
		public const string CNRecordType = "RecordType";
		///<summary> 单据类型名称 </summary>
		public const string CNRecordTypeName = "RecordTypeName";
		///<summary> 父单据表主键 </summary>
		public const string CNBMainId = "BMainId";
		///<summary> 父单据明细主键 </summary>
		public const string CNBDetailId = "BDetailId";
		///<summary> 父单据号 </summary>
		public const string CNBNo = "BNo";
		///<summary> 单据科室 </summary>
		public const string CNDeptId = "DeptId";
		///<summary> 单据科室名称 </summary>
		public const string CNDeptName = "DeptName";
		///<summary> 药库单据表主键 </summary>
		public const string CNStockMainId = "StockMainId";
		///<summary> 药库单据明细表主键 </summary>
		public const string CNStockDetailId = "StockDetailId";
		///<summary> 药品主键 </summary>
		public const string CNDrugId = "DrugId";
		///<summary> 药品编码 </summary>
		public const string CNDrugCode = "DrugCode";
		///<summary> 医保编码 </summary>
		public const string CNMICode = "MICode";
		///<summary> 通用名 </summary>
		public const string CNDrugName = "DrugName";
		///<summary> 规格 </summary>
		public const string CNSpecs = "Specs";
		///<summary> 包装系数 </summary>
		public const string CNPackCount = "PackCount";
		///<summary> 包装单位 </summary>
		public const string CNPackUnit = "PackUnit";
		///<summary> 最小制剂单位 </summary>
		public const string CNMinUnit = "MinUnit";
		/// <summary>
		/// Like every CN constant, these two equal both the property name and the column name in
		/// the property's EntityAttribute. The setters pass them as keys to OnPropertyChanged and
		/// SetFieldChanged, so renaming a column means keeping the constant, the attribute and the
		/// property in step.
		/// </summary>
		public const string CNBuyPrice = "BuyPrice";
		public const string CNSellPrice = "SellPrice";
		///<summary> 是否是最小价格 </summary>
		public const string CNIsMinPrice = "IsMinPrice";
		///<summary> 数量 </summary>
		public const string CNCount = "Count";
		///<summary> 厂家主键 </summary>
		public const string CNFactoryId = "FactoryId";
		///<summary> 厂家 </summary>
		public const string CNFactoryName = "FactoryName";
		///<summary> 供应商主键 </summary>
		public const string CNSupplierId = "SupplierId";
		///<summary> 供应商 </summary>
		public const string CNSupplierName = "SupplierName";
		///<summary> 厂家批次 </summary>
		public const string CNSupplierBNo = "SupplierBNo";
		///<summary> 生产日期 </summary>
		public const string CNProductionDate = "ProductionDate";
		///<summary> 有效期 </summary>
		public const string CNValidDate = "ValidDate";
		///<summary> 批次 </summary>
		public const string CNBatchNo = "BatchNo";
		///<summary> 扩展 </summary>
		public const string CNEx01 = "Ex01";
		///<summary> 扩展 </summary>
		public const string CNEx02 = "Ex02";
		///<summary> 扩展 </summary>
		public const string CNEx03 = "Ex03";
		///<summary> 扩展 </summary>
		public const string CNEx04 = "Ex04";
		///<summary> 操作员 </summary>
		public const string CNOperator = "Operator";
		///<summary> 盘点存储盘点数 </summary>
		public const string CNStockCount = "StockCount";
		///<summary> 备注 </summary>
		public const string CNStockCountRemark = "StockCountRemark";
		///<summary> 目标科室主键 </summary>
		public const string CNToDeptId = "ToDeptId";
		///<summary> 目标科室名称 </summary>
		public const string CNToDeptName = "ToDeptName";
		///<summary> 添加时间 </summary>
		public const string CNAddTime = "AddTime";
		///<summary> 添加用户 </summary>
		public const string CNAddUserId = "AddUserId";
		///<summary> 添加计算机 </summary>
		public const string CNAddHost = "AddHost";
		///<summary> 最后修改时间 </summary>
		public const string CNLastTime = "LastTime";

		/// <summary>
		/// Writes both type columns from a single value, so they come from the same type on this
		/// path. The cast stores the underlying number, and string.Format with {0} stores the
		/// enum's ToString text. That text is the member name when the value is defined and the
		/// digits otherwise: a value cast from 99 with no member gives RecordType 99 and
		/// RecordTypeName "99". Both writes go through the setters, so each one is change-tracked.
		/// </summary>
		public void SetRecordType(EmStoRecordType type)
		{
			this.RecordType = (int)type;
			this.RecordTypeName = string.Format("{0}", type);
		}

		/// <summary>
		/// IsNotField marks these three computed properties, which have no setter or backing field,
		/// as not being mapped columns. CountRemark casts Count to int before calling
		/// StockCountTool.GetCountRemark, which drops the fraction toward zero: a Count of 2.7 is
		/// passed as 2 and -1.5 as -1. The record itself is the first argument, so the remark can
		/// also depend on other fields the tool reads from it.
		/// </summary>
		[EntityAttribute( IsNotField = true)]
		public string CountRemark { get { return StockCountTool.GetCountRemark(this, (int)this.Count); } }

		/// <summary>
		/// Recomputed on every read from the current Count and BuyPrice, with nothing cached, so a
		/// change to either shows up at once. The record itself is passed too, which lets
		/// StockCountTool use its other fields in the result.
		/// </summary>
		[EntityAttribute( IsNotField = true)]
		public decimal BuyAmount { get { return StockCountTool.GetAmount(this, this.Count, this.BuyPrice); } }

		/// <summary>
		/// Works like BuyAmount but with SellPrice; the full decimal Count is passed here, unlike
		/// in CountRemark.
		/// </summary>
		[EntityAttribute( IsNotField = true)]
		public decimal SellAmount { get { return StockCountTool.GetAmount(this, this.Count, this.SellPrice); } }

		///<summary> 主键ID </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey=true)]
		public string Id {
			get {
				return this._Id;
			}
			// Every setter in this class keeps this order. OnPropertyChanged receives the column
			// name, the current value and the new one, and if it returns false the write is
			// dropped and nothing is marked changed. The column is reported to SetFieldChanged
			// only after the field is stored, so the changed list never names a refused value. Id
			// is the only property whose attribute sets IsPrimaryKey.
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNId, this._Id, value)) return;
				this._Id = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNId});
			}
		}
		///<summary> 医院ID </summary>
		[EntityAttribute("HosId", 1, true)]
		public string HosId {
			// The second EntityAttribute argument runs without gaps from 0 for Id to 44 for
			// LastTime, in declaration order, with one value for each mapped property. The three
			// computed properties above take no position.
			get {
				return this._HosId;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNHosId, this._HosId, value)) return;
				this._HosId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNHosId});
			}
		}
		///<summary> 客户化ID </summary>
		[EntityAttribute("ClientId", 2, true)]
		public string ClientId {
			get {
				return this._ClientId;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNClientId, this._ClientId, value)) return;
				this._ClientId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNClientId});
			}
		}
		///<summary> 单据类型 </summary>
		[EntityAttribute("RecordType", 3, true)]
		public int RecordType {
			get {
				return this._RecordType;
			}
			// Writing RecordType directly leaves RecordTypeName as it was; only SetRecordType
			// updates the two together.
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNRecordType, this._RecordType, value)) return;
				this._RecordType = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNRecordType});
			}
		}
		///<summary> 单据类型名称 </summary>
		[EntityAttribute("RecordTypeName", 4, false)]
		public string RecordTypeName {
			get {
				return this._RecordTypeName;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNRecordTypeName, this._RecordTypeName, value)) return;
				this._RecordTypeName = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNRecordTypeName});
			}
		}
		///<summary> 父单据表主键 </summary>
		[EntityAttribute("BMainId", 5, false)]
		public string BMainId {
			get {
				return this._BMainId;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNBMainId, this._BMainId, value)) return;
				this._BMainId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNBMainId});
			}
		}
		///<summary> 父单据明细主键 </summary>
		[EntityAttribute("BDetailId", 6, false)]
		public string BDetailId {
			get {
				return this._BDetailId;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNBDetailId, this._BDetailId, value)) return;
				this._BDetailId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNBDetailId});
			}
		}
		///<summary> 父单据号 </summary>
		[EntityAttribute("BNo", 7, false)]
		public string BNo {
			get {
				return this._BNo;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNBNo, this._BNo, value)) return;
				this._BNo = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNBNo});
			}
		}
		///<summary> 单据科室 </summary>
		[EntityAttribute("DeptId", 8, true)]
		public string DeptId {
			get {
				return this._DeptId;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNDeptId, this._DeptId, value)) return;
				this._DeptId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNDeptId});
			}
		}
		///<summary> 单据科室名称 </summary>
		[EntityAttribute("DeptName", 9, false)]
		public string DeptName {
			get {
				return this._DeptName;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNDeptName, this._DeptName, value)) return;
				this._DeptName = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNDeptName});
			}
		}
		///<summary> 药库单据表主键 </summary>
		[EntityAttribute("StockMainId", 10, false)]
		public string StockMainId {
			get {
				return this._StockMainId;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNStockMainId, this._StockMainId, value)) return;
				this._StockMainId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNStockMainId});
			}
		}
		///<summary> 药库单据明细表主键 </summary>
		[EntityAttribute("StockDetailId", 11, false)]
		public string StockDetailId {
			get {
				return this._StockDetailId;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNStockDetailId, this._StockDetailId, value)) return;
				this._StockDetailId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNStockDetailId});
			}
		}
		///<summary> 药品主键 </summary>
		[EntityAttribute("DrugId", 12, true)]
		public string DrugId {
			get {
				return this._DrugId;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNDrugId, this._DrugId, value)) return;
				this._DrugId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNDrugId});
			}
		}
		///<summary> 药品编码 </summary>
		[EntityAttribute("DrugCode", 13, false)]
		public string DrugCode {
			get {
				return this._DrugCode;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNDrugCode, this._DrugCode, value)) return;
				this._DrugCode = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNDrugCode});
			}
		}
		///<summary> 医保编码 </summary>
		[EntityAttribute("MICode", 14, false)]
		public string MICode {
			get {
				return this._MICode;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNMICode, this._MICode, value)) return;
				this._MICode = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNMICode});
			}
		}
		///<summary> 通用名 </summary>
		[EntityAttribute("DrugName", 15, false)]
		public string DrugName {
			get {
				return this._DrugName;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNDrugName, this._DrugName, value)) return;
				this._DrugName = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNDrugName});
			}
		}
		///<summary> 规格 </summary>
		[EntityAttribute("Specs", 16, false)]
		public string Specs {
			get {
				return this._Specs;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNSpecs, this._Specs, value)) return;
				this._Specs = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNSpecs});
			}
		}
		///<summary> 包装系数 </summary>
		[EntityAttribute("PackCount", 17, true)]
		public int PackCount {
			get {
				return this._PackCount;
			}
			// PackCount, PackUnit and MinUnit are plain stored values. No code in this class reads
			// them directly, though StockCountTool receives the whole record.
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNPackCount, this._PackCount, value)) return;
				this._PackCount = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNPackCount});
			}
		}
		///<summary> 包装单位 </summary>
		[EntityAttribute("PackUnit", 18, false)]
		public string PackUnit {
			get {
				return this._PackUnit;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNPackUnit, this._PackUnit, value)) return;
				this._PackUnit = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNPackUnit});
			}
		}
		///<summary> 最小制剂单位 </summary>
		[EntityAttribute("MinUnit", 19, false)]
		public string MinUnit {
			get {
				return this._MinUnit;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNMinUnit, this._MinUnit, value)) return;
				this._MinUnit = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNMinUnit});
			}
		}
		/// <summary>
		/// Mapped like the others despite having no summary comment; BuyAmount reads it on every
		/// access.
		/// </summary>
		[EntityAttribute("BuyPrice", 20, true)]
		public decimal BuyPrice {
			get {
				return this._BuyPrice;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNBuyPrice, this._BuyPrice, value)) return;
				this._BuyPrice = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNBuyPrice});
			}
		}
		/// <summary>
		/// Mapped like the others; SellAmount reads it on every access.
		/// </summary>
		[EntityAttribute("SellPrice", 21, true)]
		public decimal SellPrice {
			get {
				return this._SellPrice;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNSellPrice, this._SellPrice, value)) return;
				this._SellPrice = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNSellPrice});
			}
		}
		///<summary> 是否是最小价格 </summary>
		[EntityAttribute("IsMinPrice", 22, true)]
		public bool IsMinPrice {
			get {
				return this._IsMinPrice;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNIsMinPrice, this._IsMinPrice, value)) return;
				this._IsMinPrice = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNIsMinPrice});
			}
		}
		///<summary> 数量 </summary>
		[EntityAttribute("Count", 23, true)]
		public decimal Count {
			get {
				return this._Count;
			}
			// A new Count also changes what CountRemark, BuyAmount and SellAmount return, because
			// those are computed on read. Only the Count column itself is reported to
			// SetFieldChanged.
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNCount, this._Count, value)) return;
				this._Count = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNCount});
			}
		}
		///<summary> 厂家主键 </summary>
		[EntityAttribute("FactoryId", 24, true)]
		public string FactoryId {
			get {
				return this._FactoryId;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNFactoryId, this._FactoryId, value)) return;
				this._FactoryId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNFactoryId});
			}
		}
		///<summary> 厂家 </summary>
		[EntityAttribute("FactoryName", 25, false)]
		public string FactoryName {
			get {
				return this._FactoryName;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNFactoryName, this._FactoryName, value)) return;
				this._FactoryName = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNFactoryName});
			}
		}
		///<summary> 供应商主键 </summary>
		[EntityAttribute("SupplierId", 26, false)]
		public string SupplierId {
			get {
				return this._SupplierId;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNSupplierId, this._SupplierId, value)) return;
				this._SupplierId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNSupplierId});
			}
		}
		///<summary> 供应商 </summary>
		[EntityAttribute("SupplierName", 27, false)]
		public string SupplierName {
			get {
				return this._SupplierName;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNSupplierName, this._SupplierName, value)) return;
				this._SupplierName = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNSupplierName});
			}
		}
		///<summary> 厂家批次 </summary>
		[EntityAttribute("SupplierBNo", 28, false)]
		public string SupplierBNo {
			get {
				return this._SupplierBNo;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNSupplierBNo, this._SupplierBNo, value)) return;
				this._SupplierBNo = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNSupplierBNo});
			}
		}
		///<summary> 生产日期 </summary>
		[EntityAttribute("ProductionDate", 29, false)]
		public DateTime? ProductionDate {
			get {
				return this._ProductionDate;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNProductionDate, this._ProductionDate, value)) return;
				this._ProductionDate = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNProductionDate});
			}
		}
		///<summary> 有效期 </summary>
		[EntityAttribute("ValidDate", 30, false)]
		public DateTime? ValidDate {
			get {
				return this._ValidDate;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNValidDate, this._ValidDate, value)) return;
				this._ValidDate = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNValidDate});
			}
		}
		///<summary> 批次 </summary>
		[EntityAttribute("BatchNo", 31, false)]
		public string BatchNo {
			get {
				return this._BatchNo;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNBatchNo, this._BatchNo, value)) return;
				this._BatchNo = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNBatchNo});
			}
		}
		///<summary> 扩展 </summary>
		[EntityAttribute("Ex01", 32, false)]
		public string Ex01 {
			get {
				return this._Ex01;
			}
			// Ex01 through Ex04 are four string columns at positions 32 to 35, with no handling
			// specific to any of them in this class.
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNEx01, this._Ex01, value)) return;
				this._Ex01 = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNEx01});
			}
		}
		///<summary> 扩展 </summary>
		[EntityAttribute("Ex02", 33, false)]
		public string Ex02 {
			get {
				return this._Ex02;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNEx02, this._Ex02, value)) return;
				this._Ex02 = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNEx02});
			}
		}
		///<summary> 扩展 </summary>
		[EntityAttribute("Ex03", 34, false)]
		public string Ex03 {
			get {
				return this._Ex03;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNEx03, this._Ex03, value)) return;
				this._Ex03 = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNEx03});
			}
		}
		///<summary> 扩展 </summary>
		[EntityAttribute("Ex04", 35, false)]
		public string Ex04 {
			get {
				return this._Ex04;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNEx04, this._Ex04, value)) return;
				this._Ex04 = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNEx04});
			}
		}
		///<summary> 操作员 </summary>
		[EntityAttribute("Operator", 36, false)]
		public string Operator {
			get {
				return this._Operator;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNOperator, this._Operator, value)) return;
				this._Operator = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNOperator});
			}
		}
		///<summary> 盘点存储盘点数 </summary>
		[EntityAttribute("StockCount", 37, false)]
		public decimal? StockCount {
			get {
				return this._StockCount;
			}
			// Assigning null here counts as a change from a stored number and goes through the
			// same tracking. It does not touch Count.
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNStockCount, this._StockCount, value)) return;
				this._StockCount = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNStockCount});
			}
		}
		///<summary> 备注 </summary>
		[EntityAttribute("StockCountRemark", 38, false)]
		public string StockCountRemark {
			get {
				return this._StockCountRemark;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNStockCountRemark, this._StockCountRemark, value)) return;
				this._StockCountRemark = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNStockCountRemark});
			}
		}
		///<summary> 目标科室主键 </summary>
		[EntityAttribute("ToDeptId", 39, false)]
		public string ToDeptId {
			get {
				return this._ToDeptId;
			}
			// ToDeptId and ToDeptName are set separately, as DeptId and DeptName are, so nothing
			// in this class keeps an id matched to its name.
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNToDeptId, this._ToDeptId, value)) return;
				this._ToDeptId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNToDeptId});
			}
		}
		///<summary> 目标科室名称 </summary>
		[EntityAttribute("ToDeptName", 40, false)]
		public string ToDeptName {
			get {
				return this._ToDeptName;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNToDeptName, this._ToDeptName, value)) return;
				this._ToDeptName = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNToDeptName});
			}
		}
		///<summary> 添加时间 </summary>
		[EntityAttribute("AddTime", 41, true)]
		public DateTime AddTime {
			get {
				return this._AddTime;
			}
			// Nothing in this class sets AddTime automatically. Because the field is a
			// non-nullable DateTime, a record whose creator never assigns it carries
			// DateTime.MinValue rather than null.
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNAddTime, this._AddTime, value)) return;
				this._AddTime = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNAddTime});
			}
		}
		///<summary> 添加用户 </summary>
		[EntityAttribute("AddUserId", 42, false)]
		public string AddUserId {
			get {
				return this._AddUserId;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNAddUserId, this._AddUserId, value)) return;
				this._AddUserId = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNAddUserId});
			}
		}
		///<summary> 添加计算机 </summary>
		[EntityAttribute("AddHost", 43, false)]
		public string AddHost {
			get {
				return this._AddHost;
			}
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNAddHost, this._AddHost, value)) return;
				this._AddHost = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNAddHost});
			}
		}
		///<summary> 最后修改时间 </summary>
		[EntityAttribute("LastTime", 44, false)]
		public DateTime? LastTime {
			get {
				return this._LastTime;
			}
			// Changes only when assigned here; writes to other properties do not update it.
			set {
				if (!this.OnPropertyChanged(Sto_RecordTmp.CNLastTime, this._LastTime, value)) return;
				this._LastTime = value;
				this.SetFieldChanged(new string[]{Sto_RecordTmp.CNLastTime});
			}
		}
	}
}

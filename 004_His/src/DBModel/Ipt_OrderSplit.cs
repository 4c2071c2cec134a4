using System;
using EvtaVia.ORM.Entitys;
namespace His.DBModel {
	/// <summary>
	/// 用于记录医嘱包药分发子信息，目前情况是一次打印的医嘱当成一个orderitemtype批次记录
	/// </summary>
	public class Ipt_OrderSplit :EntityBase 
	{
		///<summary>
		///编号
		///</summary>
		private string _Id;
		
		///<summary>
		///医院编号
		///</summary>
		private string _HosId;
		
		///<summary>
		///医嘱Id,多个逗号隔开的
		///</summary>
		private string _OrderId;
		
		///<summary>
		///医嘱类型  0长期医嘱  1临时医嘱
		///</summary>
		private int _OrderType;
		
		///<summary>
		///医嘱执行批次值
		///</summary>
		private int _OrderItemType;
		
		///<summary>
		///医嘱批次标题
		///</summary>
		private string _OrderItemTypeName;
		
		///<summary>
		///盒签号
		///</summary>
		private string _SplitTag;
		
		///<summary>
		///应该执行时间
		///</summary>
		private System.DateTime _SplitTime;
		
		///<summary>
		///开始时间
		///</summary>
		private System.DateTime _StartTime;
		
		///<summary>
		///结束时间
		///</summary>
		private System.DateTime? _EndTime;
		
		///<summary>
		///患者住院信息明细编号
		///</summary>
		private string _IptMainId;
		
		///<summary>
		///科室编号
		///</summary>
		private string _DeptId;
		
		///<summary>
		///科室名称
		///</summary>
		private string _DeptName;
		
		///<summary>
		///病区编号
		///</summary>
		private string _WardId;
		
		///<summary>
		///病区名称
		///</summary>
		private string _WardName;
		
		///<summary>
		///住院号
		///</summary>
		private string _IptNo;
		
		///<summary>
		///床位编号
		///</summary>
		private string _BedId;
		
		///<summary>
		///床位名称
		///</summary>
		private string _BedName;
		
		///<summary>
		///患者姓名
		///</summary>
		private string _PatName;
		
		///<summary>
		///性别名称
		///</summary>
		private string _SexName;
		
		///<summary>
		///年龄
		///</summary>
		private int _Age;
		
		///<summary>
		///年龄单位
		///</summary>
		private string _AgeUnit;
		
		///<summary>
		///医嘱文本打印内容
		///</summary>
		private string _OrderCaption;
		
		///<summary>
		///药品批次表id
		///</summary>
		private string _StockMainId;
		
		///<summary>
		///药品分组编号
		///</summary>
		private string _GroupNo;
		
		///<summary>
		///药品分组说明
		///</summary>
		private string _GroupText;
		
		///<summary>
		///收费项目Id
		///</summary>
		private string _ItemId;
		
		///<summary>
		///收费编号
		///</summary>
		private string _ItemNo;
		
		///<summary>
		///客户编号
		///</summary>
		private string _ItemNoCust;
		
		///<summary>
		///收费项目名称
		///</summary>
		private string _ItemName;
		
		///<summary>
		///规格
		///</summary>
		private string _Specs;
		
		///<summary>
		///单位
		///</summary>
		private string _Unit;
		
		///<summary>
		///医保收费类型编号
		///</summary>
		private string _FeeTypeCode;
		
		///<summary>
		///医保收费类型名称
		///</summary>
		private string _FeeTypeName;
		
		///<summary>
		///零售价
		///</summary>
		private decimal _SellPrice;
		
		///<summary>
		///最小单位零售价
		///</summary>
		private decimal _SellCount;
		
		///<summary>
		///数量
		///</summary>
		private decimal _Count;
		
		///<summary>
		///总金额
		///</summary>
		private decimal _Amount;
		
		///<summary>
		///是否是最小单位
		///</summary>
		private bool _IsMinUnit;
		
		///<summary>
		///药品转换系数
		///</summary>
		private int _PackCount;
		
		///<summary>
		///药品转换单位
		///</summary>
		private string _PackUnit;
		
		///<summary>
		///药品最小单位
		///</summary>
		private string _MinUnit;
		
		///<summary>
		///生产厂家编号
		///</summary>
		private string _FactoryId;
		
		///<summary>
		///生产厂家名称
		///</summary>
		private string _FactoryName;
		
		///<summary>
		///剂型编号
		///</summary>
		private string _DosageFormCode;
		
		///<summary>
		///剂型名称
		///</summary>
		private string _DosageFormName;
		
		///<summary>
		///用法编号
		///</summary>
		private string _FrequencyCode;
		
		///<summary>
		///用法名称
		///</summary>
		private string _FrequencyName;
		
		///<summary>
		///执行科室编号
		///</summary>
		private string _ExecDeptId;
		
		///<summary>
		///执行科室名称
		///</summary>
		private string _ExecDeptName;
		
		///<summary>
		///开方医生编号
		///</summary>
		private string _DocId;
		
		///<summary>
		///开方医生名称
		///</summary>
		private string _DocName;
		
		///<summary>
		///打印标记
		///</summary>
		private bool _ExecMark;
		
		///<summary>
		///处方打印记录编号
		///</summary>
		private string _ExecMainId;
		
		///<summary>
		///处方打印操作员编号
		///</summary>
		private string _ExecUserId;
		
		///<summary>
		///处方打印操作员姓名
		///</summary>
		private string _ExecUserName;
		
		///<summary>
		///打印时间
		///</summary>
		private System.DateTime? _ExecTime;
		
		///<summary>
		///退费标记
		///</summary>
		private bool _CancelFeeMark;
		
		///<summary>
		///退费时间
		///</summary>
		private System.DateTime? _CancelFeeTime;
		
		///<summary>
		///退费操作员编号
		///</summary>
		private string _CancelFeeUserId;
		
		///<summary>
		///退费操作员名称
		///</summary>
		private string _CancelFeeUserName;
		
		///<summary>
		///作废标记
		///</summary>
		private bool _CancelMark;
		
		///<summary>
		///作废时间
		///</summary>
		private System.DateTime? _CancelTime;
		
		///<summary>
		///作废操作员编号
		///</summary>
		private string _CancelUserId;
		
		///<summary>
		///作废操作员名称
		///</summary>
		private string _CancelUserName;
		
		///<summary>
		///作废原因
		///</summary>
		private string _CancelRemark;
		
		///<summary>
		///添加操作员
		///</summary>
		private string _AddUserName;
		
		///<summary>
		///排序号
		///</summary>
		private int _SortNo;
		
		///<summary>
		///添加时间
		///</summary>
		private System.DateTime _AddTime;
		
		///<summary>
		///添加操作员编号
		///</summary>
		private string _AddUserId;
		
		///<summary>
		///添加主机名称
		///</summary>
		private string _AddHost;
		
		///<summary>
		///最后修改时间
		///</summary>
		private System.DateTime? _LastTime;
		
		///<summary>
		///最后修改主机名称
		///</summary>
		private string _LastHost;
		
		///<summary>
		///最后修改操作员编号
		///</summary>
		private string _LastUserId;
		
		/// <summary>
		/// 编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("Id",0,true,IsPrimaryKey=true)]
		public string Id {		
			// Id carries IsPrimaryKey=true in its EntityAttribute, so changing it through this
			// setter changes the key the row is identified by, not just an ordinary column.
			get {return _Id;}
			set {
				// Every setter follows the same three steps. OnPropertyChanged gets the
				// column-name constant plus the old and new values, and a false result drops the
				// assignment and leaves the field unmarked. It runs before the field is
				// overwritten, so it still sees the old value. The constant passed here must be
				// the same string as the name in this property's EntityAttribute; otherwise the
				// change is reported and marked under a different column.
				if (!OnPropertyChanged(CNId,_Id,value)) return;
				_Id = value;
				// The field is marked as changed only after the new value is stored, so anything
				// that reads changed fields finds the new value. Removing this call keeps the
				// value in memory but leaves the column out of whatever is saved as changed.
				SetFieldChanged(CNId);
			}
		}

		/// <summary>
		/// 医院编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("HosId",1,true)]
		public string HosId {		
			get {return _HosId;}
			set {
				if (!OnPropertyChanged(CNHosId,_HosId,value)) return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}

		/// <summary>
		/// 医嘱Id,多个逗号隔开的
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("OrderId",2,true)]
		public string OrderId {		
			get {return _OrderId;}
			set {
				// OrderId can hold several order ids joined by commas, per the field comment. Code
				// splitting or matching it must treat the whole string as a list rather than a
				// single id.
				if (!OnPropertyChanged(CNOrderId,_OrderId,value)) return;
				_OrderId = value;
				SetFieldChanged(CNOrderId);
			}
		}

		/// <summary>
		/// 医嘱类型  0长期医嘱  1临时医嘱
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("OrderType",3,true)]
		public int OrderType {		
			get {return _OrderType;}
			set {
				// Only 0 (long-term order) and 1 (temporary order) are named in the field comment.
				// The setter does no range check, so any int is stored and marked.
				if (!OnPropertyChanged(CNOrderType,_OrderType,value)) return;
				_OrderType = value;
				SetFieldChanged(CNOrderType);
			}
		}

		/// <summary>
		/// 医嘱执行批次值
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("OrderItemType",4,true)]
		public int OrderItemType {		
			get {return _OrderItemType;}
			set {
				// Per the class comment, all orders printed in one run share one OrderItemType
				// value, which acts as the batch marker for this record.
				if (!OnPropertyChanged(CNOrderItemType,_OrderItemType,value)) return;
				_OrderItemType = value;
				SetFieldChanged(CNOrderItemType);
			}
		}

		/// <summary>
		/// 医嘱批次标题
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("OrderItemTypeName",5,false)]
		public string OrderItemTypeName {		
			get {return _OrderItemTypeName;}
			set {
				if (!OnPropertyChanged(CNOrderItemTypeName,_OrderItemTypeName,value)) return;
				_OrderItemTypeName = value;
				SetFieldChanged(CNOrderItemTypeName);
			}
		}

		/// <summary>
		/// 盒签号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("SplitTag",6,true)]
		public string SplitTag {		
			get {return _SplitTag;}
			set {
				if (!OnPropertyChanged(CNSplitTag,_SplitTag,value)) return;
				_SplitTag = value;
				SetFieldChanged(CNSplitTag);
			}
		}

		/// <summary>
		/// 应该执行时间
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("SplitTime",7,true)]
		public System.DateTime SplitTime {		
			get {return _SplitTime;}
			set {
				// SplitTime is a non-nullable DateTime, so a record that never had it assigned
				// holds DateTime.MinValue rather than null. StartTime and AddTime behave the same
				// way.
				if (!OnPropertyChanged(CNSplitTime,_SplitTime,value)) return;
				_SplitTime = value;
				SetFieldChanged(CNSplitTime);
			}
		}

		/// <summary>
		/// 开始时间
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("StartTime",8,true)]
		public System.DateTime StartTime {		
			get {return _StartTime;}
			set {
				if (!OnPropertyChanged(CNStartTime,_StartTime,value)) return;
				_StartTime = value;
				SetFieldChanged(CNStartTime);
			}
		}

		/// <summary>
		/// 结束时间
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("EndTime",9,false)]
		public System.DateTime? EndTime {		
			get {return _EndTime;}
			set {
				// EndTime is nullable, unlike StartTime. Null passes through OnPropertyChanged and
				// SetFieldChanged like any other value.
				if (!OnPropertyChanged(CNEndTime,_EndTime,value)) return;
				_EndTime = value;
				SetFieldChanged(CNEndTime);
			}
		}

		/// <summary>
		/// 患者住院信息明细编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("IptMainId",10,true)]
		public string IptMainId {		
			get {return _IptMainId;}
			set {
				if (!OnPropertyChanged(CNIptMainId,_IptMainId,value)) return;
				_IptMainId = value;
				SetFieldChanged(CNIptMainId);
			}
		}

		/// <summary>
		/// 科室编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("DeptId",11,false)]
		public string DeptId {		
			get {return _DeptId;}
			set {
				if (!OnPropertyChanged(CNDeptId,_DeptId,value)) return;
				_DeptId = value;
				SetFieldChanged(CNDeptId);
			}
		}

		/// <summary>
		/// 科室名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("DeptName",12,false)]
		public string DeptName {		
			get {return _DeptName;}
			set {
				if (!OnPropertyChanged(CNDeptName,_DeptName,value)) return;
				_DeptName = value;
				SetFieldChanged(CNDeptName);
			}
		}

		/// <summary>
		/// 病区编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("WardId",13,true)]
		public string WardId {		
			get {return _WardId;}
			set {
				if (!OnPropertyChanged(CNWardId,_WardId,value)) return;
				_WardId = value;
				SetFieldChanged(CNWardId);
			}
		}

		/// <summary>
		/// 病区名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("WardName",14,false)]
		public string WardName {		
			get {return _WardName;}
			set {
				if (!OnPropertyChanged(CNWardName,_WardName,value)) return;
				_WardName = value;
				SetFieldChanged(CNWardName);
			}
		}

		/// <summary>
		/// 住院号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("IptNo",15,true)]
		public string IptNo {		
			get {return _IptNo;}
			set {
				if (!OnPropertyChanged(CNIptNo,_IptNo,value)) return;
				_IptNo = value;
				SetFieldChanged(CNIptNo);
			}
		}

		/// <summary>
		/// 床位编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("BedId",16,false)]
		public string BedId {		
			get {return _BedId;}
			set {
				if (!OnPropertyChanged(CNBedId,_BedId,value)) return;
				_BedId = value;
				SetFieldChanged(CNBedId);
			}
		}

		/// <summary>
		/// 床位名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("BedName",17,false)]
		public string BedName {		
			get {return _BedName;}
			set {
				if (!OnPropertyChanged(CNBedName,_BedName,value)) return;
				_BedName = value;
				SetFieldChanged(CNBedName);
			}
		}

		/// <summary>
		/// 患者姓名
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("PatName",18,false)]
		public string PatName {		
			get {return _PatName;}
			set {
				if (!OnPropertyChanged(CNPatName,_PatName,value)) return;
				_PatName = value;
				SetFieldChanged(CNPatName);
			}
		}

		/// <summary>
		/// 性别名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("SexName",19,false)]
		public string SexName {		
			get {return _SexName;}
			set {
				if (!OnPropertyChanged(CNSexName,_SexName,value)) return;
				_SexName = value;
				SetFieldChanged(CNSexName);
			}
		}

		/// <summary>
		/// 年龄
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("Age",20,true)]
		public int Age {		
			get {return _Age;}
			set {
				// Age is stored without its unit. AgeUnit must be set alongside it for AgeCaption
				// and ToString to read correctly.
				if (!OnPropertyChanged(CNAge,_Age,value)) return;
				_Age = value;
				SetFieldChanged(CNAge);
			}
		}

		/// <summary>
		/// 年龄单位
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("AgeUnit",21,true)]
		public string AgeUnit {		
			get {return _AgeUnit;}
			set {
				if (!OnPropertyChanged(CNAgeUnit,_AgeUnit,value)) return;
				_AgeUnit = value;
				SetFieldChanged(CNAgeUnit);
			}
		}

		/// <summary>
		/// 医嘱文本打印内容
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("OrderCaption",22,true)]
		public string OrderCaption {		
			get {return _OrderCaption;}
			set {
				if (!OnPropertyChanged(CNOrderCaption,_OrderCaption,value)) return;
				_OrderCaption = value;
				SetFieldChanged(CNOrderCaption);
			}
		}

		/// <summary>
		/// 药品批次表id
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("StockMainId",23,false)]
		public string StockMainId {		
			get {return _StockMainId;}
			set {
				if (!OnPropertyChanged(CNStockMainId,_StockMainId,value)) return;
				_StockMainId = value;
				SetFieldChanged(CNStockMainId);
			}
		}

		/// <summary>
		/// 药品分组编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("GroupNo",24,false)]
		public string GroupNo {		
			get {return _GroupNo;}
			set {
				if (!OnPropertyChanged(CNGroupNo,_GroupNo,value)) return;
				_GroupNo = value;
				SetFieldChanged(CNGroupNo);
			}
		}

		/// <summary>
		/// 药品分组说明
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("GroupText",25,false)]
		public string GroupText {		
			get {return _GroupText;}
			set {
				if (!OnPropertyChanged(CNGroupText,_GroupText,value)) return;
				_GroupText = value;
				SetFieldChanged(CNGroupText);
			}
		}

		/// <summary>
		/// 收费项目Id
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("ItemId",26,false)]
		public string ItemId {		
			get {return _ItemId;}
			set {
				if (!OnPropertyChanged(CNItemId,_ItemId,value)) return;
				_ItemId = value;
				SetFieldChanged(CNItemId);
			}
		}

		/// <summary>
		/// 收费编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("ItemNo",27,false)]
		public string ItemNo {		
			get {return _ItemNo;}
			set {
				if (!OnPropertyChanged(CNItemNo,_ItemNo,value)) return;
				_ItemNo = value;
				SetFieldChanged(CNItemNo);
			}
		}

		/// <summary>
		/// 客户编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("ItemNoCust",28,false)]
		public string ItemNoCust {		
			get {return _ItemNoCust;}
			set {
				if (!OnPropertyChanged(CNItemNoCust,_ItemNoCust,value)) return;
				_ItemNoCust = value;
				SetFieldChanged(CNItemNoCust);
			}
		}

		/// <summary>
		/// 收费项目名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("ItemName",29,false)]
		public string ItemName {		
			get {return _ItemName;}
			set {
				if (!OnPropertyChanged(CNItemName,_ItemName,value)) return;
				_ItemName = value;
				SetFieldChanged(CNItemName);
			}
		}

		/// <summary>
		/// 规格
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("Specs",30,false)]
		public string Specs {		
			get {return _Specs;}
			set {
				if (!OnPropertyChanged(CNSpecs,_Specs,value)) return;
				_Specs = value;
				SetFieldChanged(CNSpecs);
			}
		}

		/// <summary>
		/// 单位
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("Unit",31,false)]
		public string Unit {		
			get {return _Unit;}
			set {
				if (!OnPropertyChanged(CNUnit,_Unit,value)) return;
				_Unit = value;
				SetFieldChanged(CNUnit);
			}
		}

		/// <summary>
		/// 医保收费类型编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("FeeTypeCode",32,true)]
		public string FeeTypeCode {		
			get {return _FeeTypeCode;}
			set {
				if (!OnPropertyChanged(CNFeeTypeCode,_FeeTypeCode,value)) return;
				_FeeTypeCode = value;
				SetFieldChanged(CNFeeTypeCode);
			}
		}

		/// <summary>
		/// 医保收费类型名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("FeeTypeName",33,false)]
		public string FeeTypeName {		
			get {return _FeeTypeName;}
			set {
				if (!OnPropertyChanged(CNFeeTypeName,_FeeTypeName,value)) return;
				_FeeTypeName = value;
				SetFieldChanged(CNFeeTypeName);
			}
		}

		/// <summary>
		/// 零售价
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("SellPrice",34,true)]
		public decimal SellPrice {		
			get {return _SellPrice;}
			set {
				// SellPrice, SellCount, Count and Amount are independent decimal columns. No
				// setter recomputes Amount when price or count changes, so callers that change one
				// must keep the others consistent themselves.
				if (!OnPropertyChanged(CNSellPrice,_SellPrice,value)) return;
				_SellPrice = value;
				SetFieldChanged(CNSellPrice);
			}
		}

		/// <summary>
		/// 最小单位零售价
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("SellCount",35,true)]
		public decimal SellCount {		
			get {return _SellCount;}
			set {
				// Despite its name, the field comment describes SellCount as the retail price per
				// minimum unit, not a quantity.
				if (!OnPropertyChanged(CNSellCount,_SellCount,value)) return;
				_SellCount = value;
				SetFieldChanged(CNSellCount);
			}
		}

		/// <summary>
		/// 数量
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("Count",36,true)]
		public decimal Count {		
			get {return _Count;}
			set {
				// Count has no unit of its own; IsMinUnit indicates whether it is counted in
				// MinUnit or in the pack unit.
				if (!OnPropertyChanged(CNCount,_Count,value)) return;
				_Count = value;
				SetFieldChanged(CNCount);
			}
		}

		/// <summary>
		/// 总金额
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("Amount",37,true)]
		public decimal Amount {		
			get {return _Amount;}
			set {
				if (!OnPropertyChanged(CNAmount,_Amount,value)) return;
				_Amount = value;
				SetFieldChanged(CNAmount);
			}
		}

		/// <summary>
		/// 是否是最小单位
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("IsMinUnit",38,true)]
		public bool IsMinUnit {		
			get {return _IsMinUnit;}
			set {
				// IsMinUnit decides whether Count refers to MinUnit or to the pack unit. Changing
				// it without converting Count changes the quantity the record means.
				if (!OnPropertyChanged(CNIsMinUnit,_IsMinUnit,value)) return;
				_IsMinUnit = value;
				SetFieldChanged(CNIsMinUnit);
			}
		}

		/// <summary>
		/// 药品转换系数
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("PackCount",39,true)]
		public int PackCount {		
			get {return _PackCount;}
			set {
				// PackCount is the conversion factor between PackUnit and MinUnit, stored as an
				// int. For example, 1 pack holding 10 minimum units gives PackCount 10, so 2 packs
				// equal 20 minimum units.
				if (!OnPropertyChanged(CNPackCount,_PackCount,value)) return;
				_PackCount = value;
				SetFieldChanged(CNPackCount);
			}
		}

		/// <summary>
		/// 药品转换单位
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("PackUnit",40,false)]
		public string PackUnit {		
			get {return _PackUnit;}
			set {
				if (!OnPropertyChanged(CNPackUnit,_PackUnit,value)) return;
				_PackUnit = value;
				SetFieldChanged(CNPackUnit);
			}
		}

		/// <summary>
		/// 药品最小单位
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("MinUnit",41,false)]
		public string MinUnit {		
			get {return _MinUnit;}
			set {
				if (!OnPropertyChanged(CNMinUnit,_MinUnit,value)) return;
				_MinUnit = value;
				SetFieldChanged(CNMinUnit);
			}
		}

		/// <summary>
		/// 生产厂家编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("FactoryId",42,false)]
		public string FactoryId {		
			get {return _FactoryId;}
			set {
				if (!OnPropertyChanged(CNFactoryId,_FactoryId,value)) return;
				_FactoryId = value;
				SetFieldChanged(CNFactoryId);
			}
		}

		/// <summary>
		/// 生产厂家名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("FactoryName",43,false)]
		public string FactoryName {		
			get {return _FactoryName;}
			set {
				if (!OnPropertyChanged(CNFactoryName,_FactoryName,value)) return;
				_FactoryName = value;
				SetFieldChanged(CNFactoryName);
			}
		}

		/// <summary>
		/// 剂型编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("DosageFormCode",44,false)]
		public string DosageFormCode {		
			get {return _DosageFormCode;}
			set {
				if (!OnPropertyChanged(CNDosageFormCode,_DosageFormCode,value)) return;
				_DosageFormCode = value;
				SetFieldChanged(CNDosageFormCode);
			}
		}

		/// <summary>
		/// 剂型名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("DosageFormName",45,false)]
		public string DosageFormName {		
			get {return _DosageFormName;}
			set {
				if (!OnPropertyChanged(CNDosageFormName,_DosageFormName,value)) return;
				_DosageFormName = value;
				SetFieldChanged(CNDosageFormName);
			}
		}

		/// <summary>
		/// 用法编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("FrequencyCode",46,true)]
		public string FrequencyCode {		
			get {return _FrequencyCode;}
			set {
				if (!OnPropertyChanged(CNFrequencyCode,_FrequencyCode,value)) return;
				_FrequencyCode = value;
				SetFieldChanged(CNFrequencyCode);
			}
		}

		/// <summary>
		/// 用法名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("FrequencyName",47,false)]
		public string FrequencyName {		
			get {return _FrequencyName;}
			set {
				if (!OnPropertyChanged(CNFrequencyName,_FrequencyName,value)) return;
				_FrequencyName = value;
				SetFieldChanged(CNFrequencyName);
			}
		}

		/// <summary>
		/// 执行科室编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("ExecDeptId",48,true)]
		public string ExecDeptId {		
			get {return _ExecDeptId;}
			set {
				if (!OnPropertyChanged(CNExecDeptId,_ExecDeptId,value)) return;
				_ExecDeptId = value;
				SetFieldChanged(CNExecDeptId);
			}
		}

		/// <summary>
		/// 执行科室名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("ExecDeptName",49,false)]
		public string ExecDeptName {		
			get {return _ExecDeptName;}
			set {
				if (!OnPropertyChanged(CNExecDeptName,_ExecDeptName,value)) return;
				_ExecDeptName = value;
				SetFieldChanged(CNExecDeptName);
			}
		}

		/// <summary>
		/// 开方医生编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("DocId",50,true)]
		public string DocId {		
			get {return _DocId;}
			set {
				if (!OnPropertyChanged(CNDocId,_DocId,value)) return;
				_DocId = value;
				SetFieldChanged(CNDocId);
			}
		}

		/// <summary>
		/// 开方医生名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("DocName",51,true)]
		public string DocName {		
			get {return _DocName;}
			set {
				if (!OnPropertyChanged(CNDocName,_DocName,value)) return;
				_DocName = value;
				SetFieldChanged(CNDocName);
			}
		}

		/// <summary>
		/// 打印标记
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("ExecMark",52,true)]
		public bool ExecMark {		
			get {return _ExecMark;}
			set {
				// ExecMark is the print flag. ExecMainId, ExecUserId, ExecUserName and ExecTime
				// describe that print, and each is set and marked on its own; no setter ties them
				// together.
				if (!OnPropertyChanged(CNExecMark,_ExecMark,value)) return;
				_ExecMark = value;
				SetFieldChanged(CNExecMark);
			}
		}

		/// <summary>
		/// 处方打印记录编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("ExecMainId",53,false)]
		public string ExecMainId {		
			get {return _ExecMainId;}
			set {
				if (!OnPropertyChanged(CNExecMainId,_ExecMainId,value)) return;
				_ExecMainId = value;
				SetFieldChanged(CNExecMainId);
			}
		}

		/// <summary>
		/// 处方打印操作员编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("ExecUserId",54,false)]
		public string ExecUserId {		
			get {return _ExecUserId;}
			set {
				if (!OnPropertyChanged(CNExecUserId,_ExecUserId,value)) return;
				_ExecUserId = value;
				SetFieldChanged(CNExecUserId);
			}
		}

		/// <summary>
		/// 处方打印操作员姓名
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("ExecUserName",55,false)]
		public string ExecUserName {		
			get {return _ExecUserName;}
			set {
				if (!OnPropertyChanged(CNExecUserName,_ExecUserName,value)) return;
				_ExecUserName = value;
				SetFieldChanged(CNExecUserName);
			}
		}

		/// <summary>
		/// 打印时间
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("ExecTime",56,false)]
		public System.DateTime? ExecTime {		
			get {return _ExecTime;}
			set {
				if (!OnPropertyChanged(CNExecTime,_ExecTime,value)) return;
				_ExecTime = value;
				SetFieldChanged(CNExecTime);
			}
		}

		/// <summary>
		/// 退费标记
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("CancelFeeMark",57,true)]
		public bool CancelFeeMark {		
			get {return _CancelFeeMark;}
			set {
				// CancelFeeMark (refund) and CancelMark (void) are separate flags, each with its
				// own time and operator columns. Setting one does not touch the other.
				if (!OnPropertyChanged(CNCancelFeeMark,_CancelFeeMark,value)) return;
				_CancelFeeMark = value;
				SetFieldChanged(CNCancelFeeMark);
			}
		}

		/// <summary>
		/// 退费时间
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("CancelFeeTime",58,false)]
		public System.DateTime? CancelFeeTime {		
			get {return _CancelFeeTime;}
			set {
				if (!OnPropertyChanged(CNCancelFeeTime,_CancelFeeTime,value)) return;
				_CancelFeeTime = value;
				SetFieldChanged(CNCancelFeeTime);
			}
		}

		/// <summary>
		/// 退费操作员编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("CancelFeeUserId",59,false)]
		public string CancelFeeUserId {		
			get {return _CancelFeeUserId;}
			set {
				if (!OnPropertyChanged(CNCancelFeeUserId,_CancelFeeUserId,value)) return;
				_CancelFeeUserId = value;
				SetFieldChanged(CNCancelFeeUserId);
			}
		}

		/// <summary>
		/// 退费操作员名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("CancelFeeUserName",60,false)]
		public string CancelFeeUserName {		
			get {return _CancelFeeUserName;}
			set {
				if (!OnPropertyChanged(CNCancelFeeUserName,_CancelFeeUserName,value)) return;
				_CancelFeeUserName = value;
				SetFieldChanged(CNCancelFeeUserName);
			}
		}

		/// <summary>
		/// 作废标记
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("CancelMark",61,true)]
		public bool CancelMark {		
			get {return _CancelMark;}
			set {
				// The void flag is set independently of CancelTime, CancelUserId, CancelUserName
				// and CancelRemark. Each of those is written and marked only through its own
				// setter.
				if (!OnPropertyChanged(CNCancelMark,_CancelMark,value)) return;
				_CancelMark = value;
				SetFieldChanged(CNCancelMark);
			}
		}

		/// <summary>
		/// 作废时间
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("CancelTime",62,false)]
		public System.DateTime? CancelTime {		
			get {return _CancelTime;}
			set {
				if (!OnPropertyChanged(CNCancelTime,_CancelTime,value)) return;
				_CancelTime = value;
				SetFieldChanged(CNCancelTime);
			}
		}

		/// <summary>
		/// 作废操作员编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("CancelUserId",63,false)]
		public string CancelUserId {		
			get {return _CancelUserId;}
			set {
				if (!OnPropertyChanged(CNCancelUserId,_CancelUserId,value)) return;
				_CancelUserId = value;
				SetFieldChanged(CNCancelUserId);
			}
		}

		/// <summary>
		/// 作废操作员名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("CancelUserName",64,false)]
		public string CancelUserName {		
			get {return _CancelUserName;}
			set {
				if (!OnPropertyChanged(CNCancelUserName,_CancelUserName,value)) return;
				_CancelUserName = value;
				SetFieldChanged(CNCancelUserName);
			}
		}

		/// <summary>
		/// 作废原因
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("CancelRemark",65,false)]
		public string CancelRemark {		
			get {return _CancelRemark;}
			set {
				if (!OnPropertyChanged(CNCancelRemark,_CancelRemark,value)) return;
				_CancelRemark = value;
				SetFieldChanged(CNCancelRemark);
			}
		}

		/// <summary>
		/// 添加操作员
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("AddUserName",66,true)]
		public string AddUserName {		
			get {return _AddUserName;}
			set {
				if (!OnPropertyChanged(CNAddUserName,_AddUserName,value)) return;
				_AddUserName = value;
				SetFieldChanged(CNAddUserName);
			}
		}

		/// <summary>
		/// 排序号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("SortNo",67,true)]
		public int SortNo {		
			get {return _SortNo;}
			set {
				// SortNo is a plain int column. Nothing here keeps it unique or contiguous.
				if (!OnPropertyChanged(CNSortNo,_SortNo,value)) return;
				_SortNo = value;
				SetFieldChanged(CNSortNo);
			}
		}

		/// <summary>
		/// 添加时间
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("AddTime",68,true)]
		public System.DateTime AddTime {		
			get {return _AddTime;}
			set {
				// AddTime is non-nullable, while LastTime is nullable. A record that has never
				// been modified can therefore keep LastTime as null.
				if (!OnPropertyChanged(CNAddTime,_AddTime,value)) return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}

		/// <summary>
		/// 添加操作员编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("AddUserId",69,false)]
		public string AddUserId {		
			get {return _AddUserId;}
			set {
				if (!OnPropertyChanged(CNAddUserId,_AddUserId,value)) return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}

		/// <summary>
		/// 添加主机名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("AddHost",70,false)]
		public string AddHost {		
			get {return _AddHost;}
			set {
				if (!OnPropertyChanged(CNAddHost,_AddHost,value)) return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}

		/// <summary>
		/// 最后修改时间
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("LastTime",71,false)]
		public System.DateTime? LastTime {		
			get {return _LastTime;}
			set {
				if (!OnPropertyChanged(CNLastTime,_LastTime,value)) return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}

		/// <summary>
		/// 最后修改主机名称
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("LastHost",72,false)]
		public string LastHost {		
			get {return _LastHost;}
			set {
				if (!OnPropertyChanged(CNLastHost,_LastHost,value)) return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}

		/// <summary>
		/// 最后修改操作员编号
		/// </summary>
		/// <returns></returns>
		[EntityAttribute("LastUserId",73,false)]
		public string LastUserId {		
			get {return _LastUserId;}
			set {
				if (!OnPropertyChanged(CNLastUserId,_LastUserId,value)) return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}

	
	
		/// <summary>
		/// 是否被选中
		/// </summary>
		/// <returns></returns>
		[EntityAttribute(IsNotField = true)]
		public bool IsSelected { get; set; }

	
		/// <summary>
		/// 年龄描述（年龄加年龄单位）
		/// </summary>
		/// <returns></returns>
		[EntityAttribute(IsNotField = true)]
		public string AgeCaption{get { return string.Format("{0}{1}", this.Age, this.AgeUnit); }}

		/// <summary>
		/// Used as the display text for one record. It joins bed name with the 床 suffix, patient
		/// name, age directly followed by its unit, sex name and inpatient number, comma-separated.
		/// For example, BedName "12", Age 3, AgeUnit "岁" gives
		/// "12床,&lt;name&gt;,3岁,&lt;sex&gt;,&lt;no&gt;".
		/// </summary>
		public override string ToString()
		{
			// Null strings are formatted as empty text by string.Format, so a missing bed or name
			// leaves an empty slot rather than throwing. Age is an int, so an unset age prints as
			// 0.
			return string.Format("{0}床,{1},{2}{3},{4},{5}", BedName, PatName, Age, AgeUnit, SexName, IptNo);
		}
		#region
		///<summary>
		///编号
		///</summary>
		public const string CNId = "Id";

		///<summary>
		///医院编号
		///</summary>
		public const string CNHosId = "HosId";

		///<summary>
		///医嘱Id,多个逗号隔开的
		///</summary>
		public const string CNOrderId = "OrderId";

		///<summary>
		///医嘱类型  0长期医嘱  1临时医嘱
		///</summary>
		public const string CNOrderType = "OrderType";

		///<summary>
		///医嘱执行批次值
		///</summary>
		public const string CNOrderItemType = "OrderItemType";

		///<summary>
		///医嘱批次标题
		///</summary>
		public const string CNOrderItemTypeName = "OrderItemTypeName";

		///<summary>
		///盒签号
		///</summary>
		public const string CNSplitTag = "SplitTag";

		///<summary>
		///应该执行时间
		///</summary>
		public const string CNSplitTime = "SplitTime";

		///<summary>
		///开始时间
		///</summary>
		public const string CNStartTime = "StartTime";

		///<summary>
		///结束时间
		///</summary>
		public const string CNEndTime = "EndTime";

		///<summary>
		///患者住院信息明细编号
		///</summary>
		public const string CNIptMainId = "IptMainId";

		///<summary>
		///科室编号
		///</summary>
		public const string CNDeptId = "DeptId";

		///<summary>
		///科室名称
		///</summary>
		public const string CNDeptName = "DeptName";

		///<summary>
		///病区编号
		///</summary>
		public const string CNWardId = "WardId";

		///<summary>
		///病区名称
		///</summary>
		public const string CNWardName = "WardName";

		///<summary>
		///住院号
		///</summary>
		public const string CNIptNo = "IptNo";

		///<summary>
		///床位编号
		///</summary>
		public const string CNBedId = "BedId";

		///<summary>
		///床位名称
		///</summary>
		public const string CNBedName = "BedName";

		///<summary>
		///患者姓名
		///</summary>
		public const string CNPatName = "PatName";

		///<summary>
		///性别名称
		///</summary>
		public const string CNSexName = "SexName";

		///<summary>
		///年龄
		///</summary>
		public const string CNAge = "Age";

		///<summary>
		///年龄单位
		///</summary>
		public const string CNAgeUnit = "AgeUnit";

		///<summary>
		///医嘱文本打印内容
		///</summary>
		public const string CNOrderCaption = "OrderCaption";

		///<summary>
		///药品批次表id
		///</summary>
		public const string CNStockMainId = "StockMainId";

		///<summary>
		///药品分组编号
		///</summary>
		public const string CNGroupNo = "GroupNo";

		///<summary>
		///药品分组说明
		///</summary>
		public const string CNGroupText = "GroupText";

		///<summary>
		///收费项目Id
		///</summary>
		public const string CNItemId = "ItemId";

		///<summary>
		///收费编号
		///</summary>
		public const string CNItemNo = "ItemNo";

		///<summary>
		///客户编号
		///</summary>
		public const string CNItemNoCust = "ItemNoCust";

		///<summary>
		///收费项目名称
		///</summary>
		public const string CNItemName = "ItemName";

		///<summary>
		///规格
		///</summary>
		public const string CNSpecs = "Specs";

		///<summary>
		///单位
		///</summary>
		public const string CNUnit = "Unit";

		///<summary>
		///医保收费类型编号
		///</summary>
		public const string CNFeeTypeCode = "FeeTypeCode";

		///<summary>
		///医保收费类型名称
		///</summary>
		public const string CNFeeTypeName = "FeeTypeName";

		///<summary>
		///零售价
		///</summary>
		public const string CNSellPrice = "SellPrice";

		///<summary>
		///最小单位零售价
		///</summary>
		public const string CNSellCount = "SellCount";

		///<summary>
		///数量
		///</summary>
		public const string CNCount = "Count";

		///<summary>
		///总金额
		///</summary>
		public const string CNAmount = "Amount";

		///<summary>
		///是否是最小单位
		///</summary>
		public const string CNIsMinUnit = "IsMinUnit";

		///<summary>
		///药品转换系数
		///</summary>
		public const string CNPackCount = "PackCount";

		///<summary>
		///药品转换单位
		///</summary>
		public const string CNPackUnit = "PackUnit";

		///<summary>
		///药品最小单位
		///</summary>
		public const string CNMinUnit = "MinUnit";

		///<summary>
		///生产厂家编号
		///</summary>
		public const string CNFactoryId = "FactoryId";

		///<summary>
		///生产厂家名称
		///</summary>
		public const string CNFactoryName = "FactoryName";

		///<summary>
		///剂型编号
		///</summary>
		public const string CNDosageFormCode = "DosageFormCode";

		///<summary>
		///剂型名称
		///</summary>
		public const string CNDosageFormName = "DosageFormName";

		///<summary>
		///用法编号
		///</summary>
		public const string CNFrequencyCode = "FrequencyCode";

		///<summary>
		///用法名称
		///</summary>
		public const string CNFrequencyName = "FrequencyName";

		///<summary>
		///执行科室编号
		///</summary>
		public const string CNExecDeptId = "ExecDeptId";

		///<summary>
		///执行科室名称
		///</summary>
		public const string CNExecDeptName = "ExecDeptName";

		///<summary>
		///开方医生编号
		///</summary>
		public const string CNDocId = "DocId";

		///<summary>
		///开方医生名称
		///</summary>
		public const string CNDocName = "DocName";

		///<summary>
		///打印标记
		///</summary>
		public const string CNExecMark = "ExecMark";

		///<summary>
		///处方打印记录编号
		///</summary>
		public const string CNExecMainId = "ExecMainId";

		///<summary>
		///处方打印操作员编号
		///</summary>
		public const string CNExecUserId = "ExecUserId";

		///<summary>
		///处方打印操作员姓名
		///</summary>
		public const string CNExecUserName = "ExecUserName";

		///<summary>
		///打印时间
		///</summary>
		public const string CNExecTime = "ExecTime";

		///<summary>
		///退费标记
		///</summary>
		public const string CNCancelFeeMark = "CancelFeeMark";

		///<summary>
		///退费时间
		///</summary>
		public const string CNCancelFeeTime = "CancelFeeTime";

		///<summary>
		///退费操作员编号
		///</summary>
		public const string CNCancelFeeUserId = "CancelFeeUserId";

		///<summary>
		///退费操作员名称
		///</summary>
		public const string CNCancelFeeUserName = "CancelFeeUserName";

		///<summary>
		///作废标记
		///</summary>
		public const string CNCancelMark = "CancelMark";

		///<summary>
		///作废时间
		///</summary>
		public const string CNCancelTime = "CancelTime";

		///<summary>
		///作废操作员编号
		///</summary>
		public const string CNCancelUserId = "CancelUserId";

		///<summary>
		///作废操作员名称
		///</summary>
		public const string CNCancelUserName = "CancelUserName";

		///<summary>
		///作废原因
		///</summary>
		public const string CNCancelRemark = "CancelRemark";

		///<summary>
		///添加操作员
		///</summary>
		public const string CNAddUserName = "AddUserName";

		///<summary>
		///排序号
		///</summary>
		public const string CNSortNo = "SortNo";

		///<summary>
		///添加时间
		///</summary>
		public const string CNAddTime = "AddTime";

		///<summary>
		///添加操作员编号
		///</summary>
		public const string CNAddUserId = "AddUserId";

		///<summary>
		///添加主机名称
		///</summary>
		public const string CNAddHost = "AddHost";

		///<summary>
		///最后修改时间
		///</summary>
		public const string CNLastTime = "LastTime";

		///<summary>
		///最后修改主机名称
		///</summary>
		public const string CNLastHost = "LastHost";

		///<summary>
		///最后修改操作员编号
		///</summary>
		public const string CNLastUserId = "LastUserId";
		#endregion
	}
	
}

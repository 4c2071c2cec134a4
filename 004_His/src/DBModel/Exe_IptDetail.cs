/*
 * Represents one row of inpatient fee detail as an EntityBase subclass, covering department, ward,
 * bed, patient, item, price, quantity, amount, refund and audit columns. There are 48 public
 * properties, each backed by a private field and tagged with an EntityAttribute that gives a
 * column name and a position. Every setter passes its CN constant, the current value and the new
 * value to the inherited OnPropertyChanged. Only when that call returns true does the setter store
 * the value and call SetFieldChanged with the same constant. Getters just return the backing
 * field. The CN constants are the keys shared by the attribute name, the change callback and the
 * changed-field record, so the three must stay spelled alike.
 */
using System;
using EvtaVia.ORM.Entitys;


namespace His.DBModel
{
	/// <summary>
		/// 住院执行费用明细
	/// </summary>
	public class Exe_IptDetail:EntityBase {
            
                
         #region 字段名称定义

		#region Field:Id 主键
		/// <summary>
		/// Each CN constant holds exactly its property's name, which is also the first argument of
		/// that property's EntityAttribute. The setters pass these constants rather than literal
		/// strings to OnPropertyChanged and SetFieldChanged. If a property is renamed but its
		/// constant is not, its change keys stay on the old name.
		/// </summary>
		public const string CNId="Id";
		#endregion

		#region Field:HosId 站点编号
		/// <summary>
		/// These are const fields, so their string values are compiled into every assembly that
		/// references them. A changed value only reaches such callers after they are rebuilt too.
		/// </summary>
		public const string CNHosId="HosId";
		#endregion

		#region Field:RecordType 记录分类
		/// <summary>
		/// RecordType and RecordTypeName are separate columns, and nothing in this class keeps the
		/// name in step with the number; a caller that changes one must set the other itself.
		/// </summary>
		public const string CNRecordType="RecordType";
		#endregion

		#region Field:RecordTypeName 记录分类名称
		public const string CNRecordTypeName="RecordTypeName";
		#endregion

		#region Field:MainId 外键
		public const string CNMainId="MainId";
		#endregion

		#region Field:BNo 单据号
		public const string CNBNo="BNo";
		#endregion

		#region Field:ExecDeptId 执行科室编码
		public const string CNExecDeptId="ExecDeptId";
		#endregion

		#region Field:ExecDeptName 执行科室名称
		public const string CNExecDeptName="ExecDeptName";
		#endregion

		#region Field:DeptId 科室编码
		public const string CNDeptId="DeptId";
		#endregion

		#region Field:DeptName 科室名称
		public const string CNDeptName="DeptName";
		#endregion

		#region Field:WardId 病区编码
		public const string CNWardId="WardId";
		#endregion

		#region Field:WardName 病区名称
		public const string CNWardName="WardName";
		#endregion

		#region Field:BedId 床位编码
		public const string CNBedId="BedId";
		#endregion

		#region Field:BedName 床号
		public const string CNBedName="BedName";
		#endregion

		#region Field:IptMainId 住院ID
		/// <summary>
		/// IptMainId and IptNo are separate columns with independent setters; assigning one never
		/// fills or checks the other.
		/// </summary>
		public const string CNIptMainId="IptMainId";
		#endregion

		#region Field:IptNo 住院号
		public const string CNIptNo="IptNo";
		#endregion

		#region Field:PatName 患者姓名
		public const string CNPatName="PatName";
		#endregion

		#region Field:SexName 性别
		public const string CNSexName="SexName";
		#endregion

		#region Field:Age 年龄
		public const string CNAge="Age";
		#endregion

		#region Field:AgeUnit 年龄单位
		public const string CNAgeUnit="AgeUnit";
		#endregion

		#region Field:OrderSplitId 医嘱拆分ID
		public const string CNOrderSplitId="OrderSplitId";
		#endregion

		#region Field:FeeDetailId 费用明细ID
		public const string CNFeeDetailId="FeeDetailId";
		#endregion

		#region Field:FeeSource 费用来源
		public const string CNFeeSource="FeeSource";
		#endregion

		#region Field:FeeTime 费用产生时间
		public const string CNFeeTime="FeeTime";
		#endregion

		#region Field:ItemGroupId 项目组ID
		public const string CNItemGroupId="ItemGroupId";
		#endregion

		#region Field:ItemGroupName 项目组名称
		public const string CNItemGroupName="ItemGroupName";
		#endregion

		#region Field:ItemId 项目ID
		public const string CNItemId="ItemId";
		#endregion

		#region Field:ItemNo 项目编码
		public const string CNItemNo="ItemNo";
		#endregion

		#region Field:ItemName 项目名称
		public const string CNItemName="ItemName";
		#endregion

		#region Field:Specs 规格
		public const string CNSpecs="Specs";
		#endregion

		#region Field:Unit 项目单位
		public const string CNUnit="Unit";
		#endregion

		#region Field:FeeTypeCode 费用类别编码
		public const string CNFeeTypeCode="FeeTypeCode";
		#endregion

		#region Field:FeeTypeName 费用类别名称
		public const string CNFeeTypeName="FeeTypeName";
		#endregion

		#region Field:SellPrice 价格(售价)
		/// <summary>
		/// SellPrice, Count, SellAmount and BuyAmount are four independent stored columns. Nothing
		/// in this class computes SellAmount from SellPrice and Count, so code that changes one
		/// must write the related values itself.
		/// </summary>
		public const string CNSellPrice="SellPrice";
		#endregion

		#region Field:Count 数量
		public const string CNCount="Count";
		#endregion

		#region Field:SellAmount 总金额
		public const string CNSellAmount="SellAmount";
		#endregion

		#region Field:BuyAmount 采购金额
		public const string CNBuyAmount="BuyAmount";
		#endregion

		#region Field:IsStock 是否已经计费
		/// <summary>
		/// IsStock and IsBack name bool properties, so on the entity these flags can only be true
		/// or false.
		/// </summary>
		public const string CNIsStock="IsStock";
		#endregion

		#region Field:IsBack 是否退费(0，否；1，重新计费)
		public const string CNIsBack="IsBack";
		#endregion

		#region Field:BackTime 退费时间
		public const string CNBackTime="BackTime";
		#endregion

		#region Field:BackId 退费人
		public const string CNBackId="BackId";
		#endregion

		#region Field:AddUserName 添加用户
		/// <summary>
		/// None of the Add or Last columns is filled by this class; each is stored only when a
		/// caller assigns it through its property.
		/// </summary>
		public const string CNAddUserName="AddUserName";
		#endregion

		#region Field:AddTime 添加时间
		public const string CNAddTime="AddTime";
		#endregion

		#region Field:AddUserId 添加用户ID
		public const string CNAddUserId="AddUserId";
		#endregion

		#region Field:AddHost 添加主机
		public const string CNAddHost="AddHost";
		#endregion

		#region Field:LastTime 最后更新时间
		public const string CNLastTime="LastTime";
		#endregion

		#region Field:LastHost 最后更新主机
		public const string CNLastHost="LastHost";
		#endregion

		#region Field:LastUserId 最后更新用户ID
		public const string CNLastUserId="LastUserId";
		#endregion

		#endregion
		
		#region 字段私有变量

		/// <summary>
		/// 主键 (主键)
		/// </summary>
		private string _Id;
		/// <summary>
		/// 站点编号 (级联删除:his.comm.MBase.Id)
		/// </summary>
		private string _HosId;
		/// <summary>
		/// 记录分类
		/// </summary>
		private int _RecordType;
		/// <summary>
		/// 记录分类名称
		/// </summary>
		private string _RecordTypeName;
		/// <summary>
		/// 外键
		/// </summary>
		private string _MainId;
		/// <summary>
		/// 单据号
		/// </summary>
		private string _BNo;
		/// <summary>
		/// 执行科室编码
		/// </summary>
		private string _ExecDeptId;
		/// <summary>
		/// 执行科室名称
		/// </summary>
		private string _ExecDeptName;
		/// <summary>
		/// 科室编码 (级联更新:DictItem.Id)
		/// </summary>
		private string _DeptId;
		/// <summary>
		/// 科室名称
		/// </summary>
		private string _DeptName;
		/// <summary>
		/// 病区编码 (级联更新:DictItem.Id)
		/// </summary>
		private string _WardId;
		/// <summary>
		/// 病区名称
		/// </summary>
		private string _WardName;
		/// <summary>
		/// 床位编码 (级联更新:DictItem.Id)
		/// </summary>
		private string _BedId;
		/// <summary>
		/// 床号
		/// </summary>
		private string _BedName;
		/// <summary>
		/// 住院ID (级联更新:Ipt_MainInfo.Id)
		/// </summary>
		private string _IptMainId;
		/// <summary>
		/// 住院号
		/// </summary>
		private string _IptNo;
		/// <summary>
		/// 患者姓名
		/// </summary>
		private string _PatName;
		/// <summary>
		/// 性别
		/// </summary>
		private string _SexName;
		/// <summary>
		/// 年龄
		/// </summary>
		private int _Age;
		/// <summary>
		/// 年龄单位
		/// </summary>
		private string _AgeUnit;
		/// <summary>
		/// 医嘱拆分ID
		/// </summary>
		private string _OrderSplitId;
		/// <summary>
		/// 费用明细ID (级联更新:FeeDetail.Id)
		/// </summary>
		private string _FeeDetailId;
		/// <summary>
		/// 费用来源 (0 新产生医嘱,1 重复计费)
		/// </summary>
		private int _FeeSource;
		/// <summary>
		/// 费用产生时间
		/// </summary>
		private System.Nullable<System.DateTime> _FeeTime;
		/// <summary>
		/// 项目组ID
		/// </summary>
		private string _ItemGroupId;
		/// <summary>
		/// 项目组名称
		/// </summary>
		private string _ItemGroupName;
		/// <summary>
		/// 项目ID (级联更新:his.ct.InchargeItems.Id)
		/// </summary>
		private string _ItemId;
		/// <summary>
		/// 项目编码
		/// </summary>
		private string _ItemNo;
		/// <summary>
		/// 项目名称
		/// </summary>
		private string _ItemName;
		/// <summary>
		/// 规格
		/// </summary>
		private string _Specs;
		/// <summary>
		/// 项目单位
		/// </summary>
		private string _Unit;
		/// <summary>
		/// 费用类别编码 (级联更新:HISCT_FeeType.FeeCType)
		/// </summary>
		private string _FeeTypeCode;
		/// <summary>
		/// 费用类别名称
		/// </summary>
		private string _FeeTypeName;
		/// <summary>
		/// 价格(售价)
		/// </summary>
		private decimal _SellPrice;
		/// <summary>
		/// 数量
		/// </summary>
		private decimal _Count;
		/// <summary>
		/// 总金额
		/// </summary>
		private decimal _SellAmount;
		/// <summary>
		/// 采购金额
		/// </summary>
		private decimal _BuyAmount;
		/// <summary>
		/// 是否已经计费
		/// </summary>
		private bool _IsStock;
		/// <summary>
		/// 是否退费(0，否；1，重新计费)
		/// </summary>
		private bool _IsBack;
		/// <summary>
		/// 退费时间
		/// </summary>
		private System.Nullable<System.DateTime> _BackTime;
		/// <summary>
		/// 退费人 (级联更新:his.sys.users.Id)
		/// </summary>
		private string _BackId;
		/// <summary>
		/// 添加用户
		/// </summary>
		private string _AddUserName;
		/// <summary>
		/// 添加时间
		/// </summary>
		private System.DateTime _AddTime;
		/// <summary>
		/// 添加用户ID
		/// </summary>
		private string _AddUserId;
		/// <summary>
		/// 添加主机
		/// </summary>
		private string _AddHost;
		/// <summary>
		/// 最后更新时间
		/// </summary>
		private System.Nullable<System.DateTime> _LastTime;
		/// <summary>
		/// 最后更新主机
		/// </summary>
		private string _LastHost;
		/// <summary>
		/// 最后更新用户ID
		/// </summary>
		private string _LastUserId;
		#endregion
		
		#region 属性名称定义

		#region Field:Id 主键
		/// <summary>
		/// 主键 (主键)
		///</summary>
		[EntityAttribute("Id",0,true,IsPrimaryKey=true)]
		public string Id{
			// Id is the only property whose attribute sets IsPrimaryKey, and it sits at position
			// 0. Nothing here generates its value, so the row has no key until a caller assigns
			// this string.
			set {
				// OnPropertyChanged receives the old value before the field is overwritten. If it
				// returns false, both the assignment and SetFieldChanged are skipped, and the
				// property silently keeps its previous value.
				if(OnPropertyChanged(CNId,_Id,value)){
					// The field is written only after OnPropertyChanged has read the old value;
					// assigning first would hand the callback the new value as both old and new.
					_Id=value;	
					// SetFieldChanged runs after the assignment and uses the same key as
					// OnPropertyChanged, so by the time the column is marked, the field already
					// holds the new value.
					SetFieldChanged(CNId);
				}
			}
			// Getters return the backing field directly without calling the base class, so reading
			// a property never marks it changed or triggers the change callback.
			get{
				return _Id;
			}
		}
		#endregion

		#region Field:HosId 站点编号
		/// <summary>
		/// 站点编号 (级联删除:his.comm.MBase.Id)
		///</summary>
		[EntityAttribute("HosId",1,true)]
		public string HosId{
			// HosId and every property after it repeat the Id setter's pattern exactly, differing
			// only in constant, field and type. An edit to the pattern has to be applied to all 48
			// properties alike.
			set {
				if(OnPropertyChanged(CNHosId,_HosId,value)){
					_HosId=value;	
					SetFieldChanged(CNHosId);
				}
			}
			// String properties that were never assigned read as null, because their backing
			// fields start as null.
			get{
				return _HosId;
			}
		}
		#endregion

		#region Field:RecordType 记录分类
		/// <summary>
		/// 记录分类
		///</summary>
		[EntityAttribute("RecordType",2,true)]
		public int RecordType{
			// RecordType is an int, so an unset value reads as 0. Assigning 0 to it still calls
			// OnPropertyChanged with equal old and new values, and the base class decides whether
			// the field is then marked.
			set {
				if(OnPropertyChanged(CNRecordType,_RecordType,value)){
					_RecordType=value;	
					SetFieldChanged(CNRecordType);
				}
			}
			get{
				return _RecordType;
			}
		}
		#endregion

		#region Field:RecordTypeName 记录分类名称
		/// <summary>
		/// 记录分类名称
		///</summary>
		[EntityAttribute("RecordTypeName",3,true)]
		public string RecordTypeName{
			set {
				if(OnPropertyChanged(CNRecordTypeName,_RecordTypeName,value)){
					_RecordTypeName=value;	
					SetFieldChanged(CNRecordTypeName);
				}
			}
			get{
				return _RecordTypeName;
			}
		}
		#endregion

		#region Field:MainId 外键
		/// <summary>
		/// 外键
		///</summary>
		[EntityAttribute("MainId",4,true)]
		public string MainId{
			// The second EntityAttribute argument counts from 0 for Id to 47 for LastUserId, one
			// number per property in declaration order with no gaps. A property added at the end
			// would continue the sequence at 48.
			set {
				if(OnPropertyChanged(CNMainId,_MainId,value)){
					_MainId=value;	
					SetFieldChanged(CNMainId);
				}
			}
			get{
				return _MainId;
			}
		}
		#endregion

		#region Field:BNo 单据号
		/// <summary>
		/// 单据号
		///</summary>
		[EntityAttribute("BNo",5,true)]
		public string BNo{
			set {
				if(OnPropertyChanged(CNBNo,_BNo,value)){
					_BNo=value;	
					SetFieldChanged(CNBNo);
				}
			}
			get{
				return _BNo;
			}
		}
		#endregion

		#region Field:ExecDeptId 执行科室编码
		/// <summary>
		/// 执行科室编码
		///</summary>
		[EntityAttribute("ExecDeptId",6,true)]
		public string ExecDeptId{
			set {
				if(OnPropertyChanged(CNExecDeptId,_ExecDeptId,value)){
					_ExecDeptId=value;	
					SetFieldChanged(CNExecDeptId);
				}
			}
			get{
				return _ExecDeptId;
			}
		}
		#endregion

		#region Field:ExecDeptName 执行科室名称
		/// <summary>
		/// 执行科室名称
		///</summary>
		[EntityAttribute("ExecDeptName",7,false)]
		public string ExecDeptName{
			// ExecDeptName's attribute passes false as its third argument where ExecDeptId passes
			// true. The same true-for-id, false-for-name split recurs for department, ward and
			// bed.
			set {
				if(OnPropertyChanged(CNExecDeptName,_ExecDeptName,value)){
					_ExecDeptName=value;	
					SetFieldChanged(CNExecDeptName);
				}
			}
			get{
				return _ExecDeptName;
			}
		}
		#endregion

		#region Field:DeptId 科室编码
		/// <summary>
		/// 科室编码 (级联更新:DictItem.Id)
		///</summary>
		[EntityAttribute("DeptId",8,true)]
		public string DeptId{
			// DeptId and DeptName are assigned separately; setting the code does not look up or
			// refresh the name, so both must be written to keep them in step.
			set {
				if(OnPropertyChanged(CNDeptId,_DeptId,value)){
					_DeptId=value;	
					SetFieldChanged(CNDeptId);
				}
			}
			get{
				return _DeptId;
			}
		}
		#endregion

		#region Field:DeptName 科室名称
		/// <summary>
		/// 科室名称
		///</summary>
		[EntityAttribute("DeptName",9,false)]
		public string DeptName{
			set {
				if(OnPropertyChanged(CNDeptName,_DeptName,value)){
					_DeptName=value;	
					SetFieldChanged(CNDeptName);
				}
			}
			get{
				return _DeptName;
			}
		}
		#endregion

		#region Field:WardId 病区编码
		/// <summary>
		/// 病区编码 (级联更新:DictItem.Id)
		///</summary>
		[EntityAttribute("WardId",10,true)]
		public string WardId{
			set {
				if(OnPropertyChanged(CNWardId,_WardId,value)){
					_WardId=value;	
					SetFieldChanged(CNWardId);
				}
			}
			get{
				return _WardId;
			}
		}
		#endregion

		#region Field:WardName 病区名称
		/// <summary>
		/// 病区名称
		///</summary>
		[EntityAttribute("WardName",11,false)]
		public string WardName{
			set {
				if(OnPropertyChanged(CNWardName,_WardName,value)){
					_WardName=value;	
					SetFieldChanged(CNWardName);
				}
			}
			get{
				return _WardName;
			}
		}
		#endregion

		#region Field:BedId 床位编码
		/// <summary>
		/// 床位编码 (级联更新:DictItem.Id)
		///</summary>
		[EntityAttribute("BedId",12,true)]
		public string BedId{
			// BedId and BedName follow the same split: BedId's attribute passes true and BedName's
			// passes false, and each setter touches only its own field.
			set {
				if(OnPropertyChanged(CNBedId,_BedId,value)){
					_BedId=value;	
					SetFieldChanged(CNBedId);
				}
			}
			get{
				return _BedId;
			}
		}
		#endregion

		#region Field:BedName 床号
		/// <summary>
		/// 床号
		///</summary>
		[EntityAttribute("BedName",13,false)]
		public string BedName{
			set {
				if(OnPropertyChanged(CNBedName,_BedName,value)){
					_BedName=value;	
					SetFieldChanged(CNBedName);
				}
			}
			get{
				return _BedName;
			}
		}
		#endregion

		#region Field:IptMainId 住院ID
		/// <summary>
		/// 住院ID (级联更新:Ipt_MainInfo.Id)
		///</summary>
		[EntityAttribute("IptMainId",14,true)]
		public string IptMainId{
			set {
				if(OnPropertyChanged(CNIptMainId,_IptMainId,value)){
					_IptMainId=value;	
					SetFieldChanged(CNIptMainId);
				}
			}
			get{
				return _IptMainId;
			}
		}
		#endregion

		#region Field:IptNo 住院号
		/// <summary>
		/// 住院号
		///</summary>
		[EntityAttribute("IptNo",15,true)]
		public string IptNo{
			set {
				if(OnPropertyChanged(CNIptNo,_IptNo,value)){
					_IptNo=value;	
					SetFieldChanged(CNIptNo);
				}
			}
			get{
				return _IptNo;
			}
		}
		#endregion

		#region Field:PatName 患者姓名
		/// <summary>
		/// 患者姓名
		///</summary>
		[EntityAttribute("PatName",16,false)]
		public string PatName{
			// PatName and SexName both pass false as the third attribute argument, while the Age
			// and AgeUnit properties that follow pass true.
			set {
				if(OnPropertyChanged(CNPatName,_PatName,value)){
					_PatName=value;	
					SetFieldChanged(CNPatName);
				}
			}
			get{
				return _PatName;
			}
		}
		#endregion

		#region Field:SexName 性别
		/// <summary>
		/// 性别
		///</summary>
		[EntityAttribute("SexName",17,false)]
		public string SexName{
			set {
				if(OnPropertyChanged(CNSexName,_SexName,value)){
					_SexName=value;	
					SetFieldChanged(CNSexName);
				}
			}
			get{
				return _SexName;
			}
		}
		#endregion

		#region Field:Age 年龄
		/// <summary>
		/// 年龄
		///</summary>
		[EntityAttribute("Age",18,true)]
		public int Age{
			// Age is an int stored apart from AgeUnit, so the number alone does not say what unit
			// it counts in; read the two together. An unset Age reads as 0.
			set {
				if(OnPropertyChanged(CNAge,_Age,value)){
					_Age=value;	
					SetFieldChanged(CNAge);
				}
			}
			get{
				return _Age;
			}
		}
		#endregion

		#region Field:AgeUnit 年龄单位
		/// <summary>
		/// 年龄单位
		///</summary>
		[EntityAttribute("AgeUnit",19,true)]
		public string AgeUnit{
			set {
				if(OnPropertyChanged(CNAgeUnit,_AgeUnit,value)){
					_AgeUnit=value;	
					SetFieldChanged(CNAgeUnit);
				}
			}
			get{
				return _AgeUnit;
			}
		}
		#endregion

		#region Field:OrderSplitId 医嘱拆分ID
		/// <summary>
		/// 医嘱拆分ID
		///</summary>
		[EntityAttribute("OrderSplitId",20,true)]
		public string OrderSplitId{
			// OrderSplitId and FeeDetailId are plain strings that this class never resolves; any
			// link to other records is made by the code that fills them.
			set {
				if(OnPropertyChanged(CNOrderSplitId,_OrderSplitId,value)){
					_OrderSplitId=value;	
					SetFieldChanged(CNOrderSplitId);
				}
			}
			get{
				return _OrderSplitId;
			}
		}
		#endregion

		#region Field:FeeDetailId 费用明细ID
		/// <summary>
		/// 费用明细ID (级联更新:FeeDetail.Id)
		///</summary>
		[EntityAttribute("FeeDetailId",21,true)]
		public string FeeDetailId{
			set {
				if(OnPropertyChanged(CNFeeDetailId,_FeeDetailId,value)){
					_FeeDetailId=value;	
					SetFieldChanged(CNFeeDetailId);
				}
			}
			get{
				return _FeeDetailId;
			}
		}
		#endregion

		#region Field:FeeSource 费用来源
		/// <summary>
		/// 费用来源 (0 新产生医嘱,1 重复计费)
		///</summary>
		[EntityAttribute("FeeSource",22,true)]
		public int FeeSource{
			// FeeSource is a plain int and the setter checks no range, so any integer the caller
			// gives reaches OnPropertyChanged unchanged.
			set {
				if(OnPropertyChanged(CNFeeSource,_FeeSource,value)){
					_FeeSource=value;	
					SetFieldChanged(CNFeeSource);
				}
			}
			get{
				return _FeeSource;
			}
		}
		#endregion

		#region Field:FeeTime 费用产生时间
		/// <summary>
		/// 费用产生时间
		///</summary>
		[EntityAttribute("FeeTime",23,false)]
		public System.Nullable<System.DateTime> FeeTime{
			// FeeTime is nullable, so it reads as null until set. Clearing a set time passes a
			// non-null old value and a null new value to OnPropertyChanged.
			set {
				if(OnPropertyChanged(CNFeeTime,_FeeTime,value)){
					_FeeTime=value;	
					SetFieldChanged(CNFeeTime);
				}
			}
			get{
				return _FeeTime;
			}
		}
		#endregion

		#region Field:ItemGroupId 项目组ID
		/// <summary>
		/// 项目组ID
		///</summary>
		[EntityAttribute("ItemGroupId",24,false)]
		public string ItemGroupId{
			// ItemGroupId and ItemGroupName both pass false as the third attribute argument,
			// unlike ItemId further down, which passes true.
			set {
				if(OnPropertyChanged(CNItemGroupId,_ItemGroupId,value)){
					_ItemGroupId=value;	
					SetFieldChanged(CNItemGroupId);
				}
			}
			get{
				return _ItemGroupId;
			}
		}
		#endregion

		#region Field:ItemGroupName 项目组名称
		/// <summary>
		/// 项目组名称
		///</summary>
		[EntityAttribute("ItemGroupName",25,false)]
		public string ItemGroupName{
			set {
				if(OnPropertyChanged(CNItemGroupName,_ItemGroupName,value)){
					_ItemGroupName=value;	
					SetFieldChanged(CNItemGroupName);
				}
			}
			get{
				return _ItemGroupName;
			}
		}
		#endregion

		#region Field:ItemId 项目ID
		/// <summary>
		/// 项目ID (级联更新:his.ct.InchargeItems.Id)
		///</summary>
		[EntityAttribute("ItemId",26,true)]
		public string ItemId{
			set {
				if(OnPropertyChanged(CNItemId,_ItemId,value)){
					_ItemId=value;	
					SetFieldChanged(CNItemId);
				}
			}
			get{
				return _ItemId;
			}
		}
		#endregion

		#region Field:ItemNo 项目编码
		/// <summary>
		/// 项目编码
		///</summary>
		[EntityAttribute("ItemNo",27,false)]
		public string ItemNo{
			set {
				if(OnPropertyChanged(CNItemNo,_ItemNo,value)){
					_ItemNo=value;	
					SetFieldChanged(CNItemNo);
				}
			}
			get{
				return _ItemNo;
			}
		}
		#endregion

		#region Field:ItemName 项目名称
		/// <summary>
		/// 项目名称
		///</summary>
		[EntityAttribute("ItemName",28,false)]
		public string ItemName{
			// ItemNo, ItemName, Specs and Unit are stored as given. Setting ItemId does not fill
			// them, so they keep whatever values they held before until assigned.
			set {
				if(OnPropertyChanged(CNItemName,_ItemName,value)){
					_ItemName=value;	
					SetFieldChanged(CNItemName);
				}
			}
			get{
				return _ItemName;
			}
		}
		#endregion

		#region Field:Specs 规格
		/// <summary>
		/// 规格
		///</summary>
		[EntityAttribute("Specs",29,false)]
		public string Specs{
			set {
				if(OnPropertyChanged(CNSpecs,_Specs,value)){
					_Specs=value;	
					SetFieldChanged(CNSpecs);
				}
			}
			get{
				return _Specs;
			}
		}
		#endregion

		#region Field:Unit 项目单位
		/// <summary>
		/// 项目单位
		///</summary>
		[EntityAttribute("Unit",30,false)]
		public string Unit{
			set {
				if(OnPropertyChanged(CNUnit,_Unit,value)){
					_Unit=value;	
					SetFieldChanged(CNUnit);
				}
			}
			get{
				return _Unit;
			}
		}
		#endregion

		#region Field:FeeTypeCode 费用类别编码
		/// <summary>
		/// 费用类别编码 (级联更新:HISCT_FeeType.FeeCType)
		///</summary>
		[EntityAttribute("FeeTypeCode",31,true)]
		public string FeeTypeCode{
			// FeeTypeCode passes true as the third attribute argument and FeeTypeName passes
			// false; as with the other code and name pairs, the setters never update one from the
			// other.
			set {
				if(OnPropertyChanged(CNFeeTypeCode,_FeeTypeCode,value)){
					_FeeTypeCode=value;	
					SetFieldChanged(CNFeeTypeCode);
				}
			}
			get{
				return _FeeTypeCode;
			}
		}
		#endregion

		#region Field:FeeTypeName 费用类别名称
		/// <summary>
		/// 费用类别名称
		///</summary>
		[EntityAttribute("FeeTypeName",32,false)]
		public string FeeTypeName{
			set {
				if(OnPropertyChanged(CNFeeTypeName,_FeeTypeName,value)){
					_FeeTypeName=value;	
					SetFieldChanged(CNFeeTypeName);
				}
			}
			get{
				return _FeeTypeName;
			}
		}
		#endregion

		#region Field:SellPrice 价格(售价)
		/// <summary>
		/// 价格(售价)
		///</summary>
		[EntityAttribute("SellPrice",33,true)]
		public decimal SellPrice{
			// SellPrice is a decimal and the setter does no rounding or range check, so a negative
			// or zero price reaches OnPropertyChanged as given.
			set {
				if(OnPropertyChanged(CNSellPrice,_SellPrice,value)){
					_SellPrice=value;	
					SetFieldChanged(CNSellPrice);
				}
			}
			get{
				return _SellPrice;
			}
		}
		#endregion

		#region Field:Count 数量
		/// <summary>
		/// 数量
		///</summary>
		[EntityAttribute("Count",34,true)]
		public decimal Count{
			// Count is a decimal rather than an int, so fractional quantities such as 0.5 can be
			// held. An unset Count reads as 0.
			set {
				if(OnPropertyChanged(CNCount,_Count,value)){
					_Count=value;	
					SetFieldChanged(CNCount);
				}
			}
			get{
				return _Count;
			}
		}
		#endregion

		#region Field:SellAmount 总金额
		/// <summary>
		/// 总金额
		///</summary>
		[EntityAttribute("SellAmount",35,true)]
		public decimal SellAmount{
			// SellAmount is stored exactly as assigned. If a caller sets SellPrice 12.50 and Count
			// 2 but never sets SellAmount, this property still reads 0.
			set {
				if(OnPropertyChanged(CNSellAmount,_SellAmount,value)){
					_SellAmount=value;	
					SetFieldChanged(CNSellAmount);
				}
			}
			get{
				return _SellAmount;
			}
		}
		#endregion

		#region Field:BuyAmount 采购金额
		/// <summary>
		/// 采购金额
		///</summary>
		[EntityAttribute("BuyAmount",36,true)]
		public decimal BuyAmount{
			// BuyAmount is likewise stored exactly as assigned, with no link to SellAmount or
			// Count inside this class.
			set {
				if(OnPropertyChanged(CNBuyAmount,_BuyAmount,value)){
					_BuyAmount=value;	
					SetFieldChanged(CNBuyAmount);
				}
			}
			get{
				return _BuyAmount;
			}
		}
		#endregion

		#region Field:IsStock 是否已经计费
		/// <summary>
		/// 是否已经计费
		///</summary>
		[EntityAttribute("IsStock",37,true)]
		public bool IsStock{
			// IsStock defaults to false on a new instance, because its backing field is a bool
			// that is never initialised.
			set {
				if(OnPropertyChanged(CNIsStock,_IsStock,value)){
					_IsStock=value;	
					SetFieldChanged(CNIsStock);
				}
			}
			get{
				return _IsStock;
			}
		}
		#endregion

		#region Field:IsBack 是否退费(0，否；1，重新计费)
		/// <summary>
		/// 是否退费(0，否；1，重新计费)
		///</summary>
		[EntityAttribute("IsBack",38,true)]
		public bool IsBack{
			// IsBack also defaults to false. Setting it to true does not fill BackTime or BackId;
			// those two are written through their own setters.
			set {
				if(OnPropertyChanged(CNIsBack,_IsBack,value)){
					_IsBack=value;	
					SetFieldChanged(CNIsBack);
				}
			}
			get{
				return _IsBack;
			}
		}
		#endregion

		#region Field:BackTime 退费时间
		/// <summary>
		/// 退费时间
		///</summary>
		[EntityAttribute("BackTime",39,false)]
		public System.Nullable<System.DateTime> BackTime{
			// BackTime is nullable and reads as null until assigned, independently of the IsBack
			// flag.
			set {
				if(OnPropertyChanged(CNBackTime,_BackTime,value)){
					_BackTime=value;	
					SetFieldChanged(CNBackTime);
				}
			}
			get{
				return _BackTime;
			}
		}
		#endregion

		#region Field:BackId 退费人
		/// <summary>
		/// 退费人 (级联更新:his.sys.users.Id)
		///</summary>
		[EntityAttribute("BackId",40,false)]
		public string BackId{
			// BackId passes false as its third attribute argument, as BackTime does.
			set {
				if(OnPropertyChanged(CNBackId,_BackId,value)){
					_BackId=value;	
					SetFieldChanged(CNBackId);
				}
			}
			get{
				return _BackId;
			}
		}
		#endregion

		#region Field:AddUserName 添加用户
		/// <summary>
		/// 添加用户
		///</summary>
		[EntityAttribute("AddUserName",41,true)]
		public string AddUserName{
			set {
				if(OnPropertyChanged(CNAddUserName,_AddUserName,value)){
					_AddUserName=value;	
					SetFieldChanged(CNAddUserName);
				}
			}
			get{
				return _AddUserName;
			}
		}
		#endregion

		#region Field:AddTime 添加时间
		/// <summary>
		/// 添加时间
		///</summary>
		[EntityAttribute("AddTime",42,true)]
		public System.DateTime AddTime{
			// AddTime is a non-nullable DateTime, unlike LastTime, FeeTime and BackTime. Until
			// assigned it reads as DateTime.MinValue rather than null.
			set {
				if(OnPropertyChanged(CNAddTime,_AddTime,value)){
					_AddTime=value;	
					SetFieldChanged(CNAddTime);
				}
			}
			get{
				return _AddTime;
			}
		}
		#endregion

		#region Field:AddUserId 添加用户ID
		/// <summary>
		/// 添加用户ID
		///</summary>
		[EntityAttribute("AddUserId",43,true)]
		public string AddUserId{
			// AddUserId and AddUserName are separate columns set independently; this class does
			// not derive one from the other.
			set {
				if(OnPropertyChanged(CNAddUserId,_AddUserId,value)){
					_AddUserId=value;	
					SetFieldChanged(CNAddUserId);
				}
			}
			get{
				return _AddUserId;
			}
		}
		#endregion

		#region Field:AddHost 添加主机
		/// <summary>
		/// 添加主机
		///</summary>
		[EntityAttribute("AddHost",44,false)]
		public string AddHost{
			set {
				if(OnPropertyChanged(CNAddHost,_AddHost,value)){
					_AddHost=value;	
					SetFieldChanged(CNAddHost);
				}
			}
			get{
				return _AddHost;
			}
		}
		#endregion

		#region Field:LastTime 最后更新时间
		/// <summary>
		/// 最后更新时间
		///</summary>
		[EntityAttribute("LastTime",45,false)]
		public System.Nullable<System.DateTime> LastTime{
			// LastTime is nullable, so a row whose last-update time was never assigned reads null
			// here while AddTime still holds a value.
			set {
				if(OnPropertyChanged(CNLastTime,_LastTime,value)){
					_LastTime=value;	
					SetFieldChanged(CNLastTime);
				}
			}
			get{
				return _LastTime;
			}
		}
		#endregion

		#region Field:LastHost 最后更新主机
		/// <summary>
		/// 最后更新主机
		///</summary>
		[EntityAttribute("LastHost",46,false)]
		public string LastHost{
			set {
				if(OnPropertyChanged(CNLastHost,_LastHost,value)){
					_LastHost=value;	
					SetFieldChanged(CNLastHost);
				}
			}
			get{
				return _LastHost;
			}
		}
		#endregion

		#region Field:LastUserId 最后更新用户ID
		/// <summary>
		/// 最后更新用户ID (级联更新:his.sys.users.Id)
		///</summary>
		[EntityAttribute("LastUserId",47,false)]
		public string LastUserId{
			// LastUserId is the final property, at attribute position 47, and like the other Last
			// columns it is stored only when a caller assigns it.
			set {
				if(OnPropertyChanged(CNLastUserId,_LastUserId,value)){
					_LastUserId=value;	
					SetFieldChanged(CNLastUserId);
				}
			}
			get{
				return _LastUserId;
			}
		}
		#endregion

		#endregion

	}
}

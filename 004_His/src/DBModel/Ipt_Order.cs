/*
 * Holds one inpatient order row as an EntityBase subclass and adds display helpers on top of it.
 * Each mapped property pairs a private backing field with a string name constant. That constant is
 * used three times: in the EntityAttribute on the property, and in the setter's two base-class
 * calls, OnPropertyChanged and then SetFieldChanged. A setter writes its field only when
 * OnPropertyChanged returns true. The read-only helpers AgeCaption, PrintGroup01, PrintGroup02,
 * OrderRemark, GroupRemark and ToString build text from the mapped values, mostly by branching on
 * OrderItemType. IsSelected, the four signature byte arrays and their position numbers are
 * auto-properties marked IsNotField and have no name constant.
 */
using System;
using EvtaVia;
using EvtaVia.ORM.Entitys;
 

namespace His.DBModel
{
	/// <summary>
	/// 住院医嘱 (实体类)
	/// </summary>
	public class Ipt_Order : EntityBase
	{
		
		#region 字段属性之外的扩展属性
		
		/// <summary>
		/// 是否被选中
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public bool IsSelected { get; set; } = true;
		
		/// <summary>
		/// 年龄
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public string AgeCaption
		{
			// Joins Age and AgeUnit with no separator: Age 3 and AgeUnit "月" give "3月". A null
			// AgeUnit formats as empty, so the result is just "3". With neither set the result is
			// "0", because Age is an int whose default is 0. The value is rebuilt on every read,
			// so it always follows the current Age and AgeUnit.
			get
			{
				return string.Format("{0}{1}", this.Age, this.AgeUnit);
			}
		}
		
		/// <summary>
		/// Produces a one-line patient label of bed, name, age, sex and inpatient number, separated
		/// by commas. With BedName "12", Age 45 and AgeUnit "岁", the text begins "12床," and its
		/// third part is "45岁". Null strings format as empty, so missing values leave adjacent
		/// commas rather than throwing.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0}床,{1},{2}{3},{4},{5}", this.BedName, this.PatName, this.Age, this.AgeUnit, this.SexName, this.IptNo);
		}
		
		/// <summary>
		/// 列印用分组1
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public string PrintGroup01
		{
			// Gives a print grouping key only for item type 2. Every other OrderItemType,
			// including the default 0, yields an empty string, so all such rows share one key.
			get
			{
				// The ?? turns a null Ext01 into "", so this getter never returns null on any
				// path.
				if (this.OrderItemType == 2)
					return this.Ext01 ?? "";
				return string.Empty;
			}
		}
		
		/// <summary>
		/// 列印用分组2
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public string PrintGroup02
		{
			// Uses the same type 2 gate as PrintGroup01, but returns Ext02 exactly as stored. A
			// type 2 row whose Ext02 is null therefore yields null here, while non-type-2 rows
			// yield an empty string.
			get
			{
				if (this.OrderItemType == 2)
					return this.Ext02;
				return string.Empty;
			}
		}
		
		/// <summary>
		/// 医嘱备注
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public string OrderRemark
		{
			// Builds the order line text. OrderItemType is checked in the order 1, 2, 6, and the
			// more of these it matches, the more detail appears. Any other value falls through to
			// ItemName alone, which is null when ItemName was never set.
			get
			{
				if (this.OrderItemType == 1)
				{
					// Type 1 gives name, dose with unit, usage and frequency code. For example,
					// ItemName "A", OnceDosage 0.50m, DosageUnit "g", UsageName "U" and
					// FrequencyCode "F" give "A 0.5g U F". The cast to float drops the trailing
					// zero that formatting the decimal directly would keep ("0.50"). float holds
					// only about seven significant digits, and the number is formatted with the
					// current culture's decimal separator.
					return string.Format("{0} {1}{2} {3} {4}", this.ItemName, (float)this.OnceDosage, this.DosageUnit, this.UsageName, this.FrequencyCode);
				}
				else if (this.OrderItemType == 2)
				{
					// Type 2 drops usage and frequency: the same values as above give "A 0.5g".
					return string.Format("{0} {1}{2}", this.ItemName, (float)this.OnceDosage, this.DosageUnit);
				}
				else if (this.OrderItemType == 6)
				{
					// Type 6 uses concatenation, where a null part becomes empty. ItemName "A"
					// with a null FrequencyCode gives "A " with a trailing space, and the dose is
					// not shown at all.
					return this.ItemName + " " + this.FrequencyCode;
				}
				// Every remaining type, including the default 0, shows just the item name.
				return this.ItemName;
			}
		}
		
		/// <summary>
		/// 医嘱分组备注
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public string GroupRemark
		{
			// Type 1 rows show usage and frequency code joined by one space, e.g. "U F". A type 1
			// row with both values null still returns " ". Every other type shows
			// OrderItemTypeName, with null turned into an empty string.
			get
			{
				if (this.OrderItemType == 1)
				{
					return this.UsageName + " " + this.FrequencyCode;
				}
				else
				{
					return this.OrderItemTypeName ?? "";
				}
			}
		}
		
		/// <summary>
		/// 开嘱医生签名
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public byte[] SignByDocAdd { get; set; }
		
		/// <summary>
		/// 医生开嘱签名显示位置
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public int SignByDocAddIndex { get; set; }
		
		/// <summary>
		/// 停嘱医生签名
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public byte[] SignByDocStop { get; set; }
		
		/// <summary>
		/// 医生停嘱签名显示位置
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public int SignByDocStopIndex { get; set; }
		
		/// <summary>
		/// 开嘱护士签名
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public byte[] SignByNursAdd { get; set; }
		
		/// <summary>
		/// 护士开嘱签名显示位置
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public int SignByNursAddIndex { get; set; }
		
		/// <summary>
		/// 停嘱护士签名
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public byte[] SignByNursStop { get; set; }
		
		/// <summary>
		/// 护士停嘱签字位置
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public int SignByNursStopIndex { get; set; }
		
		#endregion
		
		#region 静态类 字段中文名称列表

		/// <summary>
		/// 医嘱ID
		/// </summary>
		public const string CNId = "Id";
		/// <summary>
		/// 机构ID
		/// </summary>
		public const string CNHosId = "HosId";
		/// <summary>
		/// 医嘱类型: 1-普通医嘱 2-领药医嘱
		/// </summary>
		public const string CNOrderType = "OrderType";
		/// <summary>
		/// 项目类型
		/// </summary>
		public const string CNOrderItemType = "OrderItemType";
		/// <summary>
		/// 项目类型名称
		/// </summary>
		public const string CNOrderItemTypeName = "OrderItemTypeName";
		/// <summary>
		/// 医嘱分类 1-长期医嘱 2-临时医嘱
		/// </summary>
		public const string CNOrderCategory = "OrderCategory";
		/// <summary>
		/// 医嘱分类名称
		/// </summary>
		public const string CNOrderCategoryName = "OrderCategoryName";
		/// <summary>
		/// 医嘱状态：0-录入 1-已审核 2-已提交 3-已执行 4-开始停嘱 5-计划停嘱 6-临时停嘱
		/// </summary>
		public const string CNOrderStatus = "OrderStatus";
		/// <summary>
		/// 医嘱状态名称
		/// </summary>
		public const string CNOrderStatusName = "OrderStatusName";
		/// <summary>
		/// 医嘱时间
		/// </summary>
		public const string CNOrderTime = "OrderTime";
		/// <summary>
		/// 科室ID
		/// </summary>
		public const string CNDeptId = "DeptId";
		/// <summary>
		/// 科室名称
		/// </summary>
		public const string CNDeptName = "DeptName";
		/// <summary>
		/// 病区ID
		/// </summary>
		public const string CNWardId = "WardId";
		/// <summary>
		/// 病区名称
		/// </summary>
		public const string CNWardName = "WardName";
		/// <summary>
		/// 住院病历ID
		/// </summary>
		public const string CNIptMainId = "IptMainId";
		/// <summary>
		/// 住院号
		/// </summary>
		public const string CNIptNo = "IptNo";
		/// <summary>
		/// 床位ID
		/// </summary>
		public const string CNBedId = "BedId";
		/// <summary>
		/// 床位名称
		/// </summary>
		public const string CNBedName = "BedName";
		/// <summary>
		/// 病人姓名
		/// </summary>
		public const string CNPatName = "PatName";
		/// <summary>
		/// 性别名称
		/// </summary>
		public const string CNSexName = "SexName";
		/// <summary>
		/// 年龄
		/// </summary>
		public const string CNAge = "Age";
		/// <summary>
		/// 年龄单位: 岁 天 小时 月
		/// </summary>
		public const string CNAgeUnit = "AgeUnit";
		/// <summary>
		/// 医嘱标题
		/// </summary>
		public const string CNOrderCaption = "OrderCaption";
		/// <summary>
		/// 医嘱备注,贴在标题下方。避免选择项目时的重复输入
		/// </summary>
		public const string CNOrderNote = "OrderNote";
		/// <summary>
		/// 药组号。必然是药品医嘱
		/// </summary>
		public const string CNGroupNo = "GroupNo";
		/// <summary>
		/// 药组名。例如，注速:葡萄糖+NS
		/// </summary>
		public const string CNGroupText = "GroupText";
		/// <summary>
		/// 项目ID
		/// </summary>
		public const string CNItemId = "ItemId";
		/// <summary>
		/// 药品出库主单ID
		/// </summary>
		public const string CNStockMainId = "StockMainId";
		/// <summary>
		/// 项目内码
		/// </summary>
		public const string CNItemNo = "ItemNo";
		/// <summary>
		/// 项目编码
		/// </summary>
		public const string CNItemNoCust = "ItemNoCust";
		/// <summary>
		/// 项目名称
		/// </summary>
		public const string CNItemName = "ItemName";
		/// <summary>
		/// 费别ID
		/// </summary>
		public const string CNFeeTypeCode = "FeeTypeCode";
		/// <summary>
		/// 费别名称
		/// </summary>
		public const string CNFeeTypeName = "FeeTypeName";
		/// <summary>
		/// 剂型ID
		/// </summary>
		public const string CNDosageFormCode = "DosageFormCode";
		/// <summary>
		/// 剂型名称
		/// </summary>
		public const string CNDosageFormName = "DosageFormName";
		/// <summary>
		/// 生产厂商ID
		/// </summary>
		public const string CNFactoryId = "FactoryId";
		/// <summary>
		/// 生产厂商名称
		/// </summary>
		public const string CNFactoryName = "FactoryName";
		/// <summary>
		/// 药品规格
		/// </summary>
		public const string CNSpecs = "Specs";
		/// <summary>
		/// 单次剂量
		/// </summary>
		public const string CNOnceDosage = "OnceDosage";
		/// <summary>
		/// 最小单位剂量
		/// </summary>
		public const string CNMinDosage = "MinDosage";
		/// <summary>
		/// 单次剂量单位
		/// </summary>
		public const string CNDosageUnit = "DosageUnit";
		/// <summary>
		/// 单次计费数量
		/// </summary>
		public const string CNOnceCount = "OnceCount";
		/// <summary>
		/// 换算系数= 1个包装单位含最小单位的个数
		/// </summary>
		public const string CNPackCount = "PackCount";
		/// <summary>
		/// 包装单位
		/// </summary>
		public const string CNPackUnit = "PackUnit";
		/// <summary>
		/// 最小单位
		/// </summary>
		public const string CNMinUnit = "MinUnit";
		/// <summary>
		/// 是否为最小单位计价
		/// </summary>
		public const string CNIsMinUnit = "IsMinUnit";
		/// <summary>
		/// 开嘱售价
		/// </summary>
		public const string CNSellPrice = "SellPrice";
		/// <summary>
		/// 最小单位售价
		/// </summary>
		public const string CNSellPriceMin = "SellPriceMin";
		/// <summary>
		/// 首剂
		/// </summary>
		public const string CNFirstCount = "FirstCount";
		/// <summary>
		/// 尾剂
		/// </summary>
		public const string CNLastCount = "LastCount";
		/// <summary>
		/// 总数量
		/// </summary>
		public const string CNOrderCount = "OrderCount";
		/// <summary>
		/// 开嘱计价单位
		/// </summary>
		public const string CNOrderUnit = "OrderUnit";
		/// <summary>
		/// 用法ID
		/// </summary>
		public const string CNUsageCode = "UsageCode";
		/// <summary>
		/// 用法名称
		/// </summary>
		public const string CNUsageName = "UsageName";
		/// <summary>
		/// 执行频次ID
		/// </summary>
		public const string CNFrequencyCode = "FrequencyCode";
		/// <summary>
		/// 执行频次名称
		/// </summary>
		public const string CNFrequencyName = "FrequencyName";
		/// <summary>
		/// 液体流速
		/// </summary>
		public const string CNLiquidSpeed = "LiquidSpeed";
		/// <summary>
		/// 重整标志 由药物相互作用分析器进行标记
		/// </summary>
		public const string CNChildMark = "ChildMark";
		/// <summary>
		/// 计划停止时间
		/// </summary>
		public const string CNStopTimePlan = "StopTimePlan";
		/// <summary>
		/// 是否被复制(长期医嘱)
		/// </summary>
		public const string CNCopyMark = "CopyMark";
		/// <summary>
		/// 是否为被复制的新增医嘱
		/// </summary>
		public const string CNCopyNewMark = "CopyNewMark";
		/// <summary>
		/// 复制新增时间
		/// </summary>
		public const string CNCopyNewTime = "CopyNewTime";
		/// <summary>
		/// 复制新增护士ID
		/// </summary>
		public const string CNCopyNewNurseId = "CopyNewNurseId";
		/// <summary>
		/// 复制新增护士名字
		/// </summary>
		public const string CNCopyNewNurseName = "CopyNewNurseName";
		/// <summary>
		/// 标识是否为组合停止
		/// </summary>
		public const string CNStopAllMark = "StopAllMark";
		/// <summary>
		/// 是否停止
		/// </summary>
		public const string CNStopMark = "StopMark";
		/// <summary>
		/// 停嘱医生ID
		/// </summary>
		public const string CNStopDocId = "StopDocId";
		/// <summary>
		/// 停嘱医生
		/// </summary>
		public const string CNStopDocName = "StopDocName";
		/// <summary>
		/// 停止时间
		/// </summary>
		public const string CNStopTime = "StopTime";
		/// <summary>
		/// 是否被复制
		/// </summary>
		public const string CNCopyStopMark = "CopyStopMark";
		/// <summary>
		/// 复制停止护士ID
		/// </summary>
		public const string CNCopyStopNurseId = "CopyStopNurseId";
		/// <summary>
		/// 复制停止护士名字
		/// </summary>
		public const string CNCopyStopNurseName = "CopyStopNurseName";
		/// <summary>
		/// 是否被复制停止时间
		/// </summary>
		public const string CNCopyStopTime = "CopyStopTime";
		/// <summary>
		/// 是否被作废
		/// </summary>
		public const string CNCancelMark = "CancelMark";
		/// <summary>
		/// 被作废时间
		/// </summary>
		public const string CNCancelTime = "CancelTime";
		/// <summary>
		/// 被复制作废医嘱
		/// </summary>
		public const string CNCopyCancelMark = "CopyCancelMark";
		/// <summary>
		/// 复制作废护士ID
		/// </summary>
		public const string CNCopyCancelNurseId = "CopyCancelNurseId";
		/// <summary>
		/// 复制作废护士名字
		/// </summary>
		public const string CNCopyCancelNurseName = "CopyCancelNurseName";
		/// <summary>
		/// 复制作废时间
		/// </summary>
		public const string CNCopyCancelTime = "CopyCancelTime";
		/// <summary>
		/// 拆分总量
		/// </summary>
		public const string CNSplitTotal = "SplitTotal";
		/// <summary>
		/// 拆分标识
		/// </summary>
		public const string CNSplitTag = "SplitTag";
		/// <summary>
		/// 拆分结束
		/// </summary>
		public const string CNSplitEndMark = "SplitEndMark";
		/// <summary>
		/// 上次拆分执行时间, 标记以前的都不需要重新生成医嘱计划
		/// </summary>
		public const string CNSplitLastExecTime = "SplitLastExecTime";
		/// <summary>
		/// 上次拆分时间
		/// </summary>
		public const string CNSplitLastTime = "SplitLastTime";
		/// <summary>
		/// 拆分开始时间
		/// </summary>
		public const string CNSplitLastStartTime = "SplitLastStartTime";
		/// <summary>
		/// 拆分结束时间
		/// </summary>
		public const string CNSplitLastEndTime = "SplitLastEndTime";
		/// <summary>
		/// 拆分护士ID
		/// </summary>
		public const string CNSplitLastUserId = "SplitLastUserId";
		/// <summary>
		/// 拆分护士姓名
		/// </summary>
		public const string CNSplitLastUserName = "SplitLastUserName";
		/// <summary>
		/// 执行人ID
		/// </summary>
		public const string CNExecUserId = "ExecUserId";
		/// <summary>
		/// 执行人
		/// </summary>
		public const string CNExecUserName = "ExecUserName";
		/// <summary>
		/// 总执行数
		/// </summary>
		public const string CNExecTotal = "ExecTotal";
		/// <summary>
		/// 最后执行时间
		/// </summary>
		public const string CNExecLastTime = "ExecLastTime";
		/// <summary>
		/// 执行科室ID
		/// </summary>
		public const string CNExecDeptId = "ExecDeptId";
		/// <summary>
		/// 执行科室名称
		/// </summary>
		public const string CNExecDeptName = "ExecDeptName";
		/// <summary>
		/// 医嘱录入护士姓名
		/// </summary>
		public const string CNAddUserName = "AddUserName";
		/// <summary>
		/// 排序号
		/// </summary>
		public const string CNSortNo = "SortNo";
		/// <summary>
		/// 0未打印 1已打印
		/// </summary>
		public const string CNPrintFlag = "PrintFlag";
		/// <summary>
		/// 备用01
		/// </summary>
		public const string CNExt01 = "Ext01";
		/// <summary>
		/// 备用02
		/// </summary>
		public const string CNExt02 = "Ext02";
		/// <summary>
		/// 备用03
		/// </summary>
		public const string CNExt03 = "Ext03";
		/// <summary>
		/// 备注
		/// </summary>
		public const string CNRemark = "Remark";
		/// <summary>
		/// 增加时间
		/// </summary>
		public const string CNAddTime = "AddTime";
		/// <summary>
		/// 增加人ID
		/// </summary>
		public const string CNAddUserId = "AddUserId";
		/// <summary>
		/// 增加机器名
		/// </summary>
		public const string CNAddHost = "AddHost";
		/// <summary>
		/// 最近修改时间
		/// </summary>
		public const string CNLastTime = "LastTime";
		/// <summary>
		/// 最近修改机器名
		/// </summary>
		public const string CNLastHost = "LastHost";
		/// <summary>
		/// 最近修改人ID
		/// </summary>
		public const string CNLastUserId = "LastUserId";
		
		#endregion
		
		#region 实体属性 成员变量
		
		/// <summary>
		/// Backing fields, declared in the same order as the name constants and the properties.
		/// Until assigned they hold type defaults: null for strings and nullable times, 0 for
		/// numbers and false for flags. OrderTime and AddTime are not nullable and hold
		/// DateTime.MinValue.
		/// </summary>
		private string _Id;
		private string _HosId;
		private int _OrderType;
		/// <summary>
		/// Read on every call by PrintGroup01, PrintGroup02, OrderRemark and GroupRemark. The
		/// values 1, 2 and 6 select their branches, and the default 0 takes each helper's fallback
		/// path.
		/// </summary>
		private int _OrderItemType;
		private string _OrderItemTypeName;
		private int _OrderCategory;
		private string _OrderCategoryName;
		/// <summary>
		/// Holds a status code as listed on OrderStatus. 0 is both the int default and the first
		/// listed code, so a row whose status was never assigned reads as that first status.
		/// </summary>
		private int _OrderStatus;
		private string _OrderStatusName;
		/// <summary>
		/// Not nullable, unlike the stop, copy, split and execution times further down. An order
		/// time that was never set reads as DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _OrderTime;
		private string _DeptId;
		private string _DeptName;
		private string _WardId;
		private string _WardName;
		private string _IptMainId;
		private string _IptNo;
		private string _BedId;
		private string _BedName;
		private string _PatName;
		private string _SexName;
		/// <summary>
		/// An int, so a fractional age cannot be stored. AgeUnit gives the scale instead, and
		/// AgeCaption and ToString print the two side by side.
		/// </summary>
		private int _Age;
		private string _AgeUnit;
		private string _OrderCaption;
		private string _OrderNote;
		private string _GroupNo;
		private string _GroupText;
		private string _ItemId;
		private string _StockMainId;
		private string _ItemNo;
		private string _ItemNoCust;
		private string _ItemName;
		private string _FeeTypeCode;
		private string _FeeTypeName;
		private string _DosageFormCode;
		private string _DosageFormName;
		private string _FactoryId;
		private string _FactoryName;
		private string _Specs;
		/// <summary>
		/// Stored as decimal. It is converted to float only when OrderRemark formats it for item
		/// types 1 and 2.
		/// </summary>
		private decimal _OnceDosage;
		private decimal _MinDosage;
		private string _DosageUnit;
		private decimal _OnceCount;
		/// <summary>
		/// A whole number, unlike the decimal dose, count and total fields around it.
		/// </summary>
		private int _PackCount;
		private string _PackUnit;
		private string _MinUnit;
		private bool _IsMinUnit;
		private decimal _SellPrice;
		private decimal _SellPriceMin;
		private int _FirstCount;
		private int _LastCount;
		private int _OrderCount;
		private string _OrderUnit;
		private string _UsageCode;
		private string _UsageName;
		private string _FrequencyCode;
		private string _FrequencyName;
		private string _LiquidSpeed;
		private bool _ChildMark;
		/// <summary>
		/// First of the nullable DateTime fields. Null here means no time is recorded, a state the
		/// non-nullable OrderTime and AddTime fields cannot express.
		/// </summary>
		private DateTime? _StopTimePlan;
		private bool _CopyMark;
		private bool _CopyNewMark;
		private DateTime? _CopyNewTime;
		private string _CopyNewNurseId;
		private string _CopyNewNurseName;
		private bool _StopAllMark;
		private bool _StopMark;
		private string _StopDocId;
		private string _StopDocName;
		private DateTime? _StopTime;
		private bool _CopyStopMark;
		private string _CopyStopNurseId;
		private string _CopyStopNurseName;
		private DateTime? _CopyStopTime;
		private bool _CancelMark;
		private DateTime? _CancelTime;
		private bool _CopyCancelMark;
		private string _CopyCancelNurseId;
		private string _CopyCancelNurseName;
		private DateTime? _CopyCancelTime;
		private decimal _SplitTotal;
		private string _SplitTag;
		private bool _SplitEndMark;
		private DateTime? _SplitLastExecTime;
		private DateTime? _SplitLastTime;
		private DateTime? _SplitLastStartTime;
		private DateTime? _SplitLastEndTime;
		private string _SplitLastUserId;
		private string _SplitLastUserName;
		private string _ExecUserId;
		private string _ExecUserName;
		private decimal _ExecTotal;
		private DateTime? _ExecLastTime;
		private string _ExecDeptId;
		private string _ExecDeptName;
		private string _AddUserName;
		private int _SortNo;
		private int _PrintFlag;
		/// <summary>
		/// Ext01 and Ext02 double as print grouping keys for type 2 rows, through PrintGroup01 and
		/// PrintGroup02. No member in this class reads Ext03.
		/// </summary>
		private string _Ext01;
		private string _Ext02;
		private string _Ext03;
		private string _Remark;
		/// <summary>
		/// AddTime is non-nullable like OrderTime. LastTime below is nullable, so a row that was
		/// never modified can keep LastTime null.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		#endregion
		
		#region 实体属性定义

		/// <summary>
		/// 医嘱ID
		/// </summary>
		[EntityAttribute(CNId, 0, true, IsPrimaryKey=true)]
		public string Id
		{
			// Id is the only property whose EntityAttribute sets IsPrimaryKey. Its second
			// attribute argument, 0, starts a sequence that runs without gaps to 106 across every
			// mapped property in declaration order.
			get
			{
				return this._Id;
			}
			// Every mapped setter in this class has this shape. It calls OnPropertyChanged with
			// the name constant, the current field value and the incoming value. If that returns
			// false, the setter leaves the field alone and skips SetFieldChanged. Otherwise it
			// stores the value and then records the name with SetFieldChanged.
			set
			{
				// The early return means a rejected value changes neither the field nor the
				// changed-field record.
				if (!this.OnPropertyChanged(Ipt_Order.CNId, this._Id,value))
					return;
				this._Id = value;
				// Reached only after the store, so SetFieldChanged runs only for values
				// OnPropertyChanged accepted. The constant passed here is the same one named in
				// the attribute, which keeps the attribute and both calls in agreement.
				this.SetFieldChanged(Ipt_Order.CNId);
			}
		}
		/// <summary>
		/// 机构ID
		/// </summary>
		[EntityAttribute(CNHosId, 1, true)]
		public string HosId
		{
			get
			{
				return this._HosId;
			}
			// Passes the current and new values to OnPropertyChanged as strings, either of which
			// can be null; this class does no null or empty check of its own.
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNHosId, this._HosId,value))
					return;
				this._HosId = value;
				this.SetFieldChanged(Ipt_Order.CNHosId);
			}
		}
		/// <summary>
		/// 医嘱类型: 1-普通医嘱 2-领药医嘱
		/// </summary>
		[EntityAttribute(CNOrderType, 2, true)]
		public int OrderType
		{
			// The documented codes are 1 and 2, but this class does not check the value, so the
			// default 0 or any other int reaches OnPropertyChanged as given.
			get
			{
				return this._OrderType;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderType, this._OrderType,value))
					return;
				this._OrderType = value;
				this.SetFieldChanged(Ipt_Order.CNOrderType);
			}
		}
		/// <summary>
		/// 项目类型
		/// </summary>
		[EntityAttribute(CNOrderItemType, 3, true)]
		public int OrderItemType
		{
			// Changing this value changes what PrintGroup01, PrintGroup02, OrderRemark and
			// GroupRemark return, because they read it on each call and cache nothing.
			get
			{
				return this._OrderItemType;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderItemType, this._OrderItemType,value))
					return;
				this._OrderItemType = value;
				this.SetFieldChanged(Ipt_Order.CNOrderItemType);
			}
		}
		/// <summary>
		/// 项目类型名称
		/// </summary>
		[EntityAttribute(CNOrderItemTypeName, 4, false)]
		public string OrderItemTypeName
		{
			// Read by GroupRemark for every type except 1. This setter does not derive it from
			// OrderItemType, so the code and the name change independently.
			get
			{
				return this._OrderItemTypeName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderItemTypeName, this._OrderItemTypeName,value))
					return;
				this._OrderItemTypeName = value;
				this.SetFieldChanged(Ipt_Order.CNOrderItemTypeName);
			}
		}
		/// <summary>
		/// 医嘱分类 1-长期医嘱 2-临时医嘱
		/// </summary>
		[EntityAttribute(CNOrderCategory, 5, true)]
		public int OrderCategory
		{
			// Codes 1 and 2 per the description, stored as int with no range check here.
			// OrderCategoryName is a separate field that this setter leaves untouched.
			get
			{
				return this._OrderCategory;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderCategory, this._OrderCategory,value))
					return;
				this._OrderCategory = value;
				this.SetFieldChanged(Ipt_Order.CNOrderCategory);
			}
		}
		/// <summary>
		/// 医嘱分类名称
		/// </summary>
		[EntityAttribute(CNOrderCategoryName, 6, false)]
		public string OrderCategoryName
		{
			get
			{
				return this._OrderCategoryName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderCategoryName, this._OrderCategoryName,value))
					return;
				this._OrderCategoryName = value;
				this.SetFieldChanged(Ipt_Order.CNOrderCategoryName);
			}
		}
		/// <summary>
		/// 医嘱状态：0-录入 1-已审核 2-已提交 3-已执行 4-开始停嘱 5-计划停嘱 6-临时停嘱
		/// </summary>
		[EntityAttribute(CNOrderStatus, 7, true)]
		public int OrderStatus
		{
			// Holds codes 0 to 6 as described. OrderStatusName is stored separately and this
			// setter does not update it, so the two agree only if the caller assigns both.
			get
			{
				return this._OrderStatus;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderStatus, this._OrderStatus,value))
					return;
				this._OrderStatus = value;
				this.SetFieldChanged(Ipt_Order.CNOrderStatus);
			}
		}
		/// <summary>
		/// 医嘱状态名称
		/// </summary>
		[EntityAttribute(CNOrderStatusName, 8, true)]
		public string OrderStatusName
		{
			get
			{
				return this._OrderStatusName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderStatusName, this._OrderStatusName,value))
					return;
				this._OrderStatusName = value;
				this.SetFieldChanged(Ipt_Order.CNOrderStatusName);
			}
		}
		/// <summary>
		/// 医嘱时间
		/// </summary>
		[EntityAttribute(CNOrderTime, 9, true)]
		public DateTime OrderTime
		{
			// The setter always hands OnPropertyChanged a real DateTime. The nullable time setters
			// such as StopTime can pass null instead.
			get
			{
				return this._OrderTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderTime, this._OrderTime,value))
					return;
				this._OrderTime = value;
				this.SetFieldChanged(Ipt_Order.CNOrderTime);
			}
		}
		/// <summary>
		/// 科室ID
		/// </summary>
		[EntityAttribute(CNDeptId, 10, true)]
		public string DeptId
		{
			get
			{
				return this._DeptId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNDeptId, this._DeptId,value))
					return;
				this._DeptId = value;
				this.SetFieldChanged(Ipt_Order.CNDeptId);
			}
		}
		/// <summary>
		/// 科室名称
		/// </summary>
		[EntityAttribute(CNDeptName, 11, true)]
		public string DeptName
		{
			get
			{
				return this._DeptName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNDeptName, this._DeptName,value))
					return;
				this._DeptName = value;
				this.SetFieldChanged(Ipt_Order.CNDeptName);
			}
		}
		/// <summary>
		/// 病区ID
		/// </summary>
		[EntityAttribute(CNWardId, 12, true)]
		public string WardId
		{
			get
			{
				return this._WardId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNWardId, this._WardId,value))
					return;
				this._WardId = value;
				this.SetFieldChanged(Ipt_Order.CNWardId);
			}
		}
		/// <summary>
		/// 病区名称
		/// </summary>
		[EntityAttribute(CNWardName, 13, false)]
		public string WardName
		{
			get
			{
				return this._WardName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNWardName, this._WardName,value))
					return;
				this._WardName = value;
				this.SetFieldChanged(Ipt_Order.CNWardName);
			}
		}
		/// <summary>
		/// 住院病历ID
		/// </summary>
		[EntityAttribute(CNIptMainId, 14, true)]
		public string IptMainId
		{
			get
			{
				return this._IptMainId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNIptMainId, this._IptMainId,value))
					return;
				this._IptMainId = value;
				this.SetFieldChanged(Ipt_Order.CNIptMainId);
			}
		}
		/// <summary>
		/// 住院号
		/// </summary>
		[EntityAttribute(CNIptNo, 15, true)]
		public string IptNo
		{
			// Printed as the final part of the ToString label.
			get
			{
				return this._IptNo;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNIptNo, this._IptNo,value))
					return;
				this._IptNo = value;
				this.SetFieldChanged(Ipt_Order.CNIptNo);
			}
		}
		/// <summary>
		/// 床位ID
		/// </summary>
		[EntityAttribute(CNBedId, 16, false)]
		public string BedId
		{
			get
			{
				return this._BedId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNBedId, this._BedId,value))
					return;
				this._BedId = value;
				this.SetFieldChanged(Ipt_Order.CNBedId);
			}
		}
		/// <summary>
		/// 床位名称
		/// </summary>
		[EntityAttribute(CNBedName, 17, false)]
		public string BedName
		{
			// Read by ToString, which appends 床 directly after this value.
			get
			{
				return this._BedName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNBedName, this._BedName,value))
					return;
				this._BedName = value;
				this.SetFieldChanged(Ipt_Order.CNBedName);
			}
		}
		/// <summary>
		/// 病人姓名
		/// </summary>
		[EntityAttribute(CNPatName, 18, false)]
		public string PatName
		{
			// Printed by ToString as the second comma-separated part of the label.
			get
			{
				return this._PatName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNPatName, this._PatName,value))
					return;
				this._PatName = value;
				this.SetFieldChanged(Ipt_Order.CNPatName);
			}
		}
		/// <summary>
		/// 性别名称
		/// </summary>
		[EntityAttribute(CNSexName, 19, false)]
		public string SexName
		{
			// Printed by ToString as the fourth part, between the age and IptNo.
			get
			{
				return this._SexName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSexName, this._SexName,value))
					return;
				this._SexName = value;
				this.SetFieldChanged(Ipt_Order.CNSexName);
			}
		}
		/// <summary>
		/// 年龄
		/// </summary>
		[EntityAttribute(CNAge, 20, true)]
		public int Age
		{
			// Read by both AgeCaption and ToString; each places AgeUnit directly after it with no
			// space.
			get
			{
				return this._Age;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNAge, this._Age,value))
					return;
				this._Age = value;
				this.SetFieldChanged(Ipt_Order.CNAge);
			}
		}
		/// <summary>
		/// 年龄单位: 岁 天 小时 月
		/// </summary>
		[EntityAttribute(CNAgeUnit, 21, true)]
		public string AgeUnit
		{
			// A null unit leaves AgeCaption and ToString showing the bare number.
			get
			{
				return this._AgeUnit;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNAgeUnit, this._AgeUnit,value))
					return;
				this._AgeUnit = value;
				this.SetFieldChanged(Ipt_Order.CNAgeUnit);
			}
		}
		/// <summary>
		/// 医嘱标题
		/// </summary>
		[EntityAttribute(CNOrderCaption, 22, true)]
		public string OrderCaption
		{
			get
			{
				return this._OrderCaption;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderCaption, this._OrderCaption,value))
					return;
				this._OrderCaption = value;
				this.SetFieldChanged(Ipt_Order.CNOrderCaption);
			}
		}
		/// <summary>
		/// 医嘱备注,贴在标题下方。避免选择项目时的重复输入
		/// </summary>
		[EntityAttribute(CNOrderNote, 23, false)]
		public string OrderNote
		{
			get
			{
				return this._OrderNote;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderNote, this._OrderNote,value))
					return;
				this._OrderNote = value;
				this.SetFieldChanged(Ipt_Order.CNOrderNote);
			}
		}
		/// <summary>
		/// 药组号。必然是药品医嘱
		/// </summary>
		[EntityAttribute(CNGroupNo, 24, false)]
		public string GroupNo
		{
			get
			{
				return this._GroupNo;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNGroupNo, this._GroupNo,value))
					return;
				this._GroupNo = value;
				this.SetFieldChanged(Ipt_Order.CNGroupNo);
			}
		}
		/// <summary>
		/// 药组名。例如，注速:葡萄糖+NS
		/// </summary>
		[EntityAttribute(CNGroupText, 25, false)]
		public string GroupText
		{
			get
			{
				return this._GroupText;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNGroupText, this._GroupText,value))
					return;
				this._GroupText = value;
				this.SetFieldChanged(Ipt_Order.CNGroupText);
			}
		}
		/// <summary>
		/// 项目ID
		/// </summary>
		[EntityAttribute(CNItemId, 26, false)]
		public string ItemId
		{
			get
			{
				return this._ItemId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNItemId, this._ItemId,value))
					return;
				this._ItemId = value;
				this.SetFieldChanged(Ipt_Order.CNItemId);
			}
		}
		/// <summary>
		/// 药品出库主单ID
		/// </summary>
		[EntityAttribute(CNStockMainId, 27, false)]
		public string StockMainId
		{
			get
			{
				return this._StockMainId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNStockMainId, this._StockMainId,value))
					return;
				this._StockMainId = value;
				this.SetFieldChanged(Ipt_Order.CNStockMainId);
			}
		}
		/// <summary>
		/// 项目内码
		/// </summary>
		[EntityAttribute(CNItemNo, 28, false)]
		public string ItemNo
		{
			get
			{
				return this._ItemNo;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNItemNo, this._ItemNo,value))
					return;
				this._ItemNo = value;
				this.SetFieldChanged(Ipt_Order.CNItemNo);
			}
		}
		/// <summary>
		/// 项目编码
		/// </summary>
		[EntityAttribute(CNItemNoCust, 29, false)]
		public string ItemNoCust
		{
			get
			{
				return this._ItemNoCust;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNItemNoCust, this._ItemNoCust,value))
					return;
				this._ItemNoCust = value;
				this.SetFieldChanged(Ipt_Order.CNItemNoCust);
			}
		}
		/// <summary>
		/// 项目名称
		/// </summary>
		[EntityAttribute(CNItemName, 30, false)]
		public string ItemName
		{
			// Read by OrderRemark for every item type. The fallback branch returns it alone, so a
			// row with no name and an unlisted type yields null there.
			get
			{
				return this._ItemName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNItemName, this._ItemName,value))
					return;
				this._ItemName = value;
				this.SetFieldChanged(Ipt_Order.CNItemName);
			}
		}
		/// <summary>
		/// 费别ID
		/// </summary>
		[EntityAttribute(CNFeeTypeCode, 31, true)]
		public string FeeTypeCode
		{
			get
			{
				return this._FeeTypeCode;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNFeeTypeCode, this._FeeTypeCode,value))
					return;
				this._FeeTypeCode = value;
				this.SetFieldChanged(Ipt_Order.CNFeeTypeCode);
			}
		}
		/// <summary>
		/// 费别名称
		/// </summary>
		[EntityAttribute(CNFeeTypeName, 32, false)]
		public string FeeTypeName
		{
			get
			{
				return this._FeeTypeName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNFeeTypeName, this._FeeTypeName,value))
					return;
				this._FeeTypeName = value;
				this.SetFieldChanged(Ipt_Order.CNFeeTypeName);
			}
		}
		/// <summary>
		/// 剂型ID
		/// </summary>
		[EntityAttribute(CNDosageFormCode, 33, false)]
		public string DosageFormCode
		{
			get
			{
				return this._DosageFormCode;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNDosageFormCode, this._DosageFormCode,value))
					return;
				this._DosageFormCode = value;
				this.SetFieldChanged(Ipt_Order.CNDosageFormCode);
			}
		}
		/// <summary>
		/// 剂型名称
		/// </summary>
		[EntityAttribute(CNDosageFormName, 34, false)]
		public string DosageFormName
		{
			get
			{
				return this._DosageFormName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNDosageFormName, this._DosageFormName,value))
					return;
				this._DosageFormName = value;
				this.SetFieldChanged(Ipt_Order.CNDosageFormName);
			}
		}
		/// <summary>
		/// 生产厂商ID
		/// </summary>
		[EntityAttribute(CNFactoryId, 35, false)]
		public string FactoryId
		{
			get
			{
				return this._FactoryId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNFactoryId, this._FactoryId,value))
					return;
				this._FactoryId = value;
				this.SetFieldChanged(Ipt_Order.CNFactoryId);
			}
		}
		/// <summary>
		/// 生产厂商名称
		/// </summary>
		[EntityAttribute(CNFactoryName, 36, false)]
		public string FactoryName
		{
			get
			{
				return this._FactoryName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNFactoryName, this._FactoryName,value))
					return;
				this._FactoryName = value;
				this.SetFieldChanged(Ipt_Order.CNFactoryName);
			}
		}
		/// <summary>
		/// 药品规格
		/// </summary>
		[EntityAttribute(CNSpecs, 37, false)]
		public string Specs
		{
			get
			{
				return this._Specs;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSpecs, this._Specs,value))
					return;
				this._Specs = value;
				this.SetFieldChanged(Ipt_Order.CNSpecs);
			}
		}
		/// <summary>
		/// 单次剂量
		/// </summary>
		[EntityAttribute(CNOnceDosage, 38, true)]
		public decimal OnceDosage
		{
			// OrderRemark converts this value to float before formatting for item types 1 and 2.
			// Type 6 and all other types do not show it.
			get
			{
				return this._OnceDosage;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOnceDosage, this._OnceDosage,value))
					return;
				this._OnceDosage = value;
				this.SetFieldChanged(Ipt_Order.CNOnceDosage);
			}
		}
		/// <summary>
		/// 最小单位剂量
		/// </summary>
		[EntityAttribute(CNMinDosage, 39, true)]
		public decimal MinDosage
		{
			get
			{
				return this._MinDosage;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNMinDosage, this._MinDosage,value))
					return;
				this._MinDosage = value;
				this.SetFieldChanged(Ipt_Order.CNMinDosage);
			}
		}
		/// <summary>
		/// 单次剂量单位
		/// </summary>
		[EntityAttribute(CNDosageUnit, 40, false)]
		public string DosageUnit
		{
			// OrderRemark places this directly after the dose with no space, as in "0.5g". A null
			// unit leaves the bare number.
			get
			{
				return this._DosageUnit;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNDosageUnit, this._DosageUnit,value))
					return;
				this._DosageUnit = value;
				this.SetFieldChanged(Ipt_Order.CNDosageUnit);
			}
		}
		/// <summary>
		/// 单次计费数量
		/// </summary>
		[EntityAttribute(CNOnceCount, 41, true)]
		public decimal OnceCount
		{
			get
			{
				return this._OnceCount;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOnceCount, this._OnceCount,value))
					return;
				this._OnceCount = value;
				this.SetFieldChanged(Ipt_Order.CNOnceCount);
			}
		}
		/// <summary>
		/// 换算系数= 1个包装单位含最小单位的个数
		/// </summary>
		[EntityAttribute(CNPackCount, 42, true)]
		public int PackCount
		{
			// Per its description, one pack unit contains this many minimum units: with PackCount
			// 10, two packs equal 20 minimum units. No member here performs that conversion.
			get
			{
				return this._PackCount;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNPackCount, this._PackCount,value))
					return;
				this._PackCount = value;
				this.SetFieldChanged(Ipt_Order.CNPackCount);
			}
		}
		/// <summary>
		/// 包装单位
		/// </summary>
		[EntityAttribute(CNPackUnit, 43, false)]
		public string PackUnit
		{
			get
			{
				return this._PackUnit;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNPackUnit, this._PackUnit,value))
					return;
				this._PackUnit = value;
				this.SetFieldChanged(Ipt_Order.CNPackUnit);
			}
		}
		/// <summary>
		/// 最小单位
		/// </summary>
		[EntityAttribute(CNMinUnit, 44, false)]
		public string MinUnit
		{
			get
			{
				return this._MinUnit;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNMinUnit, this._MinUnit,value))
					return;
				this._MinUnit = value;
				this.SetFieldChanged(Ipt_Order.CNMinUnit);
			}
		}
		/// <summary>
		/// 是否为最小单位计价
		/// </summary>
		[EntityAttribute(CNIsMinUnit, 45, true)]
		public bool IsMinUnit
		{
			// A flag beside PackUnit and MinUnit. SellPrice and SellPriceMin are separate stored
			// decimals, and nothing in this class derives one from the other.
			get
			{
				return this._IsMinUnit;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNIsMinUnit, this._IsMinUnit,value))
					return;
				this._IsMinUnit = value;
				this.SetFieldChanged(Ipt_Order.CNIsMinUnit);
			}
		}
		/// <summary>
		/// 开嘱售价
		/// </summary>
		[EntityAttribute(CNSellPrice, 46, true)]
		public decimal SellPrice
		{
			get
			{
				return this._SellPrice;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSellPrice, this._SellPrice,value))
					return;
				this._SellPrice = value;
				this.SetFieldChanged(Ipt_Order.CNSellPrice);
			}
		}
		/// <summary>
		/// 最小单位售价
		/// </summary>
		[EntityAttribute(CNSellPriceMin, 47, true)]
		public decimal SellPriceMin
		{
			get
			{
				return this._SellPriceMin;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSellPriceMin, this._SellPriceMin,value))
					return;
				this._SellPriceMin = value;
				this.SetFieldChanged(Ipt_Order.CNSellPriceMin);
			}
		}
		/// <summary>
		/// 首剂
		/// </summary>
		[EntityAttribute(CNFirstCount, 48, true)]
		public int FirstCount
		{
			// FirstCount, LastCount and OrderCount are ints, while OnceCount, SplitTotal and
			// ExecTotal are decimals. This class does not relate the three int counts to one
			// another.
			get
			{
				return this._FirstCount;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNFirstCount, this._FirstCount,value))
					return;
				this._FirstCount = value;
				this.SetFieldChanged(Ipt_Order.CNFirstCount);
			}
		}
		/// <summary>
		/// 尾剂
		/// </summary>
		[EntityAttribute(CNLastCount, 49, true)]
		public int LastCount
		{
			get
			{
				return this._LastCount;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNLastCount, this._LastCount,value))
					return;
				this._LastCount = value;
				this.SetFieldChanged(Ipt_Order.CNLastCount);
			}
		}
		/// <summary>
		/// 总数量
		/// </summary>
		[EntityAttribute(CNOrderCount, 50, true)]
		public int OrderCount
		{
			get
			{
				return this._OrderCount;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderCount, this._OrderCount,value))
					return;
				this._OrderCount = value;
				this.SetFieldChanged(Ipt_Order.CNOrderCount);
			}
		}
		/// <summary>
		/// 开嘱计价单位
		/// </summary>
		[EntityAttribute(CNOrderUnit, 51, false)]
		public string OrderUnit
		{
			get
			{
				return this._OrderUnit;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNOrderUnit, this._OrderUnit,value))
					return;
				this._OrderUnit = value;
				this.SetFieldChanged(Ipt_Order.CNOrderUnit);
			}
		}
		/// <summary>
		/// 用法ID
		/// </summary>
		[EntityAttribute(CNUsageCode, 52, false)]
		public string UsageCode
		{
			get
			{
				return this._UsageCode;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNUsageCode, this._UsageCode,value))
					return;
				this._UsageCode = value;
				this.SetFieldChanged(Ipt_Order.CNUsageCode);
			}
		}
		/// <summary>
		/// 用法名称
		/// </summary>
		[EntityAttribute(CNUsageName, 53, false)]
		public string UsageName
		{
			// Shown only for item type 1, by both OrderRemark and GroupRemark.
			get
			{
				return this._UsageName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNUsageName, this._UsageName,value))
					return;
				this._UsageName = value;
				this.SetFieldChanged(Ipt_Order.CNUsageName);
			}
		}
		/// <summary>
		/// 执行频次ID
		/// </summary>
		[EntityAttribute(CNFrequencyCode, 54, false)]
		public string FrequencyCode
		{
			// OrderRemark and GroupRemark show this code, not FrequencyName. OrderRemark uses it
			// for types 1 and 6, and GroupRemark for type 1.
			get
			{
				return this._FrequencyCode;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNFrequencyCode, this._FrequencyCode,value))
					return;
				this._FrequencyCode = value;
				this.SetFieldChanged(Ipt_Order.CNFrequencyCode);
			}
		}
		/// <summary>
		/// 执行频次名称
		/// </summary>
		[EntityAttribute(CNFrequencyName, 55, false)]
		public string FrequencyName
		{
			get
			{
				return this._FrequencyName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNFrequencyName, this._FrequencyName,value))
					return;
				this._FrequencyName = value;
				this.SetFieldChanged(Ipt_Order.CNFrequencyName);
			}
		}
		/// <summary>
		/// 液体流速
		/// </summary>
		[EntityAttribute(CNLiquidSpeed, 56, false)]
		public string LiquidSpeed
		{
			// Stored as free text rather than a number, so this class enforces no unit or range on
			// it.
			get
			{
				return this._LiquidSpeed;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNLiquidSpeed, this._LiquidSpeed,value))
					return;
				this._LiquidSpeed = value;
				this.SetFieldChanged(Ipt_Order.CNLiquidSpeed);
			}
		}
		/// <summary>
		/// 重整标志 由药物相互作用分析器进行标记
		/// </summary>
		[EntityAttribute(CNChildMark, 57, true)]
		public bool ChildMark
		{
			get
			{
				return this._ChildMark;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNChildMark, this._ChildMark,value))
					return;
				this._ChildMark = value;
				this.SetFieldChanged(Ipt_Order.CNChildMark);
			}
		}
		/// <summary>
		/// 计划停止时间
		/// </summary>
		[EntityAttribute(CNStopTimePlan, 58, false)]
		public DateTime? StopTimePlan
		{
			// Nullable; null means no planned stop time has been stored.
			get
			{
				return this._StopTimePlan;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNStopTimePlan, this._StopTimePlan,value))
					return;
				this._StopTimePlan = value;
				this.SetFieldChanged(Ipt_Order.CNStopTimePlan);
			}
		}
		/// <summary>
		/// 是否被复制(长期医嘱)
		/// </summary>
		[EntityAttribute(CNCopyMark, 59, true)]
		public bool CopyMark
		{
			get
			{
				return this._CopyMark;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyMark, this._CopyMark,value))
					return;
				this._CopyMark = value;
				this.SetFieldChanged(Ipt_Order.CNCopyMark);
			}
		}
		/// <summary>
		/// 是否为被复制的新增医嘱
		/// </summary>
		[EntityAttribute(CNCopyNewMark, 60, true)]
		public bool CopyNewMark
		{
			// CopyNewMark, CopyNewTime, CopyNewNurseId and CopyNewNurseName are each set on their
			// own. Setting the flag does not fill in the time or the nurse fields.
			get
			{
				return this._CopyNewMark;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyNewMark, this._CopyNewMark,value))
					return;
				this._CopyNewMark = value;
				this.SetFieldChanged(Ipt_Order.CNCopyNewMark);
			}
		}
		/// <summary>
		/// 复制新增时间
		/// </summary>
		[EntityAttribute(CNCopyNewTime, 61, false)]
		public DateTime? CopyNewTime
		{
			get
			{
				return this._CopyNewTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyNewTime, this._CopyNewTime,value))
					return;
				this._CopyNewTime = value;
				this.SetFieldChanged(Ipt_Order.CNCopyNewTime);
			}
		}
		/// <summary>
		/// 复制新增护士ID
		/// </summary>
		[EntityAttribute(CNCopyNewNurseId, 62, false)]
		public string CopyNewNurseId
		{
			get
			{
				return this._CopyNewNurseId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyNewNurseId, this._CopyNewNurseId,value))
					return;
				this._CopyNewNurseId = value;
				this.SetFieldChanged(Ipt_Order.CNCopyNewNurseId);
			}
		}
		/// <summary>
		/// 复制新增护士名字
		/// </summary>
		[EntityAttribute(CNCopyNewNurseName, 63, false)]
		public string CopyNewNurseName
		{
			get
			{
				return this._CopyNewNurseName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyNewNurseName, this._CopyNewNurseName,value))
					return;
				this._CopyNewNurseName = value;
				this.SetFieldChanged(Ipt_Order.CNCopyNewNurseName);
			}
		}
		/// <summary>
		/// 标识是否为组合停止
		/// </summary>
		[EntityAttribute(CNStopAllMark, 64, true)]
		public bool StopAllMark
		{
			get
			{
				return this._StopAllMark;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNStopAllMark, this._StopAllMark,value))
					return;
				this._StopAllMark = value;
				this.SetFieldChanged(Ipt_Order.CNStopAllMark);
			}
		}
		/// <summary>
		/// 是否停止
		/// </summary>
		[EntityAttribute(CNStopMark, 65, true)]
		public bool StopMark
		{
			// StopMark, StopTime, StopDocId and StopDocName are independent setters. This class
			// does not keep the flag and the time consistent with each other or with OrderStatus.
			get
			{
				return this._StopMark;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNStopMark, this._StopMark,value))
					return;
				this._StopMark = value;
				this.SetFieldChanged(Ipt_Order.CNStopMark);
			}
		}
		/// <summary>
		/// 停嘱医生ID
		/// </summary>
		[EntityAttribute(CNStopDocId, 66, false)]
		public string StopDocId
		{
			get
			{
				return this._StopDocId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNStopDocId, this._StopDocId,value))
					return;
				this._StopDocId = value;
				this.SetFieldChanged(Ipt_Order.CNStopDocId);
			}
		}
		/// <summary>
		/// 停嘱医生
		/// </summary>
		[EntityAttribute(CNStopDocName, 67, false)]
		public string StopDocName
		{
			get
			{
				return this._StopDocName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNStopDocName, this._StopDocName,value))
					return;
				this._StopDocName = value;
				this.SetFieldChanged(Ipt_Order.CNStopDocName);
			}
		}
		/// <summary>
		/// 停止时间
		/// </summary>
		[EntityAttribute(CNStopTime, 68, false)]
		public DateTime? StopTime
		{
			get
			{
				return this._StopTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNStopTime, this._StopTime,value))
					return;
				this._StopTime = value;
				this.SetFieldChanged(Ipt_Order.CNStopTime);
			}
		}
		/// <summary>
		/// 是否被复制
		/// </summary>
		[EntityAttribute(CNCopyStopMark, 69, true)]
		public bool CopyStopMark
		{
			// The copy groups for new, stop and cancel each have their own flag, nurse id, nurse
			// name and nullable time. Each is assigned one property at a time.
			get
			{
				return this._CopyStopMark;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyStopMark, this._CopyStopMark,value))
					return;
				this._CopyStopMark = value;
				this.SetFieldChanged(Ipt_Order.CNCopyStopMark);
			}
		}
		/// <summary>
		/// 复制停止护士ID
		/// </summary>
		[EntityAttribute(CNCopyStopNurseId, 70, false)]
		public string CopyStopNurseId
		{
			get
			{
				return this._CopyStopNurseId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyStopNurseId, this._CopyStopNurseId,value))
					return;
				this._CopyStopNurseId = value;
				this.SetFieldChanged(Ipt_Order.CNCopyStopNurseId);
			}
		}
		/// <summary>
		/// 复制停止护士名字
		/// </summary>
		[EntityAttribute(CNCopyStopNurseName, 71, false)]
		public string CopyStopNurseName
		{
			get
			{
				return this._CopyStopNurseName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyStopNurseName, this._CopyStopNurseName,value))
					return;
				this._CopyStopNurseName = value;
				this.SetFieldChanged(Ipt_Order.CNCopyStopNurseName);
			}
		}
		/// <summary>
		/// 是否被复制停止时间
		/// </summary>
		[EntityAttribute(CNCopyStopTime, 72, false)]
		public DateTime? CopyStopTime
		{
			get
			{
				return this._CopyStopTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyStopTime, this._CopyStopTime,value))
					return;
				this._CopyStopTime = value;
				this.SetFieldChanged(Ipt_Order.CNCopyStopTime);
			}
		}
		/// <summary>
		/// 是否被作废
		/// </summary>
		[EntityAttribute(CNCancelMark, 73, true)]
		public bool CancelMark
		{
			// Separate from OrderStatus and CancelTime. Setting this flag does not change either
			// of them.
			get
			{
				return this._CancelMark;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCancelMark, this._CancelMark,value))
					return;
				this._CancelMark = value;
				this.SetFieldChanged(Ipt_Order.CNCancelMark);
			}
		}
		/// <summary>
		/// 被作废时间
		/// </summary>
		[EntityAttribute(CNCancelTime, 74, false)]
		public DateTime? CancelTime
		{
			get
			{
				return this._CancelTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCancelTime, this._CancelTime,value))
					return;
				this._CancelTime = value;
				this.SetFieldChanged(Ipt_Order.CNCancelTime);
			}
		}
		/// <summary>
		/// 被复制作废医嘱
		/// </summary>
		[EntityAttribute(CNCopyCancelMark, 75, true)]
		public bool CopyCancelMark
		{
			get
			{
				return this._CopyCancelMark;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyCancelMark, this._CopyCancelMark,value))
					return;
				this._CopyCancelMark = value;
				this.SetFieldChanged(Ipt_Order.CNCopyCancelMark);
			}
		}
		/// <summary>
		/// 复制作废护士ID
		/// </summary>
		[EntityAttribute(CNCopyCancelNurseId, 76, false)]
		public string CopyCancelNurseId
		{
			get
			{
				return this._CopyCancelNurseId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyCancelNurseId, this._CopyCancelNurseId,value))
					return;
				this._CopyCancelNurseId = value;
				this.SetFieldChanged(Ipt_Order.CNCopyCancelNurseId);
			}
		}
		/// <summary>
		/// 复制作废护士名字
		/// </summary>
		[EntityAttribute(CNCopyCancelNurseName, 77, false)]
		public string CopyCancelNurseName
		{
			get
			{
				return this._CopyCancelNurseName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyCancelNurseName, this._CopyCancelNurseName,value))
					return;
				this._CopyCancelNurseName = value;
				this.SetFieldChanged(Ipt_Order.CNCopyCancelNurseName);
			}
		}
		/// <summary>
		/// 复制作废时间
		/// </summary>
		[EntityAttribute(CNCopyCancelTime, 78, false)]
		public DateTime? CopyCancelTime
		{
			get
			{
				return this._CopyCancelTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNCopyCancelTime, this._CopyCancelTime,value))
					return;
				this._CopyCancelTime = value;
				this.SetFieldChanged(Ipt_Order.CNCopyCancelTime);
			}
		}
		/// <summary>
		/// 拆分总量
		/// </summary>
		[EntityAttribute(CNSplitTotal, 79, true)]
		public decimal SplitTotal
		{
			// A decimal that starts at 0. This class does not compare it with ExecTotal or
			// OrderCount.
			get
			{
				return this._SplitTotal;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSplitTotal, this._SplitTotal,value))
					return;
				this._SplitTotal = value;
				this.SetFieldChanged(Ipt_Order.CNSplitTotal);
			}
		}
		/// <summary>
		/// 拆分标识
		/// </summary>
		[EntityAttribute(CNSplitTag, 80, false)]
		public string SplitTag
		{
			// A free-form string that is null until assigned; the class does not read it anywhere.
			get
			{
				return this._SplitTag;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSplitTag, this._SplitTag,value))
					return;
				this._SplitTag = value;
				this.SetFieldChanged(Ipt_Order.CNSplitTag);
			}
		}
		/// <summary>
		/// 拆分结束
		/// </summary>
		[EntityAttribute(CNSplitEndMark, 81, true)]
		public bool SplitEndMark
		{
			get
			{
				return this._SplitEndMark;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSplitEndMark, this._SplitEndMark,value))
					return;
				this._SplitEndMark = value;
				this.SetFieldChanged(Ipt_Order.CNSplitEndMark);
			}
		}
		/// <summary>
		/// 上次拆分执行时间, 标记以前的都不需要重新生成医嘱计划
		/// </summary>
		[EntityAttribute(CNSplitLastExecTime, 82, false)]
		public DateTime? SplitLastExecTime
		{
			// Nullable. Null means no split execution time has been recorded, which the
			// non-nullable DateTime fields cannot express.
			get
			{
				return this._SplitLastExecTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSplitLastExecTime, this._SplitLastExecTime,value))
					return;
				this._SplitLastExecTime = value;
				this.SetFieldChanged(Ipt_Order.CNSplitLastExecTime);
			}
		}
		/// <summary>
		/// 上次拆分时间
		/// </summary>
		[EntityAttribute(CNSplitLastTime, 83, false)]
		public DateTime? SplitLastTime
		{
			get
			{
				return this._SplitLastTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSplitLastTime, this._SplitLastTime,value))
					return;
				this._SplitLastTime = value;
				this.SetFieldChanged(Ipt_Order.CNSplitLastTime);
			}
		}
		/// <summary>
		/// 拆分开始时间
		/// </summary>
		[EntityAttribute(CNSplitLastStartTime, 84, false)]
		public DateTime? SplitLastStartTime
		{
			get
			{
				return this._SplitLastStartTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSplitLastStartTime, this._SplitLastStartTime,value))
					return;
				this._SplitLastStartTime = value;
				this.SetFieldChanged(Ipt_Order.CNSplitLastStartTime);
			}
		}
		/// <summary>
		/// 拆分结束时间
		/// </summary>
		[EntityAttribute(CNSplitLastEndTime, 85, false)]
		public DateTime? SplitLastEndTime
		{
			get
			{
				return this._SplitLastEndTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSplitLastEndTime, this._SplitLastEndTime,value))
					return;
				this._SplitLastEndTime = value;
				this.SetFieldChanged(Ipt_Order.CNSplitLastEndTime);
			}
		}
		/// <summary>
		/// 拆分护士ID
		/// </summary>
		[EntityAttribute(CNSplitLastUserId, 86, false)]
		public string SplitLastUserId
		{
			get
			{
				return this._SplitLastUserId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSplitLastUserId, this._SplitLastUserId,value))
					return;
				this._SplitLastUserId = value;
				this.SetFieldChanged(Ipt_Order.CNSplitLastUserId);
			}
		}
		/// <summary>
		/// 拆分护士姓名
		/// </summary>
		[EntityAttribute(CNSplitLastUserName, 87, false)]
		public string SplitLastUserName
		{
			get
			{
				return this._SplitLastUserName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSplitLastUserName, this._SplitLastUserName,value))
					return;
				this._SplitLastUserName = value;
				this.SetFieldChanged(Ipt_Order.CNSplitLastUserName);
			}
		}
		/// <summary>
		/// 执行人ID
		/// </summary>
		[EntityAttribute(CNExecUserId, 88, false)]
		public string ExecUserId
		{
			get
			{
				return this._ExecUserId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNExecUserId, this._ExecUserId,value))
					return;
				this._ExecUserId = value;
				this.SetFieldChanged(Ipt_Order.CNExecUserId);
			}
		}
		/// <summary>
		/// 执行人
		/// </summary>
		[EntityAttribute(CNExecUserName, 89, false)]
		public string ExecUserName
		{
			get
			{
				return this._ExecUserName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNExecUserName, this._ExecUserName,value))
					return;
				this._ExecUserName = value;
				this.SetFieldChanged(Ipt_Order.CNExecUserName);
			}
		}
		/// <summary>
		/// 总执行数
		/// </summary>
		[EntityAttribute(CNExecTotal, 90, true)]
		public decimal ExecTotal
		{
			// A decimal, so fractional totals can be stored. It starts at 0, and nothing in this
			// class increments it.
			get
			{
				return this._ExecTotal;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNExecTotal, this._ExecTotal,value))
					return;
				this._ExecTotal = value;
				this.SetFieldChanged(Ipt_Order.CNExecTotal);
			}
		}
		/// <summary>
		/// 最后执行时间
		/// </summary>
		[EntityAttribute(CNExecLastTime, 91, false)]
		public DateTime? ExecLastTime
		{
			get
			{
				return this._ExecLastTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNExecLastTime, this._ExecLastTime,value))
					return;
				this._ExecLastTime = value;
				this.SetFieldChanged(Ipt_Order.CNExecLastTime);
			}
		}
		/// <summary>
		/// 执行科室ID
		/// </summary>
		[EntityAttribute(CNExecDeptId, 92, true)]
		public string ExecDeptId
		{
			// The setter passes the value through without comparing it to DeptId; the ordering
			// department and the executing department are stored independently.
			get
			{
				return this._ExecDeptId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNExecDeptId, this._ExecDeptId,value))
					return;
				this._ExecDeptId = value;
				this.SetFieldChanged(Ipt_Order.CNExecDeptId);
			}
		}
		/// <summary>
		/// 执行科室名称
		/// </summary>
		[EntityAttribute(CNExecDeptName, 93, false)]
		public string ExecDeptName
		{
			get
			{
				return this._ExecDeptName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNExecDeptName, this._ExecDeptName,value))
					return;
				this._ExecDeptName = value;
				this.SetFieldChanged(Ipt_Order.CNExecDeptName);
			}
		}
		/// <summary>
		/// 医嘱录入护士姓名
		/// </summary>
		[EntityAttribute(CNAddUserName, 94, true)]
		public string AddUserName
		{
			// AddUserName and AddUserId are separate fields, and neither setter fills in the
			// other.
			get
			{
				return this._AddUserName;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNAddUserName, this._AddUserName,value))
					return;
				this._AddUserName = value;
				this.SetFieldChanged(Ipt_Order.CNAddUserName);
			}
		}
		/// <summary>
		/// 排序号
		/// </summary>
		[EntityAttribute(CNSortNo, 95, true)]
		public int SortNo
		{
			// An int that defaults to 0. No member in this class uses it, so any ordering by it
			// happens outside this entity.
			get
			{
				return this._SortNo;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNSortNo, this._SortNo,value))
					return;
				this._SortNo = value;
				this.SetFieldChanged(Ipt_Order.CNSortNo);
			}
		}
		/// <summary>
		/// 0未打印 1已打印
		/// </summary>
		[EntityAttribute(CNPrintFlag, 96, true)]
		public int PrintFlag
		{
			// The documented values are 0 and 1, but any int can be stored, since this class adds
			// no check.
			get
			{
				return this._PrintFlag;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNPrintFlag, this._PrintFlag,value))
					return;
				this._PrintFlag = value;
				this.SetFieldChanged(Ipt_Order.CNPrintFlag);
			}
		}
		/// <summary>
		/// 备用01
		/// </summary>
		[EntityAttribute(CNExt01, 97, false)]
		public string Ext01
		{
			// PrintGroup01 reads this for type 2 rows and turns null into an empty string there.
			get
			{
				return this._Ext01;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNExt01, this._Ext01,value))
					return;
				this._Ext01 = value;
				this.SetFieldChanged(Ipt_Order.CNExt01);
			}
		}
		/// <summary>
		/// 备用02
		/// </summary>
		[EntityAttribute(CNExt02, 98, false)]
		public string Ext02
		{
			// PrintGroup02 reads this for type 2 rows and returns it without replacing null.
			get
			{
				return this._Ext02;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNExt02, this._Ext02,value))
					return;
				this._Ext02 = value;
				this.SetFieldChanged(Ipt_Order.CNExt02);
			}
		}
		/// <summary>
		/// 备用03
		/// </summary>
		[EntityAttribute(CNExt03, 99, false)]
		public string Ext03
		{
			get
			{
				return this._Ext03;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNExt03, this._Ext03,value))
					return;
				this._Ext03 = value;
				this.SetFieldChanged(Ipt_Order.CNExt03);
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		[EntityAttribute(CNRemark, 100, false)]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNRemark, this._Remark,value))
					return;
				this._Remark = value;
				this.SetFieldChanged(Ipt_Order.CNRemark);
			}
		}
		/// <summary>
		/// 增加时间
		/// </summary>
		[EntityAttribute(CNAddTime, 101, true)]
		public DateTime AddTime
		{
			// Non-nullable; an AddTime that was never set reads as DateTime.MinValue.
			get
			{
				return this._AddTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNAddTime, this._AddTime,value))
					return;
				this._AddTime = value;
				this.SetFieldChanged(Ipt_Order.CNAddTime);
			}
		}
		/// <summary>
		/// 增加人ID
		/// </summary>
		[EntityAttribute(CNAddUserId, 102, false)]
		public string AddUserId
		{
			get
			{
				return this._AddUserId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNAddUserId, this._AddUserId,value))
					return;
				this._AddUserId = value;
				this.SetFieldChanged(Ipt_Order.CNAddUserId);
			}
		}
		/// <summary>
		/// 增加机器名
		/// </summary>
		[EntityAttribute(CNAddHost, 103, false)]
		public string AddHost
		{
			get
			{
				return this._AddHost;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNAddHost, this._AddHost,value))
					return;
				this._AddHost = value;
				this.SetFieldChanged(Ipt_Order.CNAddHost);
			}
		}
		/// <summary>
		/// 最近修改时间
		/// </summary>
		[EntityAttribute(CNLastTime, 104, false)]
		public DateTime? LastTime
		{
			// Nullable, unlike AddTime. LastHost and LastUserId sit beside it, and each is set on
			// its own.
			get
			{
				return this._LastTime;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNLastTime, this._LastTime,value))
					return;
				this._LastTime = value;
				this.SetFieldChanged(Ipt_Order.CNLastTime);
			}
		}
		/// <summary>
		/// 最近修改机器名
		/// </summary>
		[EntityAttribute(CNLastHost, 105, false)]
		public string LastHost
		{
			get
			{
				return this._LastHost;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNLastHost, this._LastHost,value))
					return;
				this._LastHost = value;
				this.SetFieldChanged(Ipt_Order.CNLastHost);
			}
		}
		/// <summary>
		/// 最近修改人ID
		/// </summary>
		[EntityAttribute(CNLastUserId, 106, false)]
		public string LastUserId
		{
			// Last mapped property. Its second attribute argument, 106, closes the sequence that
			// Id starts at 0, and its name constant is the final one in the list above.
			get
			{
				return this._LastUserId;
			}
			set
			{
				if (!this.OnPropertyChanged(Ipt_Order.CNLastUserId, this._LastUserId,value))
					return;
				this._LastUserId = value;
				this.SetFieldChanged(Ipt_Order.CNLastUserId);
			}
		}
		#endregion
	}
}

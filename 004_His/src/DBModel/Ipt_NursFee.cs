/*
 * Defines the entity for one inpatient nursing-fee row, mapped column by column through the Entity
 * attribute from EvtaVia.ORM.Entitys. Each mapped property stores a new value in its private field
 * only after EntityBase.OnPropertyChanged accepts it, and then passes the column name to
 * SetFieldChanged. The CN constants give that one column-name string to the attribute and to both
 * base calls. A few extra members are flagged IsNotField and are not mapped. They hold selection
 * and execution state, plus a computed age caption.
 */
using System;

using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// Holds 61 mapped columns, with attribute ordinals running from 0 to 60 in declaration order,
	/// plus three members marked IsNotField. Adding a column takes a new CN constant, a backing
	/// field, and a property with the next ordinal that uses the same setter pattern as the others.
	/// </summary>
	public class Ipt_NursFee : EntityBase
	{
		#region Constructor
		/// <summary>
		/// The constructor does nothing, so a new instance starts with CLR defaults: null strings
		/// and nullable times, 0 for ints and decimals, false for flags, and DateTime.MinValue for
		/// FeeTime and AddTime. No setter runs here, so SetFieldChanged is not called for any
		/// column.
		/// </summary>
		public Ipt_NursFee()
		{
		}
		#endregion Constructor

		#region static fields
		/// <summary>
		/// Each string serves as the column name in its Entity attribute and as the key passed to
		/// OnPropertyChanged and SetFieldChanged. Each one equals its property's name, so editing a
		/// constant changes the key in all three places at once.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNFeeType = "FeeType";
		public const string CNFeeTime = "FeeTime";
		public const string CNFeeItemType = "FeeItemType";
		public const string CNFeeItemTypeName = "FeeItemTypeName";
		public const string CNOrderId = "OrderId";
		public const string CNOrderBind = "OrderBind";
		public const string CNDeptId = "DeptId";
		public const string CNDeptName = "DeptName";
		public const string CNWardId = "WardId";
		public const string CNWardName = "WardName";
		public const string CNIptMainId = "IptMainId";
		public const string CNIptNo = "IptNo";
		public const string CNBedId = "BedId";
		public const string CNBedName = "BedName";
		public const string CNPatName = "PatName";
		public const string CNSexName = "SexName";
		public const string CNAge = "Age";
		public const string CNAgeUnit = "AgeUnit";
		public const string CNGroupNo = "GroupNo";
		public const string CNGroupText = "GroupText";
		public const string CNItemId = "ItemId";
		public const string CNItemNo = "ItemNo";
		public const string CNItemNoCust = "ItemNoCust";
		public const string CNItemName = "ItemName";
		public const string CNSpecs = "Specs";
		public const string CNUnit = "Unit";
		public const string CNCount = "Count";
		public const string CNSellPrice = "SellPrice";
		public const string CNFeeTypeCode = "FeeTypeCode";
		public const string CNFeeTypeName = "FeeTypeName";
		public const string CNFeeCaption = "FeeCaption";
		public const string CNFirstCount = "FirstCount";
		public const string CNLastCount = "LastCount";
		public const string CNFrequencyCode = "FrequencyCode";
		public const string CNFrequencyName = "FrequencyName";
		public const string CNSplitTotal = "SplitTotal";
		public const string CNSplitTag = "SplitTag";
		public const string CNSplitMark = "SplitMark";
		/// <summary>
		/// The Split constants name the group of columns that describes how the fee is shared and
		/// charged over a time window. They sit between the frequency and stop columns, matching
		/// ordinals 37 to 45.
		/// </summary>
		public const string CNSplitFeeTimeStart = "SplitFeeTimeStart";
		public const string CNSplitFeeTimeEnd = "SplitFeeTimeEnd";
		public const string CNSplitTime = "SplitTime";
		public const string CNSplitExecTime = "SplitExecTime";
		public const string CNSplitLastUserId = "SplitLastUserId";
		public const string CNSplitLastUserName = "SplitLastUserName";
		/// <summary>
		/// StopAllMark and StopMark are separate columns, and nothing in this class sets one from
		/// the other.
		/// </summary>
		public const string CNStopAllMark = "StopAllMark";
		public const string CNStopMark = "StopMark";
		public const string CNStopUserId = "StopUserId";
		public const string CNStopUserName = "StopUserName";
		public const string CNStopTime = "StopTime";
		public const string CNStopTimePlan = "StopTimePlan";
		public const string CNAddUserName = "AddUserName";
		public const string CNSortNo = "SortNo";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";
		#endregion

		#region property

		#region extend properties
		/// <summary>
		/// 是否选中
		/// （非数据库字段）
		/// </summary>
		[Entity(IsNotField = true)]
		public bool IsSelected { get; set; }
		/// <summary>
		/// 年龄显示文本
		/// （非数据库字段）
		/// </summary>
		[Entity(IsNotField = true)]
		public string AgeCaption { get { return string.Format("{0}{1}", Age, AgeUnit); } }

		/// <summary>
		/// Builds a one-line label from BedName, PatName, Age, SexName and IptNo. It formats the
		/// bare Age rather than AgeCaption, which joins Age and AgeUnit, so the age unit does not
		/// appear in this text.
		/// </summary>
		public override string ToString()
		{
			// string.Format turns null arguments into empty text, so an instance with unset
			// patient fields still formats. For example, with BedName "12", Age 0 and everything
			// else null, the result is "12 床，  0 ，".
			return string.Format("{0} 床， {1} {2} {3}，{4}", BedName, PatName, Age, SexName, IptNo);
		}
		/// <summary>
		/// 执行主记录 ID
		/// （非数据库字段）
		/// </summary>
		[Entity(IsNotField = true)]
		public string ExecMainId { get; set; }
		#endregion extend properties

		#region Model

		/// <summary>
		/// Id is the only column flagged IsPrimaryKey. Its getter returns null until the setter
		/// accepts a value.
		/// </summary>
		private string _Id;
		/// <summary>
		/// 流水ID
		/// </summary>
		[Entity(CNId, 0, true, IsPrimaryKey = true)]
		public string Id
		{
			set
			{
				// OnPropertyChanged receives the column name, the old value and the new value.
				// When it returns false, the setter exits, _Id keeps its old value, and no change
				// is recorded.
				if (!OnPropertyChanged(CNId, _Id, value))
					return;
				_Id = value;
				// The field is assigned before SetFieldChanged runs, so the new value is already
				// stored when the column is marked. Every setter below follows this same order of
				// check, assign, mark, each using its own constant.
				SetFieldChanged(CNId);
			}
			get { return _Id; }
		}
		/// <summary>
		/// HosId is a plain string with no format check. The setter stores null or empty text just
		/// as readily as any other value OnPropertyChanged lets through.
		/// </summary>
		private string _HosId;
		/// <summary>
		/// 医院ID
		/// </summary>
		[Entity(CNHosId, 1, true)]
		public string HosId
		{
			set
			{
				if (!OnPropertyChanged(CNHosId, _HosId, value))
					return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
			get { return _HosId; }
		}
		/// <summary>
		/// FeeType is a plain int, so the setter accepts any number and a new instance reads 0. The
		/// 0 and 1 meanings in the summary are not checked here.
		/// </summary>
		private int _FeeType;
		/// <summary>
		/// 计费方式; 0 - 普通计价 / 1 - 取费用执行计价
		/// </summary>
		[Entity(CNFeeType, 2, true)]
		public int FeeType
		{
			set
			{
				if (!OnPropertyChanged(CNFeeType, _FeeType, value))
					return;
				_FeeType = value;
				SetFieldChanged(CNFeeType);
			}
			get { return _FeeType; }
		}
		/// <summary>
		/// FeeTime is non-nullable, so an unset FeeTime reads DateTime.MinValue, not null.
		/// </summary>
		private DateTime _FeeTime;
		/// <summary>
		/// 计费时间; 取费用执行记录的计费时间，如果是取费用执行记录的记录来收费，则收费时间不变。（用于记录统计），非取费用收费时，则收费时间记为当时收费时间
		/// </summary>
		[Entity(CNFeeTime, 3, true)]
		public DateTime FeeTime
		{
			set
			{
				if (!OnPropertyChanged(CNFeeTime, _FeeTime, value))
					return;
				_FeeTime = value;
				SetFieldChanged(CNFeeTime);
			}
			get { return _FeeTime; }
		}
		/// <summary>
		/// As with FeeType, any int passes the setter. The codes 1, 2 and 99 listed in the summary
		/// are not enforced here.
		/// </summary>
		private int _FeeItemType;
		/// <summary>
		/// 费用项类型; 1-药品 / 2-项目 / 99-其他
		/// </summary>
		[Entity(CNFeeItemType, 4, true)]
		public int FeeItemType
		{
			set
			{
				if (!OnPropertyChanged(CNFeeItemType, _FeeItemType, value))
					return;
				_FeeItemType = value;
				SetFieldChanged(CNFeeItemType);
			}
			get { return _FeeItemType; }
		}
		private string _FeeItemTypeName;
		/// <summary>
		/// 费用项类型名称; 从字典表 ViwItemTypes 取
		/// </summary>
		[Entity(CNFeeItemTypeName, 5, false)]
		public string FeeItemTypeName
		{
			set
			{
				if (!OnPropertyChanged(CNFeeItemTypeName, _FeeItemTypeName, value))
					return;
				_FeeItemTypeName = value;
				SetFieldChanged(CNFeeItemTypeName);
			}
			get { return _FeeItemTypeName; }
		}
		/// <summary>
		/// OrderId is stored independently of OrderBind. Setting an order ID does not turn
		/// OrderBind on.
		/// </summary>
		private string _OrderId;
		/// <summary>
		/// 医嘱 ID
		/// </summary>
		[Entity(CNOrderId, 6, false)]
		public string OrderId
		{
			set
			{
				if (!OnPropertyChanged(CNOrderId, _OrderId, value))
					return;
				_OrderId = value;
				SetFieldChanged(CNOrderId);
			}
			get { return _OrderId; }
		}
		/// <summary>
		/// OrderBind defaults to false on a new instance. By the summary's rule, that leaves the
		/// order changeable until true is assigned.
		/// </summary>
		private bool _OrderBind;
		/// <summary>
		/// 是否已绑定医嘱; 为 false 时，将可以变更医嘱
		/// </summary>
		[Entity(CNOrderBind, 7, true)]
		public bool OrderBind
		{
			set
			{
				if (!OnPropertyChanged(CNOrderBind, _OrderBind, value))
					return;
				_OrderBind = value;
				SetFieldChanged(CNOrderBind);
			}
			get { return _OrderBind; }
		}
		/// <summary>
		/// DeptId, DeptName, WardId and WardName are each set on their own. Nothing here derives a
		/// name from its ID, so an ID and its name can disagree if only one is updated.
		/// </summary>
		private string _DeptId;
		/// <summary>
		/// 科室 ID
		/// （API程序产生）
		/// </summary>
		[Entity(CNDeptId, 8, true)]
		public string DeptId
		{
			set
			{
				if (!OnPropertyChanged(CNDeptId, _DeptId, value))
					return;
				_DeptId = value;
				SetFieldChanged(CNDeptId);
			}
			get { return _DeptId; }
		}
		private string _DeptName;
		/// <summary>
		/// 科室名称; (API程序产生)
		/// </summary>
		[Entity(CNDeptName, 9, false)]
		public string DeptName
		{
			set
			{
				if (!OnPropertyChanged(CNDeptName, _DeptName, value))
					return;
				_DeptName = value;
				SetFieldChanged(CNDeptName);
			}
			get { return _DeptName; }
		}
		private string _WardId;
		/// <summary>
		/// 病区 ID
		/// （API程序产生）
		/// </summary>
		[Entity(CNWardId, 10, true)]
		public string WardId
		{
			set
			{
				if (!OnPropertyChanged(CNWardId, _WardId, value))
					return;
				_WardId = value;
				SetFieldChanged(CNWardId);
			}
			get { return _WardId; }
		}
		private string _WardName;
		/// <summary>
		/// 病区名称; (API程序产生)
		/// </summary>
		[Entity(CNWardName, 11, false)]
		public string WardName
		{
			set
			{
				if (!OnPropertyChanged(CNWardName, _WardName, value))
					return;
				_WardName = value;
				SetFieldChanged(CNWardName);
			}
			get { return _WardName; }
		}
		private string _IptMainId;
		/// <summary>
		/// 住院主记录 ID
		/// </summary>
		[Entity(CNIptMainId, 12, true)]
		public string IptMainId
		{
			set
			{
				if (!OnPropertyChanged(CNIptMainId, _IptMainId, value))
					return;
				_IptMainId = value;
				SetFieldChanged(CNIptMainId);
			}
			get { return _IptMainId; }
		}
		/// <summary>
		/// IptNo and IptMainId are separate columns with no cross-check between them. ToString
		/// prints IptNo as its last part.
		/// </summary>
		private string _IptNo;
		/// <summary>
		/// 住院号; 获取基本信息
		/// </summary>
		[Entity(CNIptNo, 13, true)]
		public string IptNo
		{
			set
			{
				if (!OnPropertyChanged(CNIptNo, _IptNo, value))
					return;
				_IptNo = value;
				SetFieldChanged(CNIptNo);
			}
			get { return _IptNo; }
		}
		private string _BedId;
		/// <summary>
		/// 病床 ID; 获取基本信息
		/// </summary>
		[Entity(CNBedId, 14, true)]
		public string BedId
		{
			set
			{
				if (!OnPropertyChanged(CNBedId, _BedId, value))
					return;
				_BedId = value;
				SetFieldChanged(CNBedId);
			}
			get { return _BedId; }
		}
		private string _BedName;
		/// <summary>
		/// 病床名称; 获取基本信息
		/// </summary>
		[Entity(CNBedName, 15, false)]
		public string BedName
		{
			set
			{
				if (!OnPropertyChanged(CNBedName, _BedName, value))
					return;
				_BedName = value;
				SetFieldChanged(CNBedName);
			}
			get { return _BedName; }
		}
		private string _PatName;
		/// <summary>
		/// 患者姓名; 获取基本信息
		/// </summary>
		[Entity(CNPatName, 16, false)]
		public string PatName
		{
			set
			{
				if (!OnPropertyChanged(CNPatName, _PatName, value))
					return;
				_PatName = value;
				SetFieldChanged(CNPatName);
			}
			get { return _PatName; }
		}
		private string _SexName;
		/// <summary>
		/// 患者性别名称; 获取基本信息
		/// </summary>
		[Entity(CNSexName, 17, false)]
		public string SexName
		{
			set
			{
				if (!OnPropertyChanged(CNSexName, _SexName, value))
					return;
				_SexName = value;
				SetFieldChanged(CNSexName);
			}
			get { return _SexName; }
		}
		/// <summary>
		/// Age is an int with no range check, and ToString reads it directly. An instance whose age
		/// was never set therefore shows 0.
		/// </summary>
		private int _Age;
		/// <summary>
		/// 年龄; 获取基本信息
		/// </summary>
		[Entity(CNAge, 18, true)]
		public int Age
		{
			set
			{
				if (!OnPropertyChanged(CNAge, _Age, value))
					return;
				_Age = value;
				SetFieldChanged(CNAge);
			}
			get { return _Age; }
		}
		private string _AgeUnit;
		/// <summary>
		/// 年龄单位; 获取基本信息
		/// </summary>
		[Entity(CNAgeUnit, 19, true)]
		public string AgeUnit
		{
			set
			{
				if (!OnPropertyChanged(CNAgeUnit, _AgeUnit, value))
					return;
				_AgeUnit = value;
				SetFieldChanged(CNAgeUnit);
			}
			get { return _AgeUnit; }
		}
		private string _GroupNo;
		/// <summary>
		/// 组编号
		/// </summary>
		[Entity(CNGroupNo, 20, false)]
		public string GroupNo
		{
			set
			{
				if (!OnPropertyChanged(CNGroupNo, _GroupNo, value))
					return;
				_GroupNo = value;
				SetFieldChanged(CNGroupNo);
			}
			get { return _GroupNo; }
		}
		private string _GroupText;
		/// <summary>
		/// 组编号文本
		/// </summary>
		[Entity(CNGroupText, 21, false)]
		public string GroupText
		{
			set
			{
				if (!OnPropertyChanged(CNGroupText, _GroupText, value))
					return;
				_GroupText = value;
				SetFieldChanged(CNGroupText);
			}
			get { return _GroupText; }
		}
		/// <summary>
		/// ItemId, ItemNo, ItemNoCust and ItemName are set one at a time. Changing one does not
		/// look up or clear the others.
		/// </summary>
		private string _ItemId;
		/// <summary>
		/// 药品 ID 或 项目 ID; 取药品则为 Ipd_RelivedStock 的 Id，（来源于药库出库时间）
		/// </summary>
		[Entity(CNItemId, 22, false)]
		public string ItemId
		{
			set
			{
				if (!OnPropertyChanged(CNItemId, _ItemId, value))
					return;
				_ItemId = value;
				SetFieldChanged(CNItemId);
			}
			get { return _ItemId; }
		}
		private string _ItemNo;
		/// <summary>
		/// 药品代码 或 项目代码
		/// </summary>
		[Entity(CNItemNo, 23, false)]
		public string ItemNo
		{
			set
			{
				if (!OnPropertyChanged(CNItemNo, _ItemNo, value))
					return;
				_ItemNo = value;
				SetFieldChanged(CNItemNo);
			}
			get { return _ItemNo; }
		}
		private string _ItemNoCust;
		/// <summary>
		/// 自定义项目代码
		/// </summary>
		[Entity(CNItemNoCust, 24, false)]
		public string ItemNoCust
		{
			set
			{
				if (!OnPropertyChanged(CNItemNoCust, _ItemNoCust, value))
					return;
				_ItemNoCust = value;
				SetFieldChanged(CNItemNoCust);
			}
			get { return _ItemNoCust; }
		}
		private string _ItemName;
		/// <summary>
		/// 药品名称 或 项目名称
		/// </summary>
		[Entity(CNItemName, 25, false)]
		public string ItemName
		{
			set
			{
				if (!OnPropertyChanged(CNItemName, _ItemName, value))
					return;
				_ItemName = value;
				SetFieldChanged(CNItemName);
			}
			get { return _ItemName; }
		}
		private string _Specs;
		/// <summary>
		/// 规格
		/// </summary>
		[Entity(CNSpecs, 26, false)]
		public string Specs
		{
			set
			{
				if (!OnPropertyChanged(CNSpecs, _Specs, value))
					return;
				_Specs = value;
				SetFieldChanged(CNSpecs);
			}
			get { return _Specs; }
		}
		private string _Unit;
		/// <summary>
		/// 计价单位（通常等同于包装单位）
		/// </summary>
		[Entity(CNUnit, 27, false)]
		public string Unit
		{
			set
			{
				if (!OnPropertyChanged(CNUnit, _Unit, value))
					return;
				_Unit = value;
				SetFieldChanged(CNUnit);
			}
			get { return _Unit; }
		}
		/// <summary>
		/// Count is a whole number, while SellPrice and SplitTotal are decimal. This class stores
		/// them separately and computes no amount from them.
		/// </summary>
		private int _Count;
		/// <summary>
		/// 数量; 药品计价单位数量
		/// </summary>
		[Entity(CNCount, 28, true)]
		public int Count
		{
			set
			{
				if (!OnPropertyChanged(CNCount, _Count, value))
					return;
				_Count = value;
				SetFieldChanged(CNCount);
			}
			get { return _Count; }
		}
		/// <summary>
		/// SellPrice uses decimal, which keeps prices exact in base ten, so adding them up
		/// elsewhere avoids binary rounding drift.
		/// </summary>
		private decimal _SellPrice;
		/// <summary>
		/// 销售价格
		/// </summary>
		[Entity(CNSellPrice, 29, true)]
		public decimal SellPrice
		{
			set
			{
				if (!OnPropertyChanged(CNSellPrice, _SellPrice, value))
					return;
				_SellPrice = value;
				SetFieldChanged(CNSellPrice);
			}
			get { return _SellPrice; }
		}
		private string _FeeTypeCode;
		/// <summary>
		/// 费用类型代码
		/// （自动获取计费类型）
		/// </summary>
		[Entity(CNFeeTypeCode, 30, true)]
		public string FeeTypeCode
		{
			set
			{
				if (!OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value))
					return;
				_FeeTypeCode = value;
				SetFieldChanged(CNFeeTypeCode);
			}
			get { return _FeeTypeCode; }
		}
		private string _FeeTypeName;
		/// <summary>
		/// 费用类型名称; （自动获取）
		/// </summary>
		[Entity(CNFeeTypeName, 31, false)]
		public string FeeTypeName
		{
			set
			{
				if (!OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value))
					return;
				_FeeTypeName = value;
				SetFieldChanged(CNFeeTypeName);
			}
			get { return _FeeTypeName; }
		}
		private string _FeeCaption;
		/// <summary>
		/// 费用名称（省、国家标准项目代码查取的名称）
		/// </summary>
		[Entity(CNFeeCaption, 32, false)]
		public string FeeCaption
		{
			set
			{
				if (!OnPropertyChanged(CNFeeCaption, _FeeCaption, value))
					return;
				_FeeCaption = value;
				SetFieldChanged(CNFeeCaption);
			}
			get { return _FeeCaption; }
		}
		/// <summary>
		/// FirstCount and LastCount are independent ints. No setter compares them to each other or
		/// ties them to Count.
		/// </summary>
		private int _FirstCount;
		/// <summary>
		/// 开始计费时数量; 如果是药品，则取包装单位数量
		/// </summary>
		[Entity(CNFirstCount, 33, true)]
		public int FirstCount
		{
			set
			{
				if (!OnPropertyChanged(CNFirstCount, _FirstCount, value))
					return;
				_FirstCount = value;
				SetFieldChanged(CNFirstCount);
			}
			get { return _FirstCount; }
		}
		private int _LastCount;
		/// <summary>
		/// 最后计费时数量; 如果是药品，则取包装单位数量
		/// </summary>
		[Entity(CNLastCount, 34, true)]
		public int LastCount
		{
			set
			{
				if (!OnPropertyChanged(CNLastCount, _LastCount, value))
					return;
				_LastCount = value;
				SetFieldChanged(CNLastCount);
			}
			get { return _LastCount; }
		}
		private string _FrequencyCode;
		/// <summary>
		/// 频次代码
		/// </summary>
		[Entity(CNFrequencyCode, 35, false)]
		public string FrequencyCode
		{
			set
			{
				if (!OnPropertyChanged(CNFrequencyCode, _FrequencyCode, value))
					return;
				_FrequencyCode = value;
				SetFieldChanged(CNFrequencyCode);
			}
			get { return _FrequencyCode; }
		}
		private string _FrequencyName;
		/// <summary>
		/// 频次名称; 从字典表 ViwFrequencys 取
		/// </summary>
		[Entity(CNFrequencyName, 36, false)]
		public string FrequencyName
		{
			set
			{
				if (!OnPropertyChanged(CNFrequencyName, _FrequencyName, value))
					return;
				_FrequencyName = value;
				SetFieldChanged(CNFrequencyName);
			}
			get { return _FrequencyName; }
		}
		/// <summary>
		/// SplitTotal is decimal, unlike the int count columns, so it can hold a fractional value.
		/// </summary>
		private decimal _SplitTotal;
		/// <summary>
		/// 分担批次; 如果是药品, 分担批次与包装单位数量有关
		/// </summary>
		[Entity(CNSplitTotal, 37, true)]
		public decimal SplitTotal
		{
			set
			{
				if (!OnPropertyChanged(CNSplitTotal, _SplitTotal, value))
					return;
				_SplitTotal = value;
				SetFieldChanged(CNSplitTotal);
			}
			get { return _SplitTotal; }
		}
		private string _SplitTag;
		/// <summary>
		/// 分担批次说明; (自动产生NS)
		/// </summary>
		[Entity(CNSplitTag, 38, false)]
		public string SplitTag
		{
			set
			{
				if (!OnPropertyChanged(CNSplitTag, _SplitTag, value))
					return;
				_SplitTag = value;
				SetFieldChanged(CNSplitTag);
			}
			get { return _SplitTag; }
		}
		/// <summary>
		/// SplitMark defaults to false, so a new instance is not marked as chargeable until true is
		/// assigned.
		/// </summary>
		private bool _SplitMark;
		/// <summary>
		/// 是否计价; true 表示可以计价
		/// </summary>
		[Entity(CNSplitMark, 39, true)]
		public bool SplitMark
		{
			set
			{
				if (!OnPropertyChanged(CNSplitMark, _SplitMark, value))
					return;
				_SplitMark = value;
				SetFieldChanged(CNSplitMark);
			}
			get { return _SplitMark; }
		}
		/// <summary>
		/// The Split time columns are nullable, and null means the time has not been set. The
		/// setters do not check that the start time comes before the end time.
		/// </summary>
		private DateTime? _SplitFeeTimeStart;
		/// <summary>
		/// 分担计费起始时间
		/// </summary>
		[Entity(CNSplitFeeTimeStart, 40, false)]
		public DateTime? SplitFeeTimeStart
		{
			set
			{
				if (!OnPropertyChanged(CNSplitFeeTimeStart, _SplitFeeTimeStart, value))
					return;
				_SplitFeeTimeStart = value;
				SetFieldChanged(CNSplitFeeTimeStart);
			}
			get { return _SplitFeeTimeStart; }
		}
		private DateTime? _SplitFeeTimeEnd;
		/// <summary>
		/// 分担计费终止时间
		/// </summary>
		[Entity(CNSplitFeeTimeEnd, 41, false)]
		public DateTime? SplitFeeTimeEnd
		{
			set
			{
				if (!OnPropertyChanged(CNSplitFeeTimeEnd, _SplitFeeTimeEnd, value))
					return;
				_SplitFeeTimeEnd = value;
				SetFieldChanged(CNSplitFeeTimeEnd);
			}
			get { return _SplitFeeTimeEnd; }
		}
		/// <summary>
		/// SplitTime, SplitExecTime and the SplitLastUser pair are separate columns. Setting one
		/// does not update the others.
		/// </summary>
		private DateTime? _SplitTime;
		/// <summary>
		/// 分担时间
		/// </summary>
		[Entity(CNSplitTime, 42, false)]
		public DateTime? SplitTime
		{
			set
			{
				if (!OnPropertyChanged(CNSplitTime, _SplitTime, value))
					return;
				_SplitTime = value;
				SetFieldChanged(CNSplitTime);
			}
			get { return _SplitTime; }
		}
		private DateTime? _SplitExecTime;
		/// <summary>
		/// 分担执行时间; 最近一次执行时间
		/// </summary>
		[Entity(CNSplitExecTime, 43, false)]
		public DateTime? SplitExecTime
		{
			set
			{
				if (!OnPropertyChanged(CNSplitExecTime, _SplitExecTime, value))
					return;
				_SplitExecTime = value;
				SetFieldChanged(CNSplitExecTime);
			}
			get { return _SplitExecTime; }
		}
		private string _SplitLastUserId;
		/// <summary>
		/// 分担最近操作者 ID
		/// </summary>
		[Entity(CNSplitLastUserId, 44, false)]
		public string SplitLastUserId
		{
			set
			{
				if (!OnPropertyChanged(CNSplitLastUserId, _SplitLastUserId, value))
					return;
				_SplitLastUserId = value;
				SetFieldChanged(CNSplitLastUserId);
			}
			get { return _SplitLastUserId; }
		}
		private string _SplitLastUserName;
		/// <summary>
		/// 分担最近操作者
		/// </summary>
		[Entity(CNSplitLastUserName, 45, false)]
		public string SplitLastUserName
		{
			set
			{
				if (!OnPropertyChanged(CNSplitLastUserName, _SplitLastUserName, value))
					return;
				_SplitLastUserName = value;
				SetFieldChanged(CNSplitLastUserName);
			}
			get { return _SplitLastUserName; }
		}
		/// <summary>
		/// StopAllMark defaults to false and is a separate column from StopMark. Setting it leaves
		/// StopMark and the stop user and time columns unchanged.
		/// </summary>
		private bool _StopAllMark;
		/// <summary>
		/// 整个单据是否停止计费
		/// （主要针对药疗）
		/// </summary>
		[Entity(CNStopAllMark, 46, true)]
		public bool StopAllMark
		{
			set
			{
				if (!OnPropertyChanged(CNStopAllMark, _StopAllMark, value))
					return;
				_StopAllMark = value;
				SetFieldChanged(CNStopAllMark);
			}
			get { return _StopAllMark; }
		}
		private bool _StopMark;
		/// <summary>
		/// 是否停止计费
		/// </summary>
		[Entity(CNStopMark, 47, true)]
		public bool StopMark
		{
			set
			{
				if (!OnPropertyChanged(CNStopMark, _StopMark, value))
					return;
				_StopMark = value;
				SetFieldChanged(CNStopMark);
			}
			get { return _StopMark; }
		}
		/// <summary>
		/// The stop flag, stop user and stop time columns are set independently. Turning on
		/// StopMark does not fill StopUserId, StopUserName or StopTime.
		/// </summary>
		private string _StopUserId;
		/// <summary>
		/// 停嘱人 ID
		/// </summary>
		[Entity(CNStopUserId, 48, false)]
		public string StopUserId
		{
			set
			{
				if (!OnPropertyChanged(CNStopUserId, _StopUserId, value))
					return;
				_StopUserId = value;
				SetFieldChanged(CNStopUserId);
			}
			get { return _StopUserId; }
		}
		private string _StopUserName;
		/// <summary>
		/// 停嘱人名称
		/// </summary>
		[Entity(CNStopUserName, 49, false)]
		public string StopUserName
		{
			set
			{
				if (!OnPropertyChanged(CNStopUserName, _StopUserName, value))
					return;
				_StopUserName = value;
				SetFieldChanged(CNStopUserName);
			}
			get { return _StopUserName; }
		}
		/// <summary>
		/// StopTime and StopTimePlan are both nullable and unrelated in this class. Null means no
		/// time was recorded.
		/// </summary>
		private DateTime? _StopTime;
		/// <summary>
		/// 停嘱时间
		/// </summary>
		[Entity(CNStopTime, 50, false)]
		public DateTime? StopTime
		{
			set
			{
				if (!OnPropertyChanged(CNStopTime, _StopTime, value))
					return;
				_StopTime = value;
				SetFieldChanged(CNStopTime);
			}
			get { return _StopTime; }
		}
		private DateTime? _StopTimePlan;
		/// <summary>
		/// 预计停止时间
		/// </summary>
		[Entity(CNStopTimePlan, 51, false)]
		public DateTime? StopTimePlan
		{
			set
			{
				if (!OnPropertyChanged(CNStopTimePlan, _StopTimePlan, value))
					return;
				_StopTimePlan = value;
				SetFieldChanged(CNStopTimePlan);
			}
			get { return _StopTimePlan; }
		}
		private string _AddUserName;
		/// <summary>
		/// 录入人名称
		/// </summary>
		[Entity(CNAddUserName, 52, false)]
		public string AddUserName
		{
			set
			{
				if (!OnPropertyChanged(CNAddUserName, _AddUserName, value))
					return;
				_AddUserName = value;
				SetFieldChanged(CNAddUserName);
			}
			get { return _AddUserName; }
		}
		/// <summary>
		/// SortNo is an int that defaults to 0. Nothing here keeps it unique or in sequence.
		/// </summary>
		private int _SortNo;
		/// <summary>
		/// 排序号
		/// </summary>
		[Entity(CNSortNo, 53, true)]
		public int SortNo
		{
			set
			{
				if (!OnPropertyChanged(CNSortNo, _SortNo, value))
					return;
				_SortNo = value;
				SetFieldChanged(CNSortNo);
			}
			get { return _SortNo; }
		}
		private string _Remark;
		/// <summary>
		/// 备注
		/// </summary>
		[Entity(CNRemark, 54, false)]
		public string Remark
		{
			set
			{
				if (!OnPropertyChanged(CNRemark, _Remark, value))
					return;
				_Remark = value;
				SetFieldChanged(CNRemark);
			}
			get { return _Remark; }
		}
		/// <summary>
		/// AddTime is non-nullable while LastTime is nullable. A new row therefore reads
		/// DateTime.MinValue for AddTime and null for LastTime until each is set.
		/// </summary>
		private DateTime _AddTime;
		/// <summary>
		/// 录入时间
		/// </summary>
		[Entity(CNAddTime, 55, true)]
		public DateTime AddTime
		{
			set
			{
				if (!OnPropertyChanged(CNAddTime, _AddTime, value))
					return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
			get { return _AddTime; }
		}
		/// <summary>
		/// AddUserId and AddUserName are separate columns, as are LastUserId and LastHost. Each is
		/// assigned on its own, with no link to the others.
		/// </summary>
		private string _AddUserId;
		/// <summary>
		/// 录入者 ID
		/// </summary>
		[Entity(CNAddUserId, 56, false)]
		public string AddUserId
		{
			set
			{
				if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
					return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
			get { return _AddUserId; }
		}
		private string _AddHost;
		/// <summary>
		/// 录入站点
		/// </summary>
		[Entity(CNAddHost, 57, false)]
		public string AddHost
		{
			set
			{
				if (!OnPropertyChanged(CNAddHost, _AddHost, value))
					return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
			get { return _AddHost; }
		}
		private DateTime? _LastTime;
		/// <summary>
		/// 修改时间
		/// </summary>
		[Entity(CNLastTime, 58, false)]
		public DateTime? LastTime
		{
			set
			{
				if (!OnPropertyChanged(CNLastTime, _LastTime, value))
					return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
			get { return _LastTime; }
		}
		private string _LastHost;
		/// <summary>
		/// 修改站点
		/// </summary>
		[Entity(CNLastHost, 59, false)]
		public string LastHost
		{
			set
			{
				if (!OnPropertyChanged(CNLastHost, _LastHost, value))
					return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
			get { return _LastHost; }
		}
		/// <summary>
		/// LastUserId holds ordinal 60, the last mapped column. A new column would take ordinal 61.
		/// </summary>
		private string _LastUserId;
		/// <summary>
		/// 修改者 ID
		/// </summary>
		[Entity(CNLastUserId, 60, false)]
		public string LastUserId
		{
			set
			{
				if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
					return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
			get { return _LastUserId; }
		}
		#endregion Model

		#endregion end property
	}
}

/*
 * Holds one row of the pharmacy pricing-and-charging result cache as an in-memory entity derived
 * from EntityBase, with 39 backing fields each exposed through a public property. Every getter
 * returns its field, and every setter passes the column name, old value and new value to
 * OnPropertyChanged, then stores the value and calls SetFieldChanged only if that check returns
 * true. Each property pairs with a CN-prefixed string constant whose value equals the property
 * name and the column name given to EntityAttribute, and the attribute ordinals run from 0 for Id
 * to 38 for LastUserId. The class computes nothing itself: amounts, cancel details and audit
 * stamps hold whatever callers assign.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.ORM;

namespace His.DBModel
{
	/// <summary>
	/// 药剂科划价收费结果缓存表
	///<para>Sto_OptExec</para>
	/// </summary>
    public class Sto_OptExec : EntityBase
	{
		/// <summary>
		/// Backing fields are read and written only inside the matching property accessors below;
		/// writing one directly would skip OnPropertyChanged and SetFieldChanged, so the change
		/// would never be reported under its column name.
		/// </summary>
		private string _Id;
		private string _HosId;
		/// <summary>
		/// Starts at 0 on a new instance, which is not among the 1 to 8 codes listed on the StoType
		/// property, and stays 0 until a caller assigns a code.
		/// </summary>
		private int _StoType;
		/// <summary>
		/// Like StoType, an int that stays 0 until assigned; it is kept apart from RecordTypeName,
		/// which is a separate string field.
		/// </summary>
		private int _RecordType;
		private string _RecordTypeName;
		private string _DeptId;
		private string _DeptName;
		private string _PatInfoId;
		private string _MRNo;
		private string _RegId;
		private string _SeeNo;
		private string _PatName;
		private string _Caption;
		private string _ChargeMainId;
		private string _ChargeNo;
		private string _OrderId;
		private int _OrderType;
		/// <summary>
		/// OrderTime is a non-nullable DateTime, so a new instance holds DateTime.MinValue here
		/// rather than null, unlike the nullable cancel and last-modified times further down.
		/// </summary>
		private DateTime _OrderTime;
		private string _OrderBNo;
		/// <summary>
		/// OrderAmount, BuyAmount and SellAmount are decimal and begin at 0; nothing in this class
		/// checks their sign or derives one from another.
		/// </summary>
		private decimal _OrderAmount;
		private string _OrderDeptId;
		private string _OrderDeptName;
		private string _OrderDocId;
		private string _OrderDocName;
		private decimal _BuyAmount;
		private decimal _SellAmount;
		private string _Operator;
		/// <summary>
		/// IsCancel starts false and is independent of the CancelTime, CancelUserId, CancelUserName
		/// and CancelId fields that follow; no setter here updates another, so recording a refund
		/// means assigning each of them.
		/// </summary>
		private bool _IsCancel;
		/// <summary>
		/// Nullable, so an object that has not been refunded can leave this null while IsCancel
		/// stays false.
		/// </summary>
		private DateTime? _CancelTime;
		private string _CancelUserId;
		private string _CancelUserName;
		private string _CancelId;
		private string _Remark;
		/// <summary>
		/// AddTime is a plain DateTime while LastTime is nullable, so an object never modified can
		/// keep LastTime null, but an unassigned AddTime falls back to DateTime.MinValue.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;				
		
		
		#region 构造
		/// <summary>
		/// The constructor sets nothing, so every string field starts null, numeric fields at 0,
		/// IsCancel false and the non-nullable times at DateTime.MinValue; values arrive afterwards
		/// through the setters and their change check.
		/// </summary>
		public Sto_OptExec() 
		{
		}
		#endregion
				
		#region 属性

		#region Id
		/// <summary>
		///  (标识列)
		/// </summary>
		public const string CNId ="Id";

        /// <summary>
		///  (标识列)
		/// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			// Id is the only property whose EntityAttribute sets IsPrimaryKey, and its ordinal is
			// 0.
			get { return _Id; }
			// The value and the changed mark are written only when OnPropertyChanged returns true
			// for this column, old value and new value; when it returns false the assignment is
			// dropped without error and SetFieldChanged is not called. The field is assigned
			// before SetFieldChanged runs, and every other setter in the class repeats this
			// pattern with its own CN constant.
			set { if(OnPropertyChanged(CNId,_Id,value)){ _Id=value; SetFieldChanged(CNId); } }
		}
		#endregion
		#region HosId
		/// <summary>
		/// 医院Id
		/// </summary>
		public const string CNHosId ="HosId";

        /// <summary>
		/// 医院Id
		/// </summary>
        [EntityAttribute("HosId", 1, true)]
		public string HosId
		{
			get { return _HosId; }
			// The constant passed to OnPropertyChanged and SetFieldChanged must name the same
			// column as this property's EntityAttribute; a constant pointing at another column
			// would report the change under the wrong field.
			set { if(OnPropertyChanged(CNHosId,_HosId,value)){ _HosId=value; SetFieldChanged(CNHosId); } }
		}
		#endregion
		#region StoType
		/// <summary>
		/// 库房类型
		/// </summary>
		public const string CNStoType ="StoType";

        /// <summary>
		/// 库房类型:1-西药房 2-门诊药房 3-中药房 4-中药库房 5-西药库房 6-发药部 7-高压氧仓 8-制剂室
		/// </summary>
        [EntityAttribute("StoType", 2, true)]
		public int StoType
		{
			get { return _StoType; }
			// No range check happens here: a code such as 9 is stored like any listed code unless
			// OnPropertyChanged rejects it.
			set { if(OnPropertyChanged(CNStoType,_StoType,value)){ _StoType=value; SetFieldChanged(CNStoType); } }
		}
		#endregion
		#region RecordType
		/// <summary>
		/// 卡类型
		/// </summary>
		public const string CNRecordType ="RecordType";

        /// <summary>
		/// 卡类型:C01050 门诊  C01051 住院 ,dic_ChargeRecordType,所有卡类型
		/// </summary>
        [EntityAttribute("RecordType", 3, true)]
		public int RecordType
		{
			get { return _RecordType; }
			// Stored as a plain int; the setter does not check it against RecordTypeName, so the
			// two can disagree when only one is assigned.
			set { if(OnPropertyChanged(CNRecordType,_RecordType,value)){ _RecordType=value; SetFieldChanged(CNRecordType); } }
		}
		#endregion
		#region RecordTypeName
		/// <summary>
		/// 卡类型名称
		/// </summary>
		public const string CNRecordTypeName ="RecordTypeName";

        /// <summary>
		/// 卡类型名称
		/// </summary>
        [EntityAttribute("RecordTypeName", 4, true)]
		public string RecordTypeName
		{
			get { return _RecordTypeName; }
			set { if(OnPropertyChanged(CNRecordTypeName,_RecordTypeName,value)){ _RecordTypeName=value; SetFieldChanged(CNRecordTypeName); } }
		}
		#endregion
		#region DeptId
		/// <summary>
		/// 执行科室Id
		/// </summary>
		public const string CNDeptId ="DeptId";

        /// <summary>
		/// 执行科室Id
		/// </summary>
        [EntityAttribute("DeptId", 5, true)]
		public string DeptId
		{
			get { return _DeptId; }
			set { if(OnPropertyChanged(CNDeptId,_DeptId,value)){ _DeptId=value; SetFieldChanged(CNDeptId); } }
		}
		#endregion
		#region DeptName
		/// <summary>
		/// 执行科室名称
		/// </summary>
		public const string CNDeptName ="DeptName";

        /// <summary>
		/// 执行科室名称
		/// </summary>
        [EntityAttribute("DeptName", 6, true)]
		public string DeptName
		{
			get { return _DeptName; }
			// DeptId and DeptName are separate writes; assigning a new DeptId leaves DeptName as
			// it was, so both are set together when the executing department changes.
			set { if(OnPropertyChanged(CNDeptName,_DeptName,value)){ _DeptName=value; SetFieldChanged(CNDeptName); } }
		}
		#endregion
		#region PatInfoId
		/// <summary>
		/// 病人基础信息表Id
		/// </summary>
		public const string CNPatInfoId ="PatInfoId";

        /// <summary>
		/// 病人基础信息表Id
		/// </summary>
        [EntityAttribute("PatInfoId", 7, true)]
		public string PatInfoId
		{
			get { return _PatInfoId; }
			set { if(OnPropertyChanged(CNPatInfoId,_PatInfoId,value)){ _PatInfoId=value; SetFieldChanged(CNPatInfoId); } }
		}
		#endregion
		#region MRNo
		/// <summary>
		/// 病历号
		/// </summary>
		public const string CNMRNo ="MRNo";

        /// <summary>
		/// 病历号
		/// </summary>
        [EntityAttribute("MRNo", 8, true)]
		public string MRNo
		{
			get { return _MRNo; }
			set { if(OnPropertyChanged(CNMRNo,_MRNo,value)){ _MRNo=value; SetFieldChanged(CNMRNo); } }
		}
		#endregion
		#region RegId
		/// <summary>
		/// 挂号信息Id
		/// </summary>
		public const string CNRegId ="RegId";

        /// <summary>
		/// 挂号信息Id
		/// </summary>
        [EntityAttribute("RegId", 9, true)]
		public string RegId
		{
			get { return _RegId; }
			set { if(OnPropertyChanged(CNRegId,_RegId,value)){ _RegId=value; SetFieldChanged(CNRegId); } }
		}
		#endregion
		#region SeeNo
		/// <summary>
		/// 就诊号
		/// 门诊挂号、急诊观察、急诊留观、急诊手术、住院预约、住院处就诊号。
		/// </summary>
		public const string CNSeeNo ="SeeNo";

        /// <summary>
		/// 就诊号
		/// 门诊挂号、急诊观察、急诊留观、急诊手术、住院预约、住院处就诊号。
		/// </summary>
        [EntityAttribute("SeeNo", 10, true)]
		public string SeeNo
		{
			get { return _SeeNo; }
			set { if(OnPropertyChanged(CNSeeNo,_SeeNo,value)){ _SeeNo=value; SetFieldChanged(CNSeeNo); } }
		}
		#endregion
		#region PatName
		/// <summary>
		/// 姓名冗余字段。
		/// </summary>
		public const string CNPatName ="PatName";

        /// <summary>
		/// 姓名冗余字段。
		/// </summary>
        [EntityAttribute("PatName", 11, true)]
		public string PatName
		{
			get { return _PatName; }
			// A copy of the patient's name stored on this row; nothing here refreshes it from
			// PatInfoId, so it keeps whatever value was assigned.
			set { if(OnPropertyChanged(CNPatName,_PatName,value)){ _PatName=value; SetFieldChanged(CNPatName); } }
		}
		#endregion
		#region Caption
		/// <summary>
		/// 费用大类名称
		/// </summary>
		public const string CNCaption ="Caption";

        /// <summary>
		/// 费用大类名称
		/// </summary>
        [EntityAttribute("Caption", 12, false)]
		public string Caption
		{
			get { return _Caption; }
			// Caption's EntityAttribute has false as its third argument, as do the cancel fields
			// other than IsCancel, Remark, and the audit fields other than AddTime; the other
			// properties pass true.
			set { if(OnPropertyChanged(CNCaption,_Caption,value)){ _Caption=value; SetFieldChanged(CNCaption); } }
		}
		#endregion
		#region ChargeMainId
		/// <summary>
		/// 费用单主表Id
		/// </summary>
		public const string CNChargeMainId ="ChargeMainId";

        /// <summary>
		/// 费用单主表Id
		/// </summary>
        [EntityAttribute("ChargeMainId", 13, true)]
		public string ChargeMainId
		{
			get { return _ChargeMainId; }
			set { if(OnPropertyChanged(CNChargeMainId,_ChargeMainId,value)){ _ChargeMainId=value; SetFieldChanged(CNChargeMainId); } }
		}
		#endregion
		#region ChargeNo
		/// <summary>
		/// 费用单号
		/// </summary>
		public const string CNChargeNo ="ChargeNo";

        /// <summary>
		/// 费用单号
		/// </summary>
        [EntityAttribute("ChargeNo", 14, true)]
		public string ChargeNo
		{
			get { return _ChargeNo; }
			set { if(OnPropertyChanged(CNChargeNo,_ChargeNo,value)){ _ChargeNo=value; SetFieldChanged(CNChargeNo); } }
		}
		#endregion
		#region OrderId
		/// <summary>
		/// 医嘱Id
		/// </summary>
		public const string CNOrderId ="OrderId";

        /// <summary>
		/// 医嘱Id
		/// </summary>
        [EntityAttribute("OrderId", 15, true)]
		public string OrderId
		{
			get { return _OrderId; }
			set { if(OnPropertyChanged(CNOrderId,_OrderId,value)){ _OrderId=value; SetFieldChanged(CNOrderId); } }
		}
		#endregion
		#region OrderType
		/// <summary>
		/// 医嘱类型
		/// </summary>
		public const string CNOrderType ="OrderType";

        /// <summary>
		/// 医嘱类型
		/// </summary>
        [EntityAttribute("OrderType", 16, true)]
		public int OrderType
		{
			get { return _OrderType; }
			set { if(OnPropertyChanged(CNOrderType,_OrderType,value)){ _OrderType=value; SetFieldChanged(CNOrderType); } }
		}
		#endregion
		#region OrderTime
		/// <summary>
		/// 医嘱时间
		/// </summary>
		public const string CNOrderTime ="OrderTime";

        /// <summary>
		/// 医嘱时间
		/// </summary>
        [EntityAttribute("OrderTime", 17, true)]
		public DateTime OrderTime
		{
			get { return _OrderTime; }
			// Assigning the same DateTime again still goes through OnPropertyChanged, and whether
			// anything is stored depends only on what it returns.
			set { if(OnPropertyChanged(CNOrderTime,_OrderTime,value)){ _OrderTime=value; SetFieldChanged(CNOrderTime); } }
		}
		#endregion
		#region OrderBNo
		/// <summary>
		/// 处方号
		/// </summary>
		public const string CNOrderBNo ="OrderBNo";

        /// <summary>
		/// 处方号
		/// </summary>
        [EntityAttribute("OrderBNo", 18, true)]
		public string OrderBNo
		{
			get { return _OrderBNo; }
			set { if(OnPropertyChanged(CNOrderBNo,_OrderBNo,value)){ _OrderBNo=value; SetFieldChanged(CNOrderBNo); } }
		}
		#endregion
		#region OrderAmount
		/// <summary>
		/// 医嘱数量
		/// </summary>
		public const string CNOrderAmount ="OrderAmount";

        /// <summary>
		/// 医嘱数量
		/// </summary>
        [EntityAttribute("OrderAmount", 19, true)]
		public decimal OrderAmount
		{
			get { return _OrderAmount; }
			// Although named like the money fields, this holds the order quantity; as a decimal it
			// keeps fractional quantities such as 0.5 exactly.
			set { if(OnPropertyChanged(CNOrderAmount,_OrderAmount,value)){ _OrderAmount=value; SetFieldChanged(CNOrderAmount); } }
		}
		#endregion
		#region OrderDeptId
		/// <summary>
		/// 医嘱科室
		/// </summary>
		public const string CNOrderDeptId ="OrderDeptId";

        /// <summary>
		/// 医嘱科室
		/// </summary>
        [EntityAttribute("OrderDeptId", 20, true)]
		public string OrderDeptId
		{
			get { return _OrderDeptId; }
			set { if(OnPropertyChanged(CNOrderDeptId,_OrderDeptId,value)){ _OrderDeptId=value; SetFieldChanged(CNOrderDeptId); } }
		}
		#endregion
		#region OrderDeptName
		/// <summary>
		/// 医嘱科室名称
		/// </summary>
		public const string CNOrderDeptName ="OrderDeptName";

        /// <summary>
		/// 医嘱科室名称
		/// </summary>
        [EntityAttribute("OrderDeptName", 21, true)]
		public string OrderDeptName
		{
			get { return _OrderDeptName; }
			set { if(OnPropertyChanged(CNOrderDeptName,_OrderDeptName,value)){ _OrderDeptName=value; SetFieldChanged(CNOrderDeptName); } }
		}
		#endregion
		#region OrderDocId
		/// <summary>
		/// 医嘱医生
		/// </summary>
		public const string CNOrderDocId ="OrderDocId";

        /// <summary>
		/// 医嘱医生
		/// </summary>
        [EntityAttribute("OrderDocId", 22, true)]
		public string OrderDocId
		{
			get { return _OrderDocId; }
			set { if(OnPropertyChanged(CNOrderDocId,_OrderDocId,value)){ _OrderDocId=value; SetFieldChanged(CNOrderDocId); } }
		}
		#endregion
		#region OrderDocName
		/// <summary>
		/// 医嘱医生姓名
		/// </summary>
		public const string CNOrderDocName ="OrderDocName";

        /// <summary>
		/// 医嘱医生姓名
		/// </summary>
        [EntityAttribute("OrderDocName", 23, true)]
		public string OrderDocName
		{
			get { return _OrderDocName; }
			set { if(OnPropertyChanged(CNOrderDocName,_OrderDocName,value)){ _OrderDocName=value; SetFieldChanged(CNOrderDocName); } }
		}
		#endregion
		#region BuyAmount
		/// <summary>
		/// 进价金额
		/// 无进价金额时=对应项目的进价*执行数量  存放对应项目的计价价格=计价单位*执行数量
		/// 
		/// 进价金额
		/// 有进价金额： 存放对应项目的虚拟进价*执行数量
		/// 
		/// 进价金额
		/// 无进价金额时=对应项目的计价价格*执行数量
		/// 
		/// 进价金额
		/// 有进价金额时： 存放有进价  存放对应项目的实际进价*执行数量  无进价存放0
		/// </summary>
		public const string CNBuyAmount ="BuyAmount";

        /// <summary>
		/// 进价金额
		/// 无进价金额时=对应项目的进价*执行数量  存放对应项目的计价价格=计价单位*执行数量
		/// 
		/// 进价金额
		/// 有进价金额： 存放对应项目的虚拟进价*执行数量
		/// 
		/// 进价金额
		/// 无进价金额时=对应项目的计价价格*执行数量
		/// 
		/// 进价金额
		/// 有进价金额时： 存放有进价  存放对应项目的实际进价*执行数量  无进价存放0
		/// </summary>
        [EntityAttribute("BuyAmount", 24, true)]
		public decimal BuyAmount
		{
			get { return _BuyAmount; }
			// The setter stores whatever total the caller supplies; a product of unit price and
			// executed quantity such as the one described above, for example 2.50 times 4 giving
			// 10.00, is formed outside this class.
			set { if(OnPropertyChanged(CNBuyAmount,_BuyAmount,value)){ _BuyAmount=value; SetFieldChanged(CNBuyAmount); } }
		}
		#endregion
		#region SellAmount
		/// <summary>
		/// 零售价格
		/// </summary>
		public const string CNSellAmount ="SellAmount";

        /// <summary>
		/// 零售价格
		/// </summary>
        [EntityAttribute("SellAmount", 25, true)]
		public decimal SellAmount
		{
			get { return _SellAmount; }
			// Also stored as given; BuyAmount and SellAmount are never compared with or derived
			// from each other in this class.
			set { if(OnPropertyChanged(CNSellAmount,_SellAmount,value)){ _SellAmount=value; SetFieldChanged(CNSellAmount); } }
		}
		#endregion
		#region Operator
		/// <summary>
		/// 操作员
		/// </summary>
		public const string CNOperator ="Operator";

        /// <summary>
		/// 操作员
		/// </summary>
        [EntityAttribute("Operator", 26, true)]
		public string Operator
		{
			get { return _Operator; }
			set { if(OnPropertyChanged(CNOperator,_Operator,value)){ _Operator=value; SetFieldChanged(CNOperator); } }
		}
		#endregion
		#region IsCancel
		/// <summary>
		/// 是否已退费
		/// </summary>
		public const string CNIsCancel ="IsCancel";

        /// <summary>
		/// 是否已退费
		/// </summary>
        [EntityAttribute("IsCancel", 27, true)]
		public bool IsCancel
		{
			get { return _IsCancel; }
			// Setting IsCancel to true records only the flag; CancelTime, the cancel user fields
			// and CancelId stay untouched until assigned separately.
			set { if(OnPropertyChanged(CNIsCancel,_IsCancel,value)){ _IsCancel=value; SetFieldChanged(CNIsCancel); } }
		}
		#endregion
		#region CancelTime
		/// <summary>
		/// 退费时间
		/// </summary>
		public const string CNCancelTime ="CancelTime";

        /// <summary>
		/// 退费时间
		/// </summary>
        [EntityAttribute("CancelTime", 28, false)]
		public DateTime? CancelTime
		{
			get { return _CancelTime; }
			// Assigning null clears the time through the same OnPropertyChanged check as any other
			// value.
			set { if(OnPropertyChanged(CNCancelTime,_CancelTime,value)){ _CancelTime=value; SetFieldChanged(CNCancelTime); } }
		}
		#endregion
		#region CancelUserId
		/// <summary>
		/// 退费人员
		/// </summary>
		public const string CNCancelUserId ="CancelUserId";

        /// <summary>
		/// 退费人员
		/// </summary>
        [EntityAttribute("CancelUserId", 29, false)]
		public string CancelUserId
		{
			get { return _CancelUserId; }
			set { if(OnPropertyChanged(CNCancelUserId,_CancelUserId,value)){ _CancelUserId=value; SetFieldChanged(CNCancelUserId); } }
		}
		#endregion
		#region CancelUserName
		/// <summary>
		/// 退费人员
		/// </summary>
		public const string CNCancelUserName ="CancelUserName";

        /// <summary>
		/// 退费人员
		/// </summary>
        [EntityAttribute("CancelUserName", 30, false)]
		public string CancelUserName
		{
			get { return _CancelUserName; }
			set { if(OnPropertyChanged(CNCancelUserName,_CancelUserName,value)){ _CancelUserName=value; SetFieldChanged(CNCancelUserName); } }
		}
		#endregion
		#region CancelId
		/// <summary>
		/// 红冲Id
		/// </summary>
		public const string CNCancelId ="CancelId";

        /// <summary>
		/// 红冲Id
		/// </summary>
        [EntityAttribute("CancelId", 31, false)]
		public string CancelId
		{
			get { return _CancelId; }
			// Holds the Id of the offsetting entry as a plain string; the class does not look it
			// up or compare it with Id.
			set { if(OnPropertyChanged(CNCancelId,_CancelId,value)){ _CancelId=value; SetFieldChanged(CNCancelId); } }
		}
		#endregion
		#region Remark
		/// <summary>
		/// 备注
		/// </summary>
		public const string CNRemark ="Remark";

        /// <summary>
		/// 备注
		/// </summary>
        [EntityAttribute("Remark", 32, false)]
		public string Remark
		{
			get { return _Remark; }
			// Remark is free text with no length or content check here.
			set { if(OnPropertyChanged(CNRemark,_Remark,value)){ _Remark=value; SetFieldChanged(CNRemark); } }
		}
		#endregion
		#region AddTime
		/// <summary>
		/// 添加时间
		/// </summary>
		public const string CNAddTime ="AddTime";

        /// <summary>
		/// 添加时间
		/// </summary>
        [EntityAttribute("AddTime", 33, true)]
		public DateTime AddTime
		{
			get { return _AddTime; }
			// Nothing here stamps AddTime automatically; an object whose AddTime was never
			// assigned still holds DateTime.MinValue.
			set { if(OnPropertyChanged(CNAddTime,_AddTime,value)){ _AddTime=value; SetFieldChanged(CNAddTime); } }
		}
		#endregion
		#region AddUserId
		/// <summary>
		/// 添加人
		/// </summary>
		public const string CNAddUserId ="AddUserId";

        /// <summary>
		/// 添加人
		/// </summary>
        [EntityAttribute("AddUserId", 34, false)]
		public string AddUserId
		{
			get { return _AddUserId; }
			set { if(OnPropertyChanged(CNAddUserId,_AddUserId,value)){ _AddUserId=value; SetFieldChanged(CNAddUserId); } }
		}
		#endregion
		#region AddHost
		/// <summary>
		/// 添加IP
		/// </summary>
		public const string CNAddHost ="AddHost";

        /// <summary>
		/// 添加IP
		/// </summary>
        [EntityAttribute("AddHost", 35, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set { if(OnPropertyChanged(CNAddHost,_AddHost,value)){ _AddHost=value; SetFieldChanged(CNAddHost); } }
		}
		#endregion
		#region LastTime
		/// <summary>
		/// 修改时间
		/// </summary>
		public const string CNLastTime ="LastTime";

        /// <summary>
		/// 修改时间
		/// </summary>
        [EntityAttribute("LastTime", 36, false)]
		public DateTime? LastTime
		{
			get { return _LastTime; }
			// LastTime, LastHost and LastUserId are set independently, and changing any other
			// property does not touch them, so an edit that should be recorded must assign them as
			// well.
			set { if(OnPropertyChanged(CNLastTime,_LastTime,value)){ _LastTime=value; SetFieldChanged(CNLastTime); } }
		}
		#endregion
		#region LastHost
		/// <summary>
		/// 修改IP
		/// </summary>
		public const string CNLastHost ="LastHost";

        /// <summary>
		/// 修改IP
		/// </summary>
        [EntityAttribute("LastHost", 37, false)]
		public string LastHost
		{
			get { return _LastHost; }
			set { if(OnPropertyChanged(CNLastHost,_LastHost,value)){ _LastHost=value; SetFieldChanged(CNLastHost); } }
		}
		#endregion
		#region LastUserId
		/// <summary>
		/// 修改人
		/// </summary>
		public const string CNLastUserId ="LastUserId";

        /// <summary>
		/// 修改人
		/// </summary>
        [EntityAttribute("LastUserId", 38, false)]
		public string LastUserId
		{
			get { return _LastUserId; }
			// This is the last property, with ordinal 38; a column added after it would follow the
			// running sequence from 0 by taking ordinal 39.
			set { if(OnPropertyChanged(CNLastUserId,_LastUserId,value)){ _LastUserId=value; SetFieldChanged(CNLastUserId); } }
		}
		#endregion

		#endregion
				
	}
}

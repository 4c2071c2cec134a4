/*
 * Holds one settlement or reconciliation record as an EntityBase subclass, with a private field, a
 * column-name constant and an attributed property for each of its 36 columns. Every property
 * setter first passes the column name, the old value and the new value to OnPropertyChanged. It
 * writes the field only if that call returns true, and then calls SetFieldChanged with the same
 * name, so the base class learns which columns changed. The totals and the per-payment amounts are
 * plain stored values, and nothing in the class computes them or checks them against each other.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
	/// <summary>
	/// 结账/对账
	/// </summary>
	public class Chr_DailySettle : EntityBase
	{

		#region Model
		#region -- Fields --
		/// <summary>
		/// These fields are private and written only inside their own property setters, so any
		/// change made through a property also reaches SetFieldChanged. Assigning a field directly
		/// inside the class would skip that notice.
		/// </summary>
		private string _Id;
		private string _HosId;
		private int _SysType;
		private string _ChargeUserName;
		/// <summary>
		/// StartTime and EndTime are non-nullable, so an unset instance holds DateTime.MinValue
		/// here. ConfirmTime and LastTime below are nullable and stay null until they are set.
		/// </summary>
		private DateTime _StartTime;
		private DateTime _EndTime;
		/// <summary>
		/// The money fields use decimal, so adding 0.10 and 0.20 gives exactly 0.30, where double
		/// arithmetic would drift.
		/// </summary>
		private decimal _ChargeSum;
		private decimal _FeeSum;
		private int _FeeAddCount;
		private int _FeeCutCount;
		private decimal _FeePaySum;
		private decimal _FeePayOther;
		private decimal _FeePay01;
		private decimal _FeePay02;
		private decimal _FeePay03;
		private decimal _FeePay04;
		private decimal _FeePay05;
		private decimal _DepSum;
		private decimal _DepPayOther;
		private decimal _DepPay01;
		private decimal _DepPay02;
		private decimal _DepPay03;
		private decimal _DepPay04;
		private decimal _DepPay05;
		/// <summary>
		/// A new instance starts with both flags false and every count and amount at 0, until a
		/// setter assigns something else.
		/// </summary>
		private bool _IsCancel;
		private bool _IsConfirm;
		private string _ConfirmUserId;
		private string _ConfirmUserName;
		private DateTime? _ConfirmTime;
		private string _Remark;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		#endregion
		#region -- Column Names --
		/// <summary>
		/// Each constant's text is its property name without the CN prefix. The same constant is
		/// passed to EntityAttribute, OnPropertyChanged and SetFieldChanged, so the three always
		/// agree on the column.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNSysType = "SysType";
		public const string CNChargeUserName = "ChargeUserName";
		public const string CNStartTime = "StartTime";
		public const string CNEndTime = "EndTime";
		public const string CNChargeSum = "ChargeSum";
		public const string CNFeeSum = "FeeSum";
		public const string CNFeeAddCount = "FeeAddCount";
		public const string CNFeeCutCount = "FeeCutCount";
		public const string CNFeePaySum = "FeePaySum";
		public const string CNFeePayOther = "FeePayOther";
		public const string CNFeePay01 = "FeePay01";
		public const string CNFeePay02 = "FeePay02";
		public const string CNFeePay03 = "FeePay03";
		public const string CNFeePay04 = "FeePay04";
		public const string CNFeePay05 = "FeePay05";
		public const string CNDepSum = "DepSum";
		public const string CNDepPayOther = "DepPayOther";
		public const string CNDepPay01 = "DepPay01";
		public const string CNDepPay02 = "DepPay02";
		public const string CNDepPay03 = "DepPay03";
		public const string CNDepPay04 = "DepPay04";
		public const string CNDepPay05 = "DepPay05";
		public const string CNIsCancel = "IsCancel";
		public const string CNIsConfirm = "IsConfirm";
		public const string CNConfirmUserId = "ConfirmUserId";
		public const string CNConfirmUserName = "ConfirmUserName";
		public const string CNConfirmTime = "ConfirmTime";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";
		#endregion
		#region -- Properties --

		/// <summary>
		/// 唯一标识
		/// </summary>
		[EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
		public string Id
		{
			// Id is the only property marked IsPrimaryKey, and it sits at ordinal 0.
			get { return _Id; }
			set
			{
				// When OnPropertyChanged returns false, the setter returns before assigning, so
				// the old value stays and the column is not marked changed. When it returns true,
				// the field is written first and SetFieldChanged runs after, and every setter in
				// the class keeps this order.
				if (!OnPropertyChanged(CNId, _Id, value)) return;
				_Id = value;
				SetFieldChanged(CNId);
			}
		}

		/// <summary>
		/// 监狱标识 FK_Sys_Hos_Id
		/// </summary>
		[EntityAttribute(CNHosId, 1, true)]
		public string HosId
		{
			// The second EntityAttribute argument rises by one per property in declaration order,
			// from 0 at Id to 35 at LastUserId.
			get { return _HosId; }
			set
			{
				if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}

		/// <summary>
		/// 业务类型 对应字典Chs_SysType.HID
		/// </summary>
		[EntityAttribute(CNSysType, 2, true)]
		public int SysType
		{
			// SysType is an int, so it reads 0 until it is set, and the setter accepts any value
			// without a range check.
			get { return _SysType; }
			set
			{
				if (!OnPropertyChanged(CNSysType, _SysType, value)) return;
				_SysType = value;
				SetFieldChanged(CNSysType);
			}
		}

		/// <summary>
		/// 结算员姓名
		/// </summary>
		[EntityAttribute(CNChargeUserName, 3, true)]
		public string ChargeUserName
		{
			get { return _ChargeUserName; }
			set
			{
				if (!OnPropertyChanged(CNChargeUserName, _ChargeUserName, value)) return;
				_ChargeUserName = value;
				SetFieldChanged(CNChargeUserName);
			}
		}

		/// <summary>
		/// 开始时间
		/// </summary>
		[EntityAttribute(CNStartTime, 4, true)]
		public DateTime StartTime
		{
			// StartTime and EndTime have separate setters with no check between them, so the class
			// accepts an EndTime earlier than StartTime.
			get { return _StartTime; }
			set
			{
				if (!OnPropertyChanged(CNStartTime, _StartTime, value)) return;
				_StartTime = value;
				SetFieldChanged(CNStartTime);
			}
		}

		/// <summary>
		/// 结束时间
		/// </summary>
		[EntityAttribute(CNEndTime, 5, true)]
		public DateTime EndTime
		{
			get { return _EndTime; }
			set
			{
				if (!OnPropertyChanged(CNEndTime, _EndTime, value)) return;
				_EndTime = value;
				SetFieldChanged(CNEndTime);
			}
		}

		/// <summary>
		/// 挂账金额
		/// </summary>
		[EntityAttribute(CNChargeSum, 6, true)]
		public decimal ChargeSum
		{
			// ChargeSum is stored as given, and changing it does not alter FeeSum.
			get { return _ChargeSum; }
			set
			{
				if (!OnPropertyChanged(CNChargeSum, _ChargeSum, value)) return;
				_ChargeSum = value;
				SetFieldChanged(CNChargeSum);
			}
		}

		/// <summary>
		/// 费用总金额=付款金额+挂账金额+欠费金额
		/// </summary>
		[EntityAttribute(CNFeeSum, 7, true)]
		public decimal FeeSum
		{
			// FeeSum is not computed from FeePaySum, ChargeSum or any other field. For example,
			// with FeePaySum 80 and ChargeSum 20, the caller must set FeeSum itself, and later
			// raising FeePaySum to 90 leaves FeeSum at whatever it was.
			get { return _FeeSum; }
			set
			{
				if (!OnPropertyChanged(CNFeeSum, _FeeSum, value)) return;
				_FeeSum = value;
				SetFieldChanged(CNFeeSum);
			}
		}

		/// <summary>
		/// 费用结算清单的总条数
		/// </summary>
		[EntityAttribute(CNFeeAddCount, 8, true)]
		public int FeeAddCount
		{
			// FeeAddCount and FeeCutCount are plain ints with no lower bound, so the setters also
			// store negative values.
			get { return _FeeAddCount; }
			set
			{
				if (!OnPropertyChanged(CNFeeAddCount, _FeeAddCount, value)) return;
				_FeeAddCount = value;
				SetFieldChanged(CNFeeAddCount);
			}
		}

		/// <summary>
		/// 费用冲销结算清单的总条数
		/// </summary>
		[EntityAttribute(CNFeeCutCount, 9, true)]
		public int FeeCutCount
		{
			get { return _FeeCutCount; }
			set
			{
				if (!OnPropertyChanged(CNFeeCutCount, _FeeCutCount, value)) return;
				_FeeCutCount = value;
				SetFieldChanged(CNFeeCutCount);
			}
		}

		/// <summary>
		/// 费用付款金额的总和=其他付款方式总和+固定付款方式总和
		/// </summary>
		[EntityAttribute(CNFeePaySum, 10, true)]
		public decimal FeePaySum
		{
			// FeePaySum is likewise a stored total, and setting FeePayOther or FeePay01 through
			// FeePay05 does not update it.
			get { return _FeePaySum; }
			set
			{
				if (!OnPropertyChanged(CNFeePaySum, _FeePaySum, value)) return;
				_FeePaySum = value;
				SetFieldChanged(CNFeePaySum);
			}
		}

		/// <summary>
		/// 费用其他付款方式的总和=根据当前医院所定义的付款方式，除钱包，现金，医保的总和
		/// </summary>
		[EntityAttribute(CNFeePayOther, 11, true)]
		public decimal FeePayOther
		{
			get { return _FeePayOther; }
			set
			{
				if (!OnPropertyChanged(CNFeePayOther, _FeePayOther, value)) return;
				_FeePayOther = value;
				SetFieldChanged(CNFeePayOther);
			}
		}

		/// <summary>
		/// 费用现金付款总和
		/// </summary>
		[EntityAttribute(CNFeePay01, 12, true)]
		public decimal FeePay01
		{
			// FeePay01 through FeePay05 occupy ordinals 12 to 16 as five independent decimals, and
			// any meaning they carry comes from their summaries, not from code.
			get { return _FeePay01; }
			set
			{
				if (!OnPropertyChanged(CNFeePay01, _FeePay01, value)) return;
				_FeePay01 = value;
				SetFieldChanged(CNFeePay01);
			}
		}

		/// <summary>
		/// 费用钱包付款总和
		/// </summary>
		[EntityAttribute(CNFeePay02, 13, true)]
		public decimal FeePay02
		{
			get { return _FeePay02; }
			set
			{
				if (!OnPropertyChanged(CNFeePay02, _FeePay02, value)) return;
				_FeePay02 = value;
				SetFieldChanged(CNFeePay02);
			}
		}

		/// <summary>
		/// 费用医保付款总和
		/// </summary>
		[EntityAttribute(CNFeePay03, 14, true)]
		public decimal FeePay03
		{
			get { return _FeePay03; }
			set
			{
				if (!OnPropertyChanged(CNFeePay03, _FeePay03, value)) return;
				_FeePay03 = value;
				SetFieldChanged(CNFeePay03);
			}
		}

		/// <summary>
		/// 费用阳光医保付款总和
		/// </summary>
		[EntityAttribute(CNFeePay04, 15, true)]
		public decimal FeePay04
		{
			get { return _FeePay04; }
			set
			{
				if (!OnPropertyChanged(CNFeePay04, _FeePay04, value)) return;
				_FeePay04 = value;
				SetFieldChanged(CNFeePay04);
			}
		}

		/// <summary>
		/// 预留字段，当前存储为0
		/// </summary>
		[EntityAttribute(CNFeePay05, 16, true)]
		public decimal FeePay05
		{
			get { return _FeePay05; }
			set
			{
				if (!OnPropertyChanged(CNFeePay05, _FeePay05, value)) return;
				_FeePay05 = value;
				SetFieldChanged(CNFeePay05);
			}
		}

		/// <summary>
		/// 预交金总金额=付款金额总和
		/// </summary>
		[EntityAttribute(CNDepSum, 17, true)]
		public decimal DepSum
		{
			// DepSum is stored as given and is not summed from DepPayOther or DepPay01 through
			// DepPay05.
			get { return _DepSum; }
			set
			{
				if (!OnPropertyChanged(CNDepSum, _DepSum, value)) return;
				_DepSum = value;
				SetFieldChanged(CNDepSum);
			}
		}

		/// <summary>
		/// 预交金其他付款方式总和
		/// </summary>
		[EntityAttribute(CNDepPayOther, 18, true)]
		public decimal DepPayOther
		{
			get { return _DepPayOther; }
			set
			{
				if (!OnPropertyChanged(CNDepPayOther, _DepPayOther, value)) return;
				_DepPayOther = value;
				SetFieldChanged(CNDepPayOther);
			}
		}

		/// <summary>
		/// 预交金现金付款方式总和
		/// </summary>
		[EntityAttribute(CNDepPay01, 19, true)]
		public decimal DepPay01
		{
			// The numbered deposit columns DepPay01 through DepPay05 take ordinals 19 to 23,
			// mirroring the FeePay columns at 12 to 16.
			get { return _DepPay01; }
			set
			{
				if (!OnPropertyChanged(CNDepPay01, _DepPay01, value)) return;
				_DepPay01 = value;
				SetFieldChanged(CNDepPay01);
			}
		}

		/// <summary>
		/// 预交金钱包付款方式总和
		/// </summary>
		[EntityAttribute(CNDepPay02, 20, true)]
		public decimal DepPay02
		{
			get { return _DepPay02; }
			set
			{
				if (!OnPropertyChanged(CNDepPay02, _DepPay02, value)) return;
				_DepPay02 = value;
				SetFieldChanged(CNDepPay02);
			}
		}

		/// <summary>
		/// 预交金医保付款方式总和
		/// </summary>
		[EntityAttribute(CNDepPay03, 21, true)]
		public decimal DepPay03
		{
			get { return _DepPay03; }
			set
			{
				if (!OnPropertyChanged(CNDepPay03, _DepPay03, value)) return;
				_DepPay03 = value;
				SetFieldChanged(CNDepPay03);
			}
		}

		/// <summary>
		/// 预交金阳光医保付款方式总和
		/// </summary>
		[EntityAttribute(CNDepPay04, 22, true)]
		public decimal DepPay04
		{
			get { return _DepPay04; }
			set
			{
				if (!OnPropertyChanged(CNDepPay04, _DepPay04, value)) return;
				_DepPay04 = value;
				SetFieldChanged(CNDepPay04);
			}
		}

		/// <summary>
		/// 预交金他付款方式总和
		/// </summary>
		[EntityAttribute(CNDepPay05, 23, true)]
		public decimal DepPay05
		{
			get { return _DepPay05; }
			set
			{
				if (!OnPropertyChanged(CNDepPay05, _DepPay05, value)) return;
				_DepPay05 = value;
				SetFieldChanged(CNDepPay05);
			}
		}

		/// <summary>
		/// 取消标志
		/// </summary>
		[EntityAttribute(CNIsCancel, 24, true)]
		public bool IsCancel
		{
			// Setting IsCancel only records this one column as changed and does not touch any
			// amount or other flag.
			get { return _IsCancel; }
			set
			{
				if (!OnPropertyChanged(CNIsCancel, _IsCancel, value)) return;
				_IsCancel = value;
				SetFieldChanged(CNIsCancel);
			}
		}

		/// <summary>
		/// 是否确认 已准备未使用
		/// </summary>
		[EntityAttribute(CNIsConfirm, 25, true)]
		public bool IsConfirm
		{
			get { return _IsConfirm; }
			set
			{
				if (!OnPropertyChanged(CNIsConfirm, _IsConfirm, value)) return;
				_IsConfirm = value;
				SetFieldChanged(CNIsConfirm);
			}
		}

		/// <summary>
		/// 确认操作员 已准备未使用
		/// </summary>
		[EntityAttribute(CNConfirmUserId, 26, false)]
		public string ConfirmUserId
		{
			// From ordinal 26 on, most attributes pass false as the third argument: ConfirmUserId,
			// ConfirmUserName, ConfirmTime, Remark, AddUserId, AddHost, LastTime, LastHost and
			// LastUserId. AddTime at ordinal 30 is the one column after 25 that passes true.
			get { return _ConfirmUserId; }
			set
			{
				if (!OnPropertyChanged(CNConfirmUserId, _ConfirmUserId, value)) return;
				_ConfirmUserId = value;
				SetFieldChanged(CNConfirmUserId);
			}
		}

		/// <summary>
		/// 确认操作员姓名 已准备未使用
		/// </summary>
		[EntityAttribute(CNConfirmUserName, 27, false)]
		public string ConfirmUserName
		{
			get { return _ConfirmUserName; }
			set
			{
				if (!OnPropertyChanged(CNConfirmUserName, _ConfirmUserName, value)) return;
				_ConfirmUserName = value;
				SetFieldChanged(CNConfirmUserName);
			}
		}

		/// <summary>
		/// 确认时间 已准备未使用
		/// </summary>
		[EntityAttribute(CNConfirmTime, 28, false)]
		public DateTime? ConfirmTime
		{
			// Because ConfirmTime is DateTime?, OnPropertyChanged receives nullable values here,
			// and null can be both the old and the new value.
			get { return _ConfirmTime; }
			set
			{
				if (!OnPropertyChanged(CNConfirmTime, _ConfirmTime, value)) return;
				_ConfirmTime = value;
				SetFieldChanged(CNConfirmTime);
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		[EntityAttribute(CNRemark, 29, false)]
		public string Remark
		{
			get { return _Remark; }
			set
			{
				if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
				_Remark = value;
				SetFieldChanged(CNRemark);
			}
		}

		/// <summary>
		/// 添加时间
		/// </summary>
		[EntityAttribute(CNAddTime, 30, true)]
		public DateTime AddTime
		{
			// AddTime is non-nullable, unlike LastTime, so it holds DateTime.MinValue until it is
			// assigned.
			get { return _AddTime; }
			set
			{
				if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}

		/// <summary>
		/// 添加用户
		/// </summary>
		[EntityAttribute(CNAddUserId, 31, false)]
		public string AddUserId
		{
			get { return _AddUserId; }
			set
			{
				if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}

		/// <summary>
		/// 添加机器
		/// </summary>
		[EntityAttribute(CNAddHost, 32, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set
			{
				if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}

		/// <summary>
		/// 最后更新
		/// </summary>
		[EntityAttribute(CNLastTime, 33, false)]
		public DateTime? LastTime
		{
			// LastTime stays null on a new instance until a setter assigns it.
			get { return _LastTime; }
			set
			{
				if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}

		/// <summary>
		/// 更新机器
		/// </summary>
		[EntityAttribute(CNLastHost, 34, false)]
		public string LastHost
		{
			get { return _LastHost; }
			set
			{
				if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}

		/// <summary>
		/// 更新用户
		/// </summary>
		[EntityAttribute(CNLastUserId, 35, false)]
		public string LastUserId
		{
			// LastUserId is the last column, at ordinal 35.
			get { return _LastUserId; }
			set
			{
				if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
		#endregion

		#endregion

		#region 扩展代码
		#endregion
	}
}

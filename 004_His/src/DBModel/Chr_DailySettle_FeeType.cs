/*
 * Holds one fee-type line of a settlement as an EntityBase subclass, with 20 columns built the
 * same way as Chr_DailySettle: a private field, a column-name constant and an attributed property.
 * Each setter asks OnPropertyChanged first, writes the field only when that returns true, and then
 * calls SetFieldChanged with the column name. MainId is a plain string, and nothing here loads,
 * checks or updates the row it refers to.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
	/// <summary>
	/// 结账/对账　的项目明细
	/// </summary>
	public class Chr_DailySettle_FeeType : EntityBase
	{

		#region Model
		#region -- Fields --
		private string _Id;
		private string _HosId;
		private string _MainId;
		private string _ChargeUserName;
		private DateTime _StartTime;
		private DateTime _EndTime;
		private string _FeeTypeCode;
		private string _FeeTypeName;
		/// <summary>
		/// Amount defaults to 0 on a new instance. Like the other fields, it changes only through
		/// its setter.
		/// </summary>
		private decimal _Amount;
		private bool _IsCancel;
		private bool _IsConfirm;
		private string _ConfirmUserId;
		private string _ConfirmUserName;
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
		/// Each constant's text is its property name without the CN prefix. The same constant feeds
		/// EntityAttribute, OnPropertyChanged and SetFieldChanged.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNMainId = "MainId";
		public const string CNChargeUserName = "ChargeUserName";
		public const string CNStartTime = "StartTime";
		public const string CNEndTime = "EndTime";
		public const string CNFeeTypeCode = "FeeTypeCode";
		public const string CNFeeTypeName = "FeeTypeName";
		public const string CNAmount = "Amount";
		public const string CNIsCancel = "IsCancel";
		public const string CNIsConfirm = "IsConfirm";
		public const string CNConfirmUserId = "ConfirmUserId";
		public const string CNConfirmUserName = "ConfirmUserName";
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
			// Id is the only property marked IsPrimaryKey, at ordinal 0, and ordinals then rise by
			// one per property up to 19.
			get { return _Id; }
			set
			{
				// If OnPropertyChanged returns false, the setter exits before assigning, so both
				// the value and the changed-column record stay as they were. Otherwise the field
				// is written and only then marked changed, the order every setter here follows.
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
			get { return _HosId; }
			set
			{
				if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}

		/// <summary>
		/// 主表标识 FK_Chr_DailySettle
		/// </summary>
		[EntityAttribute(CNMainId, 2, true)]
		public string MainId
		{
			// MainId accepts null or any string, because no link to another row is enforced in
			// this class.
			get { return _MainId; }
			set
			{
				if (!OnPropertyChanged(CNMainId, _MainId, value)) return;
				_MainId = value;
				SetFieldChanged(CNMainId);
			}
		}

		/// <summary>
		/// 经手人
		/// </summary>
		[EntityAttribute(CNChargeUserName, 3, true)]
		public string ChargeUserName
		{
			// Id, HosId, ChargeUserName, StartTime and EndTime use the same column names and
			// ordinals, 0 to 5, as in Chr_DailySettle. Nothing copies values between the two
			// classes.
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
			// StartTime and EndTime are set independently with no ordering check, and each holds
			// DateTime.MinValue until assigned.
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
		/// 项目标识 FK_Chr_FeeType
		/// </summary>
		[EntityAttribute(CNFeeTypeCode, 6, true)]
		public string FeeTypeCode
		{
			// FeeTypeCode and FeeTypeName are separate stored strings, so setting the code does
			// not change the name.
			get { return _FeeTypeCode; }
			set
			{
				if (!OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value)) return;
				_FeeTypeCode = value;
				SetFieldChanged(CNFeeTypeCode);
			}
		}

		/// <summary>
		/// 项目名称 Chr_FeeType
		/// </summary>
		[EntityAttribute(CNFeeTypeName, 7, true)]
		public string FeeTypeName
		{
			get { return _FeeTypeName; }
			set
			{
				if (!OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value)) return;
				_FeeTypeName = value;
				SetFieldChanged(CNFeeTypeName);
			}
		}

		/// <summary>
		/// 付款金额
		/// </summary>
		[EntityAttribute(CNAmount, 8, true)]
		public decimal Amount
		{
			// Amount is stored as given with no sign check. Totalling the lines that share a
			// MainId is up to the caller, since no sum is kept here.
			get { return _Amount; }
			set
			{
				if (!OnPropertyChanged(CNAmount, _Amount, value)) return;
				_Amount = value;
				SetFieldChanged(CNAmount);
			}
		}

		/// <summary>
		/// 是否取消
		/// </summary>
		[EntityAttribute(CNIsCancel, 9, true)]
		public bool IsCancel
		{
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
		[EntityAttribute(CNIsConfirm, 10, true)]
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
		[EntityAttribute(CNConfirmUserId, 11, false)]
		public string ConfirmUserId
		{
			// ConfirmUserId at ordinal 11 starts the run of attributes whose third argument is
			// false, a run broken only by AddTime at 14. Unlike Chr_DailySettle, this class has no
			// ConfirmTime column.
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
		[EntityAttribute(CNConfirmUserName, 12, false)]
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
		/// 备注
		/// </summary>
		[EntityAttribute(CNRemark, 13, false)]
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
		[EntityAttribute(CNAddTime, 14, true)]
		public DateTime AddTime
		{
			// AddTime is non-nullable and holds DateTime.MinValue until set.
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
		[EntityAttribute(CNAddUserId, 15, false)]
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
		[EntityAttribute(CNAddHost, 16, false)]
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
		[EntityAttribute(CNLastTime, 17, false)]
		public DateTime? LastTime
		{
			// LastTime is nullable and stays null on a new instance until it is assigned.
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
		[EntityAttribute(CNLastHost, 18, false)]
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
		[EntityAttribute(CNLastUserId, 19, false)]
		public string LastUserId
		{
			// LastUserId is the last column, at ordinal 19.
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

/*
 * Defines an ORM entity with 37 properties. Each property pairs a private backing field with a
 * column name constant and an EntityAttribute that carries that name and a position from 0 to 36.
 * Each setter first calls the inherited OnPropertyChanged hook with the column name, the old value
 * and the new value. Only when the hook returns true does the setter store the value and then call
 * SetFieldChanged with the same name, so a refused write leaves both the field and its change mark
 * as they were. No setter validates values or relates them to each other.
 */
using System;
using System.Data.Common;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// OnPropertyChanged and SetFieldChanged come from EntityBase, and every property below calls
	/// both. There is no constructor, so a new instance starts with C# defaults: null strings, 0
	/// for int and decimal, false for bool, null for DateTime? and DateTime.MinValue for AddTime.
	/// </summary>
	public class Chr_OptSettle : EntityBase
	{
		/// <summary>
		/// Each constant's value spells its property's name. The constant is passed both to
		/// EntityAttribute and to the two setter hooks, so changing one value renames the column in
		/// the attribute and in the change calls together.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNPatInfoId = "PatInfoId";
		public const string CNRegId = "RegId";
		public const string CNMRNo = "MRNo";
		public const string CNSeeNo = "SeeNo";
		public const string CNChargeNo = "ChargeNo";
		public const string CNPatName = "PatName";
		public const string CNDeptId = "DeptId";
		public const string CNDeptName = "DeptName";
		public const string CNChargeSource = "ChargeSource";
		public const string CNFeeSource = "FeeSource";
		public const string CNFeeSourceName = "FeeSourceName";
		public const string CNSettleType = "SettleType";
		public const string CNSettleTypeName = "SettleTypeName";
		public const string CNAmount = "Amount";
		public const string CNAmountPay = "AmountPay";
		public const string CNExecAmount = "ExecAmount";
		public const string CNIsCancel = "IsCancel";
		public const string CNCancelId = "CancelId";
		public const string CNCancelTime = "CancelTime";
		public const string CNCancelUserId = "CancelUserId";
		public const string CNIsRefund = "IsRefund";
		public const string CNChargeUserName = "ChargeUserName";
		public const string CNIsReCharge = "IsReCharge";
		public const string CNRemark = "Remark";
		public const string CNIsMI = "IsMI";
		public const string CNMI_No = "MI_No";
		public const string CNMI_Upload = "MI_Upload";
		public const string CNMI_UploadTime = "MI_UploadTime";
		public const string CNMI_UploadRemark = "MI_UploadRemark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";

		private string _Id;
		/// <summary>
		/// Position 0, and the only attribute in this class with IsPrimaryKey set to true.
		/// Positions then rise by one per property in declaration order up to 36.
		/// </summary>
		[EntityAttribute(CNId, 0, true, IsPrimaryKey=true)]
		public string Id
		{
			get { return _Id; }
			// The hook is checked before the field is touched, so a false result exits with _Id
			// unchanged and with no SetFieldChanged call. Storing the value before SetFieldChanged
			// means the change mark is raised only after the new value is in place.
			set
			{
				if(!OnPropertyChanged(CNId, _Id,  value)) return;
				_Id = value;
				// The same constant goes to the hook, the mark and the attribute, so the change is
				// recorded under the attribute's column name.
				SetFieldChanged(CNId);
			}
		}

		private string _HosId;
		[EntityAttribute(CNHosId, 1, true)]
		public string HosId
		{
			get { return _HosId; }
			set
			{
				if(!OnPropertyChanged(CNHosId, _HosId,  value)) return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}

		private string _PatInfoId;
		[EntityAttribute(CNPatInfoId, 2, true)]
		public string PatInfoId
		{
			get { return _PatInfoId; }
			set
			{
				if(!OnPropertyChanged(CNPatInfoId, _PatInfoId,  value)) return;
				_PatInfoId = value;
				SetFieldChanged(CNPatInfoId);
			}
		}

		private string _RegId;
		[EntityAttribute(CNRegId, 3, true)]
		public string RegId
		{
			get { return _RegId; }
			set
			{
				if(!OnPropertyChanged(CNRegId, _RegId,  value)) return;
				_RegId = value;
				SetFieldChanged(CNRegId);
			}
		}

		private string _MRNo;
		[EntityAttribute(CNMRNo, 4, true)]
		public string MRNo
		{
			get { return _MRNo; }
			set
			{
				if(!OnPropertyChanged(CNMRNo, _MRNo,  value)) return;
				_MRNo = value;
				SetFieldChanged(CNMRNo);
			}
		}

		private string _SeeNo;
		[EntityAttribute(CNSeeNo, 5, true)]
		public string SeeNo
		{
			get { return _SeeNo; }
			set
			{
				if(!OnPropertyChanged(CNSeeNo, _SeeNo,  value)) return;
				_SeeNo = value;
				SetFieldChanged(CNSeeNo);
			}
		}

		private string _ChargeNo;
		[EntityAttribute(CNChargeNo, 6, true)]
		public string ChargeNo
		{
			get { return _ChargeNo; }
			set
			{
				if(!OnPropertyChanged(CNChargeNo, _ChargeNo,  value)) return;
				_ChargeNo = value;
				SetFieldChanged(CNChargeNo);
			}
		}

		private string _PatName;
		[EntityAttribute(CNPatName, 7, true)]
		public string PatName
		{
			get { return _PatName; }
			set
			{
				if(!OnPropertyChanged(CNPatName, _PatName,  value)) return;
				_PatName = value;
				SetFieldChanged(CNPatName);
			}
		}

		private string _DeptId;
		[EntityAttribute(CNDeptId, 8, true)]
		public string DeptId
		{
			get { return _DeptId; }
			set
			{
				if(!OnPropertyChanged(CNDeptId, _DeptId,  value)) return;
				_DeptId = value;
				SetFieldChanged(CNDeptId);
			}
		}

		private string _DeptName;
		[EntityAttribute(CNDeptName, 9, true)]
		public string DeptName
		{
			get { return _DeptName; }
			set
			{
				if(!OnPropertyChanged(CNDeptName, _DeptName,  value)) return;
				_DeptName = value;
				SetFieldChanged(CNDeptName);
			}
		}

		private int _ChargeSource;
		/// <summary>
		/// ChargeSource and FeeSource accept any int with no range check. A new instance holds 0
		/// until one is assigned.
		/// </summary>
		[EntityAttribute(CNChargeSource, 10, true)]
		public int ChargeSource
		{
			get { return _ChargeSource; }
			set
			{
				if(!OnPropertyChanged(CNChargeSource, _ChargeSource,  value)) return;
				_ChargeSource = value;
				SetFieldChanged(CNChargeSource);
			}
		}

		private int _FeeSource;
		[EntityAttribute(CNFeeSource, 11, true)]
		public int FeeSource
		{
			get { return _FeeSource; }
			set
			{
				if(!OnPropertyChanged(CNFeeSource, _FeeSource,  value)) return;
				_FeeSource = value;
				SetFieldChanged(CNFeeSource);
			}
		}

		private string _FeeSourceName;
		[EntityAttribute(CNFeeSourceName, 12, true)]
		public string FeeSourceName
		{
			get { return _FeeSourceName; }
			set
			{
				if(!OnPropertyChanged(CNFeeSourceName, _FeeSourceName,  value)) return;
				_FeeSourceName = value;
				SetFieldChanged(CNFeeSourceName);
			}
		}

		private string _SettleType;
		[EntityAttribute(CNSettleType, 13, true)]
		public string SettleType
		{
			get { return _SettleType; }
			set
			{
				if(!OnPropertyChanged(CNSettleType, _SettleType,  value)) return;
				_SettleType = value;
				SetFieldChanged(CNSettleType);
			}
		}

		private string _SettleTypeName;
		[EntityAttribute(CNSettleTypeName, 14, true)]
		public string SettleTypeName
		{
			get { return _SettleTypeName; }
			set
			{
				if(!OnPropertyChanged(CNSettleTypeName, _SettleTypeName,  value)) return;
				_SettleTypeName = value;
				SetFieldChanged(CNSettleTypeName);
			}
		}

		private decimal _Amount;
		[EntityAttribute(CNAmount, 15, true)]
		public decimal Amount
		{
			get { return _Amount; }
			set
			{
				// Worked example: Amount is 0 on a new instance and a caller assigns 12.50.
				// OnPropertyChanged receives "Amount", 0 and 12.50. Only if it returns true is
				// _Amount set to 12.50 and "Amount" marked as changed.
				if(!OnPropertyChanged(CNAmount, _Amount,  value)) return;
				_Amount = value;
				SetFieldChanged(CNAmount);
			}
		}

		private decimal _AmountPay;
		/// <summary>
		/// AmountPay and ExecAmount are stored independently of Amount. Nothing here keeps the
		/// three in step, so callers that need a relation between them must maintain it themselves.
		/// </summary>
		[EntityAttribute(CNAmountPay, 16, true)]
		public decimal AmountPay
		{
			get { return _AmountPay; }
			set
			{
				if(!OnPropertyChanged(CNAmountPay, _AmountPay,  value)) return;
				_AmountPay = value;
				SetFieldChanged(CNAmountPay);
			}
		}

		private decimal _ExecAmount;
		[EntityAttribute(CNExecAmount, 17, true)]
		public decimal ExecAmount
		{
			get { return _ExecAmount; }
			set
			{
				if(!OnPropertyChanged(CNExecAmount, _ExecAmount,  value)) return;
				_ExecAmount = value;
				SetFieldChanged(CNExecAmount);
			}
		}

		private bool _IsCancel;
		/// <summary>
		/// Setting IsCancel does not fill or clear CancelId, CancelTime or CancelUserId; each of
		/// those must be assigned separately.
		/// </summary>
		[EntityAttribute(CNIsCancel, 18, true)]
		public bool IsCancel
		{
			get { return _IsCancel; }
			set
			{
				if(!OnPropertyChanged(CNIsCancel, _IsCancel,  value)) return;
				_IsCancel = value;
				SetFieldChanged(CNIsCancel);
			}
		}

		private string _CancelId;
		/// <summary>
		/// The third EntityAttribute argument is false on this property and eleven others: the
		/// cancel, remark, MI_No, upload time and remark, add-user, add-host and Last fields. Every
		/// int, decimal and bool property carries true.
		/// </summary>
		[EntityAttribute(CNCancelId, 19, false)]
		public string CancelId
		{
			get { return _CancelId; }
			set
			{
				if(!OnPropertyChanged(CNCancelId, _CancelId,  value)) return;
				_CancelId = value;
				SetFieldChanged(CNCancelId);
			}
		}

		private DateTime? _CancelTime;
		/// <summary>
		/// Nullable, so a cancel time that was never set stays null rather than DateTime.MinValue.
		/// On the first assignment to a new instance, the hook receives null as the old value.
		/// </summary>
		[EntityAttribute(CNCancelTime, 20, false)]
		public DateTime? CancelTime
		{
			get { return _CancelTime; }
			set
			{
				if(!OnPropertyChanged(CNCancelTime, _CancelTime,  value)) return;
				_CancelTime = value;
				SetFieldChanged(CNCancelTime);
			}
		}

		private string _CancelUserId;
		[EntityAttribute(CNCancelUserId, 21, false)]
		public string CancelUserId
		{
			get { return _CancelUserId; }
			set
			{
				if(!OnPropertyChanged(CNCancelUserId, _CancelUserId,  value)) return;
				_CancelUserId = value;
				SetFieldChanged(CNCancelUserId);
			}
		}

		private bool _IsRefund;
		[EntityAttribute(CNIsRefund, 22, true)]
		public bool IsRefund
		{
			get { return _IsRefund; }
			set
			{
				if(!OnPropertyChanged(CNIsRefund, _IsRefund,  value)) return;
				_IsRefund = value;
				SetFieldChanged(CNIsRefund);
			}
		}

		private string _ChargeUserName;
		[EntityAttribute(CNChargeUserName, 23, true)]
		public string ChargeUserName
		{
			get { return _ChargeUserName; }
			set
			{
				if(!OnPropertyChanged(CNChargeUserName, _ChargeUserName,  value)) return;
				_ChargeUserName = value;
				SetFieldChanged(CNChargeUserName);
			}
		}

		private bool _IsReCharge;
		[EntityAttribute(CNIsReCharge, 24, true)]
		public bool IsReCharge
		{
			get { return _IsReCharge; }
			set
			{
				if(!OnPropertyChanged(CNIsReCharge, _IsReCharge,  value)) return;
				_IsReCharge = value;
				SetFieldChanged(CNIsReCharge);
			}
		}

		private string _Remark;
		[EntityAttribute(CNRemark, 25, false)]
		public string Remark
		{
			get { return _Remark; }
			set
			{
				if(!OnPropertyChanged(CNRemark, _Remark,  value)) return;
				_Remark = value;
				SetFieldChanged(CNRemark);
			}
		}

		private bool _IsMI;
		/// <summary>
		/// IsMI, MI_No, MI_Upload, MI_UploadTime and MI_UploadRemark are each set on their own; no
		/// setter here updates one from another.
		/// </summary>
		[EntityAttribute(CNIsMI, 26, true)]
		public bool IsMI
		{
			get { return _IsMI; }
			set
			{
				if(!OnPropertyChanged(CNIsMI, _IsMI,  value)) return;
				_IsMI = value;
				SetFieldChanged(CNIsMI);
			}
		}

		private string _MI_No;
		[EntityAttribute(CNMI_No, 27, false)]
		public string MI_No
		{
			get { return _MI_No; }
			set
			{
				if(!OnPropertyChanged(CNMI_No, _MI_No,  value)) return;
				_MI_No = value;
				SetFieldChanged(CNMI_No);
			}
		}

		private int _MI_Upload;
		/// <summary>
		/// MI_Upload is an int rather than a bool, and this class puts no limit on its values.
		/// </summary>
		[EntityAttribute(CNMI_Upload, 28, true)]
		public int MI_Upload
		{
			get { return _MI_Upload; }
			set
			{
				if(!OnPropertyChanged(CNMI_Upload, _MI_Upload,  value)) return;
				_MI_Upload = value;
				SetFieldChanged(CNMI_Upload);
			}
		}

		private DateTime? _MI_UploadTime;
		[EntityAttribute(CNMI_UploadTime, 29, false)]
		public DateTime? MI_UploadTime
		{
			get { return _MI_UploadTime; }
			set
			{
				if(!OnPropertyChanged(CNMI_UploadTime, _MI_UploadTime,  value)) return;
				_MI_UploadTime = value;
				SetFieldChanged(CNMI_UploadTime);
			}
		}

		private string _MI_UploadRemark;
		[EntityAttribute(CNMI_UploadRemark, 30, false)]
		public string MI_UploadRemark
		{
			get { return _MI_UploadRemark; }
			set
			{
				if(!OnPropertyChanged(CNMI_UploadRemark, _MI_UploadRemark,  value)) return;
				_MI_UploadRemark = value;
				SetFieldChanged(CNMI_UploadRemark);
			}
		}

		private DateTime _AddTime;
		/// <summary>
		/// AddTime is a non-nullable DateTime with true as its third argument. Until it is assigned
		/// it holds DateTime.MinValue, and that is the old value the hook sees on the first set.
		/// </summary>
		[EntityAttribute(CNAddTime, 31, true)]
		public DateTime AddTime
		{
			get { return _AddTime; }
			set
			{
				if(!OnPropertyChanged(CNAddTime, _AddTime,  value)) return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}

		private string _AddUserId;
		[EntityAttribute(CNAddUserId, 32, false)]
		public string AddUserId
		{
			get { return _AddUserId; }
			set
			{
				if(!OnPropertyChanged(CNAddUserId, _AddUserId,  value)) return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}

		private string _AddHost;
		[EntityAttribute(CNAddHost, 33, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set
			{
				if(!OnPropertyChanged(CNAddHost, _AddHost,  value)) return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}

		private DateTime? _LastTime;
		/// <summary>
		/// Unlike AddTime, the Last fields are nullable or reference types with false in the
		/// attribute. No other setter touches them, so they change only when assigned directly.
		/// </summary>
		[EntityAttribute(CNLastTime, 34, false)]
		public DateTime? LastTime
		{
			get { return _LastTime; }
			set
			{
				if(!OnPropertyChanged(CNLastTime, _LastTime,  value)) return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}

		private string _LastHost;
		[EntityAttribute(CNLastHost, 35, false)]
		public string LastHost
		{
			get { return _LastHost; }
			set
			{
				if(!OnPropertyChanged(CNLastHost, _LastHost,  value)) return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}

		private string _LastUserId;
		/// <summary>
		/// Position 36 is the last one. The constant list above follows the same order as the
		/// attribute positions.
		/// </summary>
		[EntityAttribute(CNLastUserId, 36, false)]
		public string LastUserId
		{
			get { return _LastUserId; }
			set
			{
				if(!OnPropertyChanged(CNLastUserId, _LastUserId,  value)) return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
	}
}

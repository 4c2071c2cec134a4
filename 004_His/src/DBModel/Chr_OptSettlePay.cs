/*
 * Defines an ORM entity with 27 column-mapped properties, at positions 0 to 26 in declaration
 * order. Each setter uses the same guarded pattern: OnPropertyChanged is called with the column
 * name, the old value and the new value. Only a true result lets the setter store the value and
 * then call SetFieldChanged. Several column names, such as PatInfoId, RegId, ChargeNo, SettleType
 * and IsCancel, repeat those of Chr_OptSettle, and MainId adds one more string key. Values are
 * stored as given, with no checks and no cross-field updates.
 */
using System;
using System.Data.Common;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// There is no constructor, so value-type properties start at C# defaults. ChargeSource,
	/// FeeSource, Amount and RealAmount start at 0; IsCancel, IsRefund and NoRemove start at false;
	/// AddTime starts at DateTime.MinValue.
	/// </summary>
	public class Chr_OptSettlePay : EntityBase
	{
		/// <summary>
		/// Constant values match property names and drive both the attribute and the hook calls.
		/// The names shared with Chr_OptSettle are separate constants, so renaming one class's
		/// constant leaves the other class unchanged.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNMainId = "MainId";
		public const string CNPatInfoId = "PatInfoId";
		public const string CNRegId = "RegId";
		public const string CNMRNo = "MRNo";
		public const string CNSeeNo = "SeeNo";
		public const string CNChargeNo = "ChargeNo";
		public const string CNChargeSource = "ChargeSource";
		public const string CNFeeSource = "FeeSource";
		public const string CNSettleType = "SettleType";
		public const string CNSettleTypeName = "SettleTypeName";
		public const string CNPayCode = "PayCode";
		public const string CNPayName = "PayName";
		public const string CNAmount = "Amount";
		public const string CNRealAmount = "RealAmount";
		public const string CNIsCancel = "IsCancel";
		public const string CNCancelId = "CancelId";
		public const string CNCancelTime = "CancelTime";
		public const string CNIsRefund = "IsRefund";
		public const string CNChargeUserName = "ChargeUserName";
		public const string CNNoRemove = "NoRemove";
		public const string CNExtendPayId = "ExtendPayId";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";

		private string _Id;
		/// <summary>
		/// Position 0, and the only attribute in this class with IsPrimaryKey set to true.
		/// </summary>
		[EntityAttribute(CNId, 0, true, IsPrimaryKey=true)]
		public string Id
		{
			get { return _Id; }
			// The hook runs first, then the value is stored, then the change is marked. A false
			// return leaves _Id and its change mark untouched, and the mark is set only once the
			// new value is stored.
			set
			{
				if(!OnPropertyChanged(CNId, _Id,  value)) return;
				_Id = value;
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

		private string _MainId;
		/// <summary>
		/// MainId carries true like the other key columns. This class does not check what value it
		/// holds or what that value refers to.
		/// </summary>
		[EntityAttribute(CNMainId, 2, true)]
		public string MainId
		{
			get { return _MainId; }
			set
			{
				if(!OnPropertyChanged(CNMainId, _MainId,  value)) return;
				_MainId = value;
				SetFieldChanged(CNMainId);
			}
		}

		private string _PatInfoId;
		[EntityAttribute(CNPatInfoId, 3, true)]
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
		[EntityAttribute(CNRegId, 4, true)]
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
		[EntityAttribute(CNMRNo, 5, true)]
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
		[EntityAttribute(CNSeeNo, 6, true)]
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
		[EntityAttribute(CNChargeNo, 7, true)]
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

		private int _ChargeSource;
		[EntityAttribute(CNChargeSource, 8, true)]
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
		[EntityAttribute(CNFeeSource, 9, true)]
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

		private string _SettleType;
		[EntityAttribute(CNSettleType, 10, true)]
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
		[EntityAttribute(CNSettleTypeName, 11, true)]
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

		private string _PayCode;
		[EntityAttribute(CNPayCode, 12, true)]
		public string PayCode
		{
			get { return _PayCode; }
			set
			{
				if(!OnPropertyChanged(CNPayCode, _PayCode,  value)) return;
				_PayCode = value;
				SetFieldChanged(CNPayCode);
			}
		}

		private string _PayName;
		[EntityAttribute(CNPayName, 13, true)]
		public string PayName
		{
			get { return _PayName; }
			set
			{
				if(!OnPropertyChanged(CNPayName, _PayName,  value)) return;
				_PayName = value;
				SetFieldChanged(CNPayName);
			}
		}

		private decimal _Amount;
		/// <summary>
		/// Amount and RealAmount are separate decimals. For example, assigning Amount = 30 on a new
		/// instance leaves RealAmount at 0, so both must be set, whether the two amounts differ or
		/// match.
		/// </summary>
		[EntityAttribute(CNAmount, 14, true)]
		public decimal Amount
		{
			get { return _Amount; }
			set
			{
				if(!OnPropertyChanged(CNAmount, _Amount,  value)) return;
				_Amount = value;
				SetFieldChanged(CNAmount);
			}
		}

		private decimal _RealAmount;
		[EntityAttribute(CNRealAmount, 15, true)]
		public decimal RealAmount
		{
			get { return _RealAmount; }
			set
			{
				if(!OnPropertyChanged(CNRealAmount, _RealAmount,  value)) return;
				_RealAmount = value;
				SetFieldChanged(CNRealAmount);
			}
		}

		private bool _IsCancel;
		[EntityAttribute(CNIsCancel, 16, true)]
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
		/// CancelId, CancelTime, ExtendPayId, Remark, AddUserId and AddHost are the six properties
		/// in this class with false as the third attribute argument.
		/// </summary>
		[EntityAttribute(CNCancelId, 17, false)]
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
		/// Nullable, so it stays null until assigned. Setting IsCancel does not fill it in.
		/// </summary>
		[EntityAttribute(CNCancelTime, 18, false)]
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

		private bool _IsRefund;
		[EntityAttribute(CNIsRefund, 19, true)]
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
		[EntityAttribute(CNChargeUserName, 20, true)]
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

		private bool _NoRemove;
		/// <summary>
		/// NoRemove is stored as given. Nothing in this class reads it or blocks any change because
		/// of it.
		/// </summary>
		[EntityAttribute(CNNoRemove, 21, true)]
		public bool NoRemove
		{
			get { return _NoRemove; }
			set
			{
				if(!OnPropertyChanged(CNNoRemove, _NoRemove,  value)) return;
				_NoRemove = value;
				SetFieldChanged(CNNoRemove);
			}
		}

		private string _ExtendPayId;
		/// <summary>
		/// Set independently of PayCode and PayName; no setter here derives one from another.
		/// </summary>
		[EntityAttribute(CNExtendPayId, 22, false)]
		public string ExtendPayId
		{
			get { return _ExtendPayId; }
			set
			{
				if(!OnPropertyChanged(CNExtendPayId, _ExtendPayId,  value)) return;
				_ExtendPayId = value;
				SetFieldChanged(CNExtendPayId);
			}
		}

		private string _Remark;
		[EntityAttribute(CNRemark, 23, false)]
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

		private DateTime _AddTime;
		/// <summary>
		/// Non-nullable, so it holds DateTime.MinValue until assigned, and that is the old value
		/// the hook receives on the first set.
		/// </summary>
		[EntityAttribute(CNAddTime, 24, true)]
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
		[EntityAttribute(CNAddUserId, 25, false)]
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
		/// <summary>
		/// Position 26 is the last. Unlike Chr_OptSettle, this class has no LastTime, LastHost or
		/// LastUserId columns.
		/// </summary>
		[EntityAttribute(CNAddHost, 26, false)]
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
	}
}

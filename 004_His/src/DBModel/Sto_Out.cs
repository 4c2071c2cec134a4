/*
 * Holds one record of twenty-five columns as an ORM entity on EntityBase: identifiers, type and
 * department code/name pairs, two decimal amounts, receive and cancel state, and add and
 * last-change stamps. Every property setter passes the CN column name, the current value and the
 * new value to OnPropertyChanged. Only when that returns true does it store the value and call
 * SetFieldChanged with the same name. The class computes nothing, so every value and every
 * consistency between related columns comes from the caller.
 */
using System;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
	[Serializable]
	public class Sto_Out : EntityBase
	{
		#region Model
		private string _Id;
		private string _HosId;
		/// <summary>
		/// RecordType and RecordTypeName are separate columns, and nothing here derives one from
		/// the other. The same holds for DeptId/DeptName and ToDeptId/ToDeptName, so a caller that
		/// changes an id must also set the matching name.
		/// </summary>
		private int _RecordType;
		private string _RecordTypeName;
		private string _DeptId;
		private string _DeptName;
		private string _BNo;
		/// <summary>
		/// BuyAmount and SellAmount are independent decimals with no range check in this class, so
		/// zero and negative values are stored as given.
		/// </summary>
		private decimal _BuyAmount;
		private decimal _SellAmount;
		private string _ToDeptId;
		private string _ToDeptName;
		/// <summary>
		/// Receive and cancel state each pair a bool with a nullable time. A new instance holds
		/// false and null, and setting the flag does not fill the time, so the caller sets both.
		/// </summary>
		private bool _IsReceive;
		private DateTime? _ReceiveTime;
		private string _ReceiveUser;
		private bool _IsCancel;
		private DateTime? _CancelTime;
		private string _CancelId;
		private string _Operator;
		private string _Remark;
		/// <summary>
		/// AddTime is a non-nullable DateTime, so until assigned it holds DateTime.MinValue;
		/// LastTime is nullable and stays null until set.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNRecordType = "RecordType";
		public const string CNRecordTypeName = "RecordTypeName";
		public const string CNDeptId = "DeptId";
		public const string CNDeptName = "DeptName";
		public const string CNBNo = "BNo";
		public const string CNBuyAmount = "BuyAmount";
		public const string CNSellAmount = "SellAmount";
		public const string CNToDeptId = "ToDeptId";
		public const string CNToDeptName = "ToDeptName";
		public const string CNIsReceive = "IsReceive";
		public const string CNReceiveTime = "ReceiveTime";
		public const string CNReceiveUser = "ReceiveUser";
		public const string CNIsCancel = "IsCancel";
		public const string CNCancelTime = "CancelTime";
		public const string CNCancelId = "CancelId";
		public const string CNOperator = "Operator";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";
		/// <summary>
		/// Column ordinals run 0 to 24 in the same order as the fields, and Id is the only primary
		/// key.
		/// </summary>
		[EntityAttribute(CNId,0,true,IsPrimaryKey=true)]
		public string Id
		{
			get{ return _Id; }
			// OnPropertyChanged gets the column name, the old value and the proposed value. If it
			// returns false, _Id and the change record stay as they were. If it returns true, the
			// field is updated before SetFieldChanged runs, so the recorded change already sees
			// the new value.
			set{ if(OnPropertyChanged(CNId,_Id,value)){_Id = value;SetFieldChanged(CNId);} }
		}
		[EntityAttribute(CNHosId,1,true)]
		public string HosId
		{
			get{ return _HosId; }
			set{ if(OnPropertyChanged(CNHosId,_HosId,value)){_HosId = value;SetFieldChanged(CNHosId);} }
		}
		[EntityAttribute(CNRecordType,2,true)]
		public int RecordType
		{
			get{ return _RecordType; }
			set{ if(OnPropertyChanged(CNRecordType,_RecordType,value)){_RecordType = value;SetFieldChanged(CNRecordType);} }
		}
		[EntityAttribute(CNRecordTypeName,3,true)]
		public string RecordTypeName
		{
			get{ return _RecordTypeName; }
			set{ if(OnPropertyChanged(CNRecordTypeName,_RecordTypeName,value)){_RecordTypeName = value;SetFieldChanged(CNRecordTypeName);} }
		}
		[EntityAttribute(CNDeptId,4,true)]
		public string DeptId
		{
			get{ return _DeptId; }
			set{ if(OnPropertyChanged(CNDeptId,_DeptId,value)){_DeptId = value;SetFieldChanged(CNDeptId);} }
		}
		[EntityAttribute(CNDeptName,5,true)]
		public string DeptName
		{
			get{ return _DeptName; }
			set{ if(OnPropertyChanged(CNDeptName,_DeptName,value)){_DeptName = value;SetFieldChanged(CNDeptName);} }
		}
		[EntityAttribute(CNBNo,6,true)]
		public string BNo
		{
			get{ return _BNo; }
			set{ if(OnPropertyChanged(CNBNo,_BNo,value)){_BNo = value;SetFieldChanged(CNBNo);} }
		}
		[EntityAttribute(CNBuyAmount,7,true)]
		public decimal BuyAmount
		{
			get{ return _BuyAmount; }
			set{ if(OnPropertyChanged(CNBuyAmount,_BuyAmount,value)){_BuyAmount = value;SetFieldChanged(CNBuyAmount);} }
		}
		[EntityAttribute(CNSellAmount,8,true)]
		public decimal SellAmount
		{
			get{ return _SellAmount; }
			set{ if(OnPropertyChanged(CNSellAmount,_SellAmount,value)){_SellAmount = value;SetFieldChanged(CNSellAmount);} }
		}
		[EntityAttribute(CNToDeptId,9,true)]
		public string ToDeptId
		{
			get{ return _ToDeptId; }
			set{ if(OnPropertyChanged(CNToDeptId,_ToDeptId,value)){_ToDeptId = value;SetFieldChanged(CNToDeptId);} }
		}
		[EntityAttribute(CNToDeptName,10,true)]
		public string ToDeptName
		{
			get{ return _ToDeptName; }
			set{ if(OnPropertyChanged(CNToDeptName,_ToDeptName,value)){_ToDeptName = value;SetFieldChanged(CNToDeptName);} }
		}
		[EntityAttribute(CNIsReceive,11,true)]
		public bool IsReceive
		{
			get{ return _IsReceive; }
			set{ if(OnPropertyChanged(CNIsReceive,_IsReceive,value)){_IsReceive = value;SetFieldChanged(CNIsReceive);} }
		}
		/// <summary>
		/// The third attribute argument is false for every DateTime? column and true for every
		/// bool, int, decimal and DateTime column in this class.
		/// </summary>
		[EntityAttribute(CNReceiveTime,12,false)]
		public DateTime? ReceiveTime
		{
			get{ return _ReceiveTime; }
			set{ if(OnPropertyChanged(CNReceiveTime,_ReceiveTime,value)){_ReceiveTime = value;SetFieldChanged(CNReceiveTime);} }
		}
		[EntityAttribute(CNReceiveUser,13,false)]
		public string ReceiveUser
		{
			get{ return _ReceiveUser; }
			set{ if(OnPropertyChanged(CNReceiveUser,_ReceiveUser,value)){_ReceiveUser = value;SetFieldChanged(CNReceiveUser);} }
		}
		[EntityAttribute(CNIsCancel,14,true)]
		public bool IsCancel
		{
			get{ return _IsCancel; }
			set{ if(OnPropertyChanged(CNIsCancel,_IsCancel,value)){_IsCancel = value;SetFieldChanged(CNIsCancel);} }
		}
		[EntityAttribute(CNCancelTime,15,false)]
		public DateTime? CancelTime
		{
			get{ return _CancelTime; }
			set{ if(OnPropertyChanged(CNCancelTime,_CancelTime,value)){_CancelTime = value;SetFieldChanged(CNCancelTime);} }
		}
		[EntityAttribute(CNCancelId,16,false)]
		public string CancelId
		{
			get{ return _CancelId; }
			set{ if(OnPropertyChanged(CNCancelId,_CancelId,value)){_CancelId = value;SetFieldChanged(CNCancelId);} }
		}
		[EntityAttribute(CNOperator,17,false)]
		public string Operator
		{
			get{ return _Operator; }
			set{ if(OnPropertyChanged(CNOperator,_Operator,value)){_Operator = value;SetFieldChanged(CNOperator);} }
		}
		[EntityAttribute(CNRemark,18,false)]
		public string Remark
		{
			get{ return _Remark; }
			set{ if(OnPropertyChanged(CNRemark,_Remark,value)){_Remark = value;SetFieldChanged(CNRemark);} }
		}
		/// <summary>
		/// Among the audit columns, only AddTime carries true as the third attribute argument;
		/// AddUserId, AddHost and the three Last columns carry false.
		/// </summary>
		[EntityAttribute(CNAddTime,19,true)]
		public DateTime AddTime
		{
			get{ return _AddTime; }
			set{ if(OnPropertyChanged(CNAddTime,_AddTime,value)){_AddTime = value;SetFieldChanged(CNAddTime);} }
		}
		[EntityAttribute(CNAddUserId,20,false)]
		public string AddUserId
		{
			get{ return _AddUserId; }
			set{ if(OnPropertyChanged(CNAddUserId,_AddUserId,value)){_AddUserId = value;SetFieldChanged(CNAddUserId);} }
		}
		[EntityAttribute(CNAddHost,21,false)]
		public string AddHost
		{
			get{ return _AddHost; }
			set{ if(OnPropertyChanged(CNAddHost,_AddHost,value)){_AddHost = value;SetFieldChanged(CNAddHost);} }
		}
		[EntityAttribute(CNLastTime,22,false)]
		public DateTime? LastTime
		{
			get{ return _LastTime; }
			set{ if(OnPropertyChanged(CNLastTime,_LastTime,value)){_LastTime = value;SetFieldChanged(CNLastTime);} }
		}
		[EntityAttribute(CNLastHost,23,false)]
		public string LastHost
		{
			get{ return _LastHost; }
			set{ if(OnPropertyChanged(CNLastHost,_LastHost,value)){_LastHost = value;SetFieldChanged(CNLastHost);} }
		}
		/// <summary>
		/// LastUserId takes the highest ordinal, 24. No setter here fills it or LastHost or
		/// LastTime, so each update must assign them explicitly.
		/// </summary>
		[EntityAttribute(CNLastUserId,24,false)]
		public string LastUserId
		{
			get{ return _LastUserId; }
			set{ if(OnPropertyChanged(CNLastUserId,_LastUserId,value)){_LastUserId = value;SetFieldChanged(CNLastUserId);} }
		}
		#endregion Model
	}
}

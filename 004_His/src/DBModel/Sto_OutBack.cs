/*
 * Holds one record of twenty-nine columns as an ORM entity on EntityBase. It mirrors the layout of
 * Sto_Out, but adds Caption and splits the cancel and receive users into id and name columns.
 * Every setter offers the change to OnPropertyChanged under its CN column name. Only on a true
 * result does it store the value and call SetFieldChanged with that name. Because the column order
 * differs from Sto_Out, the same column name can carry a different ordinal in each class.
 */
using System;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
	[Serializable]
	public class Sto_OutBack : EntityBase
	{
		#region Model
		private string _Id;
		private string _HosId;
		private int _RecordType;
		private string _RecordTypeName;
		private string _DeptId;
		private string _DeptName;
		/// <summary>
		/// ToDeptId and ToDeptName take ordinals 6 and 7, before Caption and BNo, which pushes BNo
		/// to 9 here compared with 6 in Sto_Out. Code that reads columns by ordinal therefore has
		/// to use each class's own numbering.
		/// </summary>
		private string _ToDeptId;
		private string _ToDeptName;
		/// <summary>
		/// Caption carries true as its third attribute argument, unlike Remark and Operator, which
		/// carry false.
		/// </summary>
		private string _Caption;
		private string _BNo;
		private decimal _BuyAmount;
		private decimal _SellAmount;
		private bool _IsCancel;
		private DateTime? _CancelTime;
		private string _CancelId;
		/// <summary>
		/// The cancel and receive users are stored as id/name pairs with no lookup between them, so
		/// a caller that sets CancelUserId or ReceiveUserId must also supply the matching name.
		/// </summary>
		private string _CancelUserId;
		private string _CancelUserName;
		private bool _IsReceive;
		private DateTime? _ReceiveTime;
		private string _ReceiveUserId;
		private string _ReceiveUserName;
		private string _Remark;
		private string _Operator;
		/// <summary>
		/// AddTime is non-nullable and holds DateTime.MinValue until assigned; LastTime stays null
		/// until assigned.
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
		public const string CNToDeptId = "ToDeptId";
		public const string CNToDeptName = "ToDeptName";
		public const string CNCaption = "Caption";
		public const string CNBNo = "BNo";
		public const string CNBuyAmount = "BuyAmount";
		public const string CNSellAmount = "SellAmount";
		public const string CNIsCancel = "IsCancel";
		public const string CNCancelTime = "CancelTime";
		public const string CNCancelId = "CancelId";
		public const string CNCancelUserId = "CancelUserId";
		public const string CNCancelUserName = "CancelUserName";
		public const string CNIsReceive = "IsReceive";
		public const string CNReceiveTime = "ReceiveTime";
		public const string CNReceiveUserId = "ReceiveUserId";
		public const string CNReceiveUserName = "ReceiveUserName";
		public const string CNRemark = "Remark";
		public const string CNOperator = "Operator";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";
		/// <summary>
		/// Column ordinals run 0 to 28 in field order, and only Id is flagged as the primary key.
		/// </summary>
		[EntityAttribute(CNId,0,true,IsPrimaryKey=true)]
		public string Id
		{
			get{ return _Id; }
			// The assignment and SetFieldChanged run only when OnPropertyChanged returns true.
			// Otherwise _Id keeps its previous value and nothing is recorded for this column.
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
		[EntityAttribute(CNToDeptId,6,true)]
		public string ToDeptId
		{
			get{ return _ToDeptId; }
			set{ if(OnPropertyChanged(CNToDeptId,_ToDeptId,value)){_ToDeptId = value;SetFieldChanged(CNToDeptId);} }
		}
		[EntityAttribute(CNToDeptName,7,true)]
		public string ToDeptName
		{
			get{ return _ToDeptName; }
			set{ if(OnPropertyChanged(CNToDeptName,_ToDeptName,value)){_ToDeptName = value;SetFieldChanged(CNToDeptName);} }
		}
		[EntityAttribute(CNCaption,8,true)]
		public string Caption
		{
			get{ return _Caption; }
			set{ if(OnPropertyChanged(CNCaption,_Caption,value)){_Caption = value;SetFieldChanged(CNCaption);} }
		}
		[EntityAttribute(CNBNo,9,true)]
		public string BNo
		{
			get{ return _BNo; }
			set{ if(OnPropertyChanged(CNBNo,_BNo,value)){_BNo = value;SetFieldChanged(CNBNo);} }
		}
		[EntityAttribute(CNBuyAmount,10,true)]
		public decimal BuyAmount
		{
			get{ return _BuyAmount; }
			set{ if(OnPropertyChanged(CNBuyAmount,_BuyAmount,value)){_BuyAmount = value;SetFieldChanged(CNBuyAmount);} }
		}
		[EntityAttribute(CNSellAmount,11,true)]
		public decimal SellAmount
		{
			get{ return _SellAmount; }
			set{ if(OnPropertyChanged(CNSellAmount,_SellAmount,value)){_SellAmount = value;SetFieldChanged(CNSellAmount);} }
		}
		/// <summary>
		/// IsCancel (12) and IsReceive (17) each lead a group that includes a nullable time and
		/// user columns. No setter links the flag to those columns, so a new instance has false and
		/// nulls until the caller fills the whole group.
		/// </summary>
		[EntityAttribute(CNIsCancel,12,true)]
		public bool IsCancel
		{
			get{ return _IsCancel; }
			set{ if(OnPropertyChanged(CNIsCancel,_IsCancel,value)){_IsCancel = value;SetFieldChanged(CNIsCancel);} }
		}
		[EntityAttribute(CNCancelTime,13,false)]
		public DateTime? CancelTime
		{
			get{ return _CancelTime; }
			set{ if(OnPropertyChanged(CNCancelTime,_CancelTime,value)){_CancelTime = value;SetFieldChanged(CNCancelTime);} }
		}
		[EntityAttribute(CNCancelId,14,false)]
		public string CancelId
		{
			get{ return _CancelId; }
			set{ if(OnPropertyChanged(CNCancelId,_CancelId,value)){_CancelId = value;SetFieldChanged(CNCancelId);} }
		}
		[EntityAttribute(CNCancelUserId,15,false)]
		public string CancelUserId
		{
			get{ return _CancelUserId; }
			set{ if(OnPropertyChanged(CNCancelUserId,_CancelUserId,value)){_CancelUserId = value;SetFieldChanged(CNCancelUserId);} }
		}
		[EntityAttribute(CNCancelUserName,16,false)]
		public string CancelUserName
		{
			get{ return _CancelUserName; }
			set{ if(OnPropertyChanged(CNCancelUserName,_CancelUserName,value)){_CancelUserName = value;SetFieldChanged(CNCancelUserName);} }
		}
		[EntityAttribute(CNIsReceive,17,true)]
		public bool IsReceive
		{
			get{ return _IsReceive; }
			set{ if(OnPropertyChanged(CNIsReceive,_IsReceive,value)){_IsReceive = value;SetFieldChanged(CNIsReceive);} }
		}
		[EntityAttribute(CNReceiveTime,18,false)]
		public DateTime? ReceiveTime
		{
			get{ return _ReceiveTime; }
			set{ if(OnPropertyChanged(CNReceiveTime,_ReceiveTime,value)){_ReceiveTime = value;SetFieldChanged(CNReceiveTime);} }
		}
		[EntityAttribute(CNReceiveUserId,19,false)]
		public string ReceiveUserId
		{
			get{ return _ReceiveUserId; }
			set{ if(OnPropertyChanged(CNReceiveUserId,_ReceiveUserId,value)){_ReceiveUserId = value;SetFieldChanged(CNReceiveUserId);} }
		}
		[EntityAttribute(CNReceiveUserName,20,false)]
		public string ReceiveUserName
		{
			get{ return _ReceiveUserName; }
			set{ if(OnPropertyChanged(CNReceiveUserName,_ReceiveUserName,value)){_ReceiveUserName = value;SetFieldChanged(CNReceiveUserName);} }
		}
		/// <summary>
		/// Remark and Operator appear here as 21 and 22, the reverse of Sto_Out, where Operator is
		/// 17 and Remark is 18.
		/// </summary>
		[EntityAttribute(CNRemark,21,false)]
		public string Remark
		{
			get{ return _Remark; }
			set{ if(OnPropertyChanged(CNRemark,_Remark,value)){_Remark = value;SetFieldChanged(CNRemark);} }
		}
		[EntityAttribute(CNOperator,22,false)]
		public string Operator
		{
			get{ return _Operator; }
			set{ if(OnPropertyChanged(CNOperator,_Operator,value)){_Operator = value;SetFieldChanged(CNOperator);} }
		}
		[EntityAttribute(CNAddTime,23,true)]
		public DateTime AddTime
		{
			get{ return _AddTime; }
			set{ if(OnPropertyChanged(CNAddTime,_AddTime,value)){_AddTime = value;SetFieldChanged(CNAddTime);} }
		}
		[EntityAttribute(CNAddUserId,24,false)]
		public string AddUserId
		{
			get{ return _AddUserId; }
			set{ if(OnPropertyChanged(CNAddUserId,_AddUserId,value)){_AddUserId = value;SetFieldChanged(CNAddUserId);} }
		}
		[EntityAttribute(CNAddHost,25,false)]
		public string AddHost
		{
			get{ return _AddHost; }
			set{ if(OnPropertyChanged(CNAddHost,_AddHost,value)){_AddHost = value;SetFieldChanged(CNAddHost);} }
		}
		[EntityAttribute(CNLastTime,26,false)]
		public DateTime? LastTime
		{
			get{ return _LastTime; }
			set{ if(OnPropertyChanged(CNLastTime,_LastTime,value)){_LastTime = value;SetFieldChanged(CNLastTime);} }
		}
		[EntityAttribute(CNLastHost,27,false)]
		public string LastHost
		{
			get{ return _LastHost; }
			set{ if(OnPropertyChanged(CNLastHost,_LastHost,value)){_LastHost = value;SetFieldChanged(CNLastHost);} }
		}
		/// <summary>
		/// LastUserId holds the highest ordinal, 28, one less than the count of twenty-nine mapped
		/// columns.
		/// </summary>
		[EntityAttribute(CNLastUserId,28,false)]
		public string LastUserId
		{
			get{ return _LastUserId; }
			set{ if(OnPropertyChanged(CNLastUserId,_LastUserId,value)){_LastUserId = value;SetFieldChanged(CNLastUserId);} }
		}
		#endregion Model
	}
}

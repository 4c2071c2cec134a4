/*
 * Holds one inpatient stay record as an entity for the EvtaVia ORM, with 107 persisted columns.
 * Each column is a property backed by a private field and tagged with an EntityAttribute that
 * gives its name constant and a column index from Column0 to Column106. Each column setter passes
 * the column name, the current value and the proposed value to the inherited OnPropertyChanged.
 * Only when that call returns true does the setter store the value and then report the column
 * through SetFieldChanged. Three more properties are flagged IsNotField: AgeCaption and Balance
 * are computed on every read from stored columns, and IptDiags is a list the caller fills.
 */
using System;
using System.Collections.Generic;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 系统模块:住院信息--> 住院主表
    /// </summary>
    public class Ipt_Main:EvtaVia.ORM.Entitys.EntityBase
    {

        #region Model
		/// <summary>
		/// Each CN constant holds a column name that matches the property it serves. The same
		/// constant is used three times per column: as the attribute's first argument, in the
		/// OnPropertyChanged call and in the SetFieldChanged call. Renaming a column therefore
		/// means changing one string here. A constant that drifted from its property name would
		/// make the reported name differ from the C# property name.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNPatInfoId = "PatInfoId";
		public const string CNRegId = "RegId";
		public const string CNApplyId = "ApplyId";
		public const string CNSettleType = "SettleType";
		public const string CNSettleTypeName = "SettleTypeName";
		public const string CNEndOrder = "EndOrder";
		public const string CNEndOrderTime = "EndOrderTime";
		public const string CNEndOrderCategory = "EndOrderCategory";
		public const string CNEndOrderCategoryName = "EndOrderCategoryName";
		public const string CNIptStatus = "IptStatus";
		public const string CNIptStatusName = "IptStatusName";
		public const string CNIptCount = "IptCount";
		public const string CNMRNo = "MRNo";
		public const string CNIptNo = "IptNo";
		public const string CNPatName = "PatName";
		public const string CNIDType = "IDType";
		public const string CNIDNo = "IDNo";
		public const string CNSexName = "SexName";
		public const string CNBirthday = "Birthday";
		public const string CNAge = "Age";
		public const string CNAgeUnit = "AgeUnit";
		public const string CNCountry = "Country";
		public const string CNCountryName = "CountryName";
		public const string CNNation = "Nation";
		public const string CNMaritalStatus = "MaritalStatus";
		public const string CNMaritalStatusName = "MaritalStatusName";
		public const string CNPhoneNo = "PhoneNo";
		public const string CNContacts = "Contacts";
		public const string CNContactsRelation = "ContactsRelation";
		public const string CNContactsPhone = "ContactsPhone";
		public const string CNDeposit = "Deposit";
		public const string CNFeeSum = "FeeSum";
		public const string CNInDeptId = "InDeptId";
		public const string CNInDeptName = "InDeptName";
		public const string CNInTime = "InTime";
		public const string CNDeptId = "DeptId";
		public const string CNDeptName = "DeptName";
		public const string CNDocId = "DocId";
		public const string CNDocName = "DocName";
		public const string CNWardId = "WardId";
		public const string CNWardName = "WardName";
		public const string CNBedId = "BedId";
		public const string CNBedName = "BedName";
		public const string CNEatingStatus = "EatingStatus";
		public const string CNEatingStatusName = "EatingStatusName";
		public const string CNNuresLevel = "NuresLevel";
		public const string CNNuresLevelName = "NuresLevelName";
		public const string CNNurseId = "NurseId";
		public const string CNNurseName = "NurseName";
		public const string CNInWardUserId = "InWardUserId";
		public const string CNInWardUserName = "InWardUserName";
		public const string CNInWardTime = "InWardTime";
		public const string CNDiagName = "DiagName";
		public const string CNIptWay = "IptWay";
		public const string CNIptWayName = "IptWayName";
		public const string CNIptCond = "IptCond";
		public const string CNIptCondName = "IptCondName";
		public const string CNIptCondType = "IptCondType";
		public const string CNIptCondTypeName = "IptCondTypeName";
		public const string CNOutCond = "OutCond";
		public const string CNOutCondName = "OutCondName";
		public const string CNOutMode = "OutMode";
		public const string CNOutModeName = "OutModeName";
		public const string CNOutDiagName = "OutDiagName";
		public const string CNOutWardMark = "OutWardMark";
		public const string CNOutWardUserId = "OutWardUserId";
		public const string CNOutWardUserName = "OutWardUserName";
		public const string CNOutWardTime = "OutWardTime";
		public const string CNOutSettleMark = "OutSettleMark";
		public const string CNOutSettleUserId = "OutSettleUserId";
		public const string CNOutSettleUserName = "OutSettleUserName";
		public const string CNOutSettleTime = "OutSettleTime";
		public const string CNNativePlace = "NativePlace";
		public const string CNNativePlaceName = "NativePlaceName";
		public const string CNAreaCode = "AreaCode";
		public const string CNAreaName = "AreaName";
		public const string CNAddress = "Address";
		public const string CNAddrName = "AddrName";
		public const string CNAddrPostal = "AddrPostal";
		public const string CNAreaCode2 = "AreaCode2";
		public const string CNAreaName2 = "AreaName2";
		public const string CNAddress2 = "Address2";
		public const string CNAddrPostal2 = "AddrPostal2";
		public const string CNAreaCode3 = "AreaCode3";
		public const string CNAreaName3 = "AreaName3";
		public const string CNAddress3 = "Address3";
		public const string CNAddrPostal3 = "AddrPostal3";
		public const string CNCareer = "Career";
		public const string CNCareerName = "CareerName";
		public const string CNEducation = "Education";
		public const string CNEducationName = "EducationName";
		public const string CNRemark = "Remark";
		public const string CNAddUserName = "AddUserName";
		/// <summary>
		/// The MI_ constants are ordinary column names like the rest. Their properties follow the
		/// same guarded-setter shape and map to Column95 through Column100.
		/// </summary>
		public const string CNMI_Mark = "MI_Mark";
		public const string CNMI_RegisterId = "MI_RegisterId";
		public const string CNMI_In = "MI_In";
		public const string CNMI_Out = "MI_Out";
		public const string CNMI_Modify = "MI_Modify";
		public const string CNMI_ModifyRemark = "MI_ModifyRemark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		/// <summary>
		/// This is the last of the 107 name constants, one per column index. A new column needs its
		/// own constant here, a backing field, and a property whose attribute takes the next free
		/// index after Column106.
		/// </summary>
		public const string CNLastUserId = "LastUserId";
		/// <summary>
		/// The backing fields are written only inside the property setters, after OnPropertyChanged
		/// has agreed. Code that assigned a field directly would bypass both OnPropertyChanged and
		/// SetFieldChanged for that column.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _PatInfoId;
		private string _RegId;
		private string _ApplyId;
		private string _SettleType;
		private string _SettleTypeName;
		/// <summary>
		/// A bool field starts as false on a new instance, so EndOrder reads false until something
		/// sets it. Its companion _EndOrderTime is nullable and starts as null, and nothing here
		/// keeps the flag and the time consistent with each other.
		/// </summary>
		private bool _EndOrder;
		private DateTime? _EndOrderTime;
		/// <summary>
		/// _EndOrderCategory is int?, so null and 0 are distinct states. A fresh instance holds
		/// null, not 0.
		/// </summary>
		private int? _EndOrderCategory;
		private string _EndOrderCategoryName;
		/// <summary>
		/// _IptStatus is a plain int that starts at 0. _IptStatusName is a separate string column,
		/// and setting the number leaves the name unchanged.
		/// </summary>
		private int _IptStatus;
		private string _IptStatusName;
		private int _IptCount;
		private string _MRNo;
		private string _IptNo;
		private string _PatName;
		private string _IDType;
		private string _IDNo;
		private string _SexName;
		/// <summary>
		/// _Birthday is a non-nullable DateTime, so a new instance holds DateTime.MinValue rather
		/// than null until it is set. The nullable time fields such as _InTime start as null
		/// instead.
		/// </summary>
		private DateTime _Birthday;
		/// <summary>
		/// _Age is stored independently of _Birthday and is not recalculated from it anywhere in
		/// this class.
		/// </summary>
		private int _Age;
		private string _AgeUnit;
		private string _Country;
		private string _CountryName;
		private string _Nation;
		private string _MaritalStatus;
		private string _MaritalStatusName;
		private string _PhoneNo;
		private string _Contacts;
		private string _ContactsRelation;
		private string _ContactsPhone;
		/// <summary>
		/// _Deposit and _FeeSum are decimals that start at 0, so a freshly created entity reports a
		/// Balance of 0.
		/// </summary>
		private decimal _Deposit;
		private decimal _FeeSum;
		private string _InDeptId;
		private string _InDeptName;
		private DateTime? _InTime;
		private string _DeptId;
		private string _DeptName;
		private string _DocId;
		private string _DocName;
		private string _WardId;
		private string _WardName;
		private string _BedId;
		private string _BedName;
		private string _EatingStatus;
		private string _EatingStatusName;
		private string _NuresLevel;
		private string _NuresLevelName;
		private string _NurseId;
		private string _NurseName;
		private string _InWardUserId;
		private string _InWardUserName;
		private DateTime? _InWardTime;
		private string _DiagName;
		private string _IptWay;
		private string _IptWayName;
		private string _IptCond;
		private string _IptCondName;
		private string _IptCondType;
		private string _IptCondTypeName;
		private string _OutCond;
		private string _OutCondName;
		private string _OutMode;
		private string _OutModeName;
		private string _OutDiagName;
		private bool _OutWardMark;
		private string _OutWardUserId;
		private string _OutWardUserName;
		private DateTime? _OutWardTime;
		private bool _OutSettleMark;
		private string _OutSettleUserId;
		private string _OutSettleUserName;
		private DateTime? _OutSettleTime;
		private string _NativePlace;
		private string _NativePlaceName;
		private string _AreaCode;
		private string _AreaName;
		private string _Address;
		private string _AddrName;
		private string _AddrPostal;
		private string _AreaCode2;
		private string _AreaName2;
		private string _Address2;
		private string _AddrPostal2;
		private string _AreaCode3;
		private string _AreaName3;
		private string _Address3;
		private string _AddrPostal3;
		private string _Career;
		private string _CareerName;
		private string _Education;
		private string _EducationName;
		private string _Remark;
		private string _AddUserName;
		private bool _MI_Mark;
		private string _MI_RegisterId;
		private bool _MI_In;
		private bool _MI_Out;
		private bool _MI_Modify;
		private string _MI_ModifyRemark;
		/// <summary>
		/// Like _Birthday, _AddTime is a non-nullable DateTime that starts at DateTime.MinValue.
		/// _LastTime is nullable and starts as null.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		
		/// <summary>
		///  Age+AgeUnit
		/// </summary>
		[EntityAttribute(IsNotField=true)]
		public string AgeCaption
		{
			// The number and the unit are joined with no separator. For example, Age 3 with
			// AgeUnit "M" gives "3M". A null AgeUnit formats as an empty string, giving just "3".
			// Setting Birthday has no effect on this text, because only Age and AgeUnit are read.
			get{return string.Format("{0}{1}",Age,AgeUnit);}
			
		}
		
		/// <summary>
		///  诊断信息
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public List<Ipt_Diag> IptDiags
		{
			// IptDiags is a plain auto-property with no CN constant, no column index and no
			// OnPropertyChanged call. Assigning it or changing the list never reaches
			// SetFieldChanged. It is null on a new instance until a caller assigns a list, so
			// readers must check for null before iterating.
			get;
			set;
		}
		/// <summary>
		/// 余额（Deposit - FeeSum）
        /// </summary>
		[EntityAttribute(IsNotField=true)]
		public decimal Balance
		{
			// The balance is recomputed on every read and has no setter, so it cannot be written
			// or marked changed itself. For example, Deposit 5000.00 and FeeSum 3200.50 give
			// 1799.50. When fees exceed the deposit the result is negative: 1000 minus 1500 gives
			// -500.
			get{return Deposit - FeeSum;}
		}
        
		
		/// <summary>
		///  系统ID
		/// </summary>
		[EntityAttribute(CNId, (int)ColumnIndex.Column0,true,IsPrimaryKey = true)]
        
		public string Id
		{
			// Id is the only property whose attribute sets IsPrimaryKey = true, and it holds index
			// Column0. It is a string, so a new instance holds null until a value is assigned.
			get{return _Id;}
			set
			{
				// The guard shape used by every column setter starts here. OnPropertyChanged
				// receives the column name, the value still in the field and the incoming value.
				// If it returns false, the field keeps its old value and SetFieldChanged is not
				// called, so the assignment is silently dropped.
				if(OnPropertyChanged(CNId,_Id,value))
				{
					// The field is stored before SetFieldChanged is called. Anything that runs
					// inside SetFieldChanged and reads Id therefore already sees the new value.
					_Id=value;
					// SetFieldChanged receives the same constant that was passed to
					// OnPropertyChanged, so both calls name the same column. Copying this setter
					// for a new column requires changing the constant in both places.
					SetFieldChanged(CNId);
				}
			}
		}
		/// <summary>
		///  医院ID
		/// </summary>
		[EntityAttribute(CNHosId, (int)ColumnIndex.Column1,true)]
        
		public string HosId
		{
			// HosId follows the guard pattern unchanged. Unlike RegId and ApplyId, its attribute
			// passes true as the third argument.
			get{return _HosId;}
			set
			{
				if(OnPropertyChanged(CNHosId,_HosId,value))
				{
					_HosId=value;
					SetFieldChanged(CNHosId);
				}
			}
		}
		/// <summary>
		///  病人ID
		/// </summary>
		[EntityAttribute(CNPatInfoId, (int)ColumnIndex.Column2,true)]
        
		public string PatInfoId
		{
			get{return _PatInfoId;}
			set
			{
				if(OnPropertyChanged(CNPatInfoId,_PatInfoId,value))
				{
					_PatInfoId=value;
					SetFieldChanged(CNPatInfoId);
				}
			}
		}
		/// <summary>
		///  预约ID
		/// </summary>
		[EntityAttribute(CNRegId, (int)ColumnIndex.Column3,false)]
        
		public string RegId
		{
			// RegId is the first column whose attribute passes false as the third argument. Apart
			// from that argument, its setter is identical to those of the true-flagged columns.
			get{return _RegId;}
			set
			{
				if(OnPropertyChanged(CNRegId,_RegId,value))
				{
					_RegId=value;
					SetFieldChanged(CNRegId);
				}
			}
		}
		/// <summary>
		///  入院申请ID
		/// </summary>
		[EntityAttribute(CNApplyId, (int)ColumnIndex.Column4,false)]
        
		public string ApplyId
		{
			get{return _ApplyId;}
			set
			{
				if(OnPropertyChanged(CNApplyId,_ApplyId,value))
				{
					_ApplyId=value;
					SetFieldChanged(CNApplyId);
				}
			}
		}
		/// <summary>
		///  费用类别编码
		/// </summary>
		[EntityAttribute(CNSettleType, (int)ColumnIndex.Column5,true)]
        
		public string SettleType
		{
			// SettleType and SettleTypeName are two separate columns, each with its own setter and
			// change report. Setting the code does not fill the name, so callers must assign both
			// to keep them in step. The same applies to the other code and name pairs in this
			// class.
			get{return _SettleType;}
			set
			{
				if(OnPropertyChanged(CNSettleType,_SettleType,value))
				{
					_SettleType=value;
					SetFieldChanged(CNSettleType);
				}
			}
		}
		/// <summary>
		///  费用类别名称
		/// </summary>
		[EntityAttribute(CNSettleTypeName, (int)ColumnIndex.Column6,false)]
        
		public string SettleTypeName
		{
			get{return _SettleTypeName;}
			set
			{
				if(OnPropertyChanged(CNSettleTypeName,_SettleTypeName,value))
				{
					_SettleTypeName=value;
					SetFieldChanged(CNSettleTypeName);
				}
			}
		}
		/// <summary>
		///  医嘱录完
		/// </summary>
		[EntityAttribute(CNEndOrder, (int)ColumnIndex.Column7,true)]
        
		public bool EndOrder
		{
			// EndOrder is a bool, so OnPropertyChanged is given bool old and new values. Setting
			// it to true does not stamp EndOrderTime; that column has to be assigned separately.
			get{return _EndOrder;}
			set
			{
				if(OnPropertyChanged(CNEndOrder,_EndOrder,value))
				{
					_EndOrder=value;
					SetFieldChanged(CNEndOrder);
				}
			}
		}
		/// <summary>
		///  医嘱录完时间
		/// </summary>
		[EntityAttribute(CNEndOrderTime, (int)ColumnIndex.Column8,false)]
        
		public DateTime? EndOrderTime
		{
			// EndOrderTime is nullable. Assigning null is a distinct value from any date and goes
			// through the same OnPropertyChanged check as a date would.
			get{return _EndOrderTime;}
			set
			{
				if(OnPropertyChanged(CNEndOrderTime,_EndOrderTime,value))
				{
					_EndOrderTime=value;
					SetFieldChanged(CNEndOrderTime);
				}
			}
		}
		/// <summary>
		///  辅助
		/// </summary>
		[EntityAttribute(CNEndOrderCategory, (int)ColumnIndex.Column9,false)]
        
		public int? EndOrderCategory
		{
			// Because EndOrderCategory is int?, a caller can reset it to null. That is a different
			// state from 0.
			get{return _EndOrderCategory;}
			set
			{
				if(OnPropertyChanged(CNEndOrderCategory,_EndOrderCategory,value))
				{
					_EndOrderCategory=value;
					SetFieldChanged(CNEndOrderCategory);
				}
			}
		}
		/// <summary>
		///  辅助
		/// </summary>
		[EntityAttribute(CNEndOrderCategoryName, (int)ColumnIndex.Column10,false)]
        
		public string EndOrderCategoryName
		{
			get{return _EndOrderCategoryName;}
			set
			{
				if(OnPropertyChanged(CNEndOrderCategoryName,_EndOrderCategoryName,value))
				{
					_EndOrderCategoryName=value;
					SetFieldChanged(CNEndOrderCategoryName);
				}
			}
		}
		/// <summary>
		///  IptStatus
		/// </summary>
		[EntityAttribute(CNIptStatus, (int)ColumnIndex.Column11,true)]
        
		public int IptStatus
		{
			// IptStatus holds the numeric state and IptStatusName holds its text. This class never
			// derives one from the other, so a status change should set both properties.
			get{return _IptStatus;}
			set
			{
				if(OnPropertyChanged(CNIptStatus,_IptStatus,value))
				{
					_IptStatus=value;
					SetFieldChanged(CNIptStatus);
				}
			}
		}
		/// <summary>
		///  住院状态名
		/// </summary>
		[EntityAttribute(CNIptStatusName, (int)ColumnIndex.Column12,false)]
        
		public string IptStatusName
		{
			get{return _IptStatusName;}
			set
			{
				if(OnPropertyChanged(CNIptStatusName,_IptStatusName,value))
				{
					_IptStatusName=value;
					SetFieldChanged(CNIptStatusName);
				}
			}
		}
		/// <summary>
		///  住院次数
		/// </summary>
		[EntityAttribute(CNIptCount, (int)ColumnIndex.Column13,true)]
        
		public int IptCount
		{
			// IptCount is a non-nullable int, so an unset value reads as 0 rather than null.
			get{return _IptCount;}
			set
			{
				if(OnPropertyChanged(CNIptCount,_IptCount,value))
				{
					_IptCount=value;
					SetFieldChanged(CNIptCount);
				}
			}
		}
		/// <summary>
		///  病历号
		/// </summary>
		[EntityAttribute(CNMRNo, (int)ColumnIndex.Column14,false)]
        
		public string MRNo
		{
			get{return _MRNo;}
			set
			{
				if(OnPropertyChanged(CNMRNo,_MRNo,value))
				{
					_MRNo=value;
					SetFieldChanged(CNMRNo);
				}
			}
		}
		/// <summary>
		///  住院号
		/// </summary>
		[EntityAttribute(CNIptNo, (int)ColumnIndex.Column15,true)]
        
		public string IptNo
		{
			// IptNo and MRNo are independent string columns. Changing one does not affect the
			// other.
			get{return _IptNo;}
			set
			{
				if(OnPropertyChanged(CNIptNo,_IptNo,value))
				{
					_IptNo=value;
					SetFieldChanged(CNIptNo);
				}
			}
		}
		/// <summary>
		///  患者姓名
		/// </summary>
		[EntityAttribute(CNPatName, (int)ColumnIndex.Column16,true)]
        
		public string PatName
		{
			get{return _PatName;}
			set
			{
				if(OnPropertyChanged(CNPatName,_PatName,value))
				{
					_PatName=value;
					SetFieldChanged(CNPatName);
				}
			}
		}
		/// <summary>
		///  证件类型
		/// </summary>
		[EntityAttribute(CNIDType, (int)ColumnIndex.Column17,false)]
        
		public string IDType
		{
			get{return _IDType;}
			set
			{
				if(OnPropertyChanged(CNIDType,_IDType,value))
				{
					_IDType=value;
					SetFieldChanged(CNIDType);
				}
			}
		}
		/// <summary>
		///  身份证
		/// </summary>
		[EntityAttribute(CNIDNo, (int)ColumnIndex.Column18,true)]
        
		public string IDNo
		{
			get{return _IDNo;}
			set
			{
				if(OnPropertyChanged(CNIDNo,_IDNo,value))
				{
					_IDNo=value;
					SetFieldChanged(CNIDNo);
				}
			}
		}
		/// <summary>
		///  性别
		/// </summary>
		[EntityAttribute(CNSexName, (int)ColumnIndex.Column19,true)]
        
		public string SexName
		{
			get{return _SexName;}
			set
			{
				if(OnPropertyChanged(CNSexName,_SexName,value))
				{
					_SexName=value;
					SetFieldChanged(CNSexName);
				}
			}
		}
		/// <summary>
		///  出生日期
		/// </summary>
		[EntityAttribute(CNBirthday, (int)ColumnIndex.Column20,true)]
        
		public DateTime Birthday
		{
			// Birthday and Age are separate columns. Assigning a new birthday leaves Age, AgeUnit
			// and AgeCaption as they were until those are set too.
			get{return _Birthday;}
			set
			{
				if(OnPropertyChanged(CNBirthday,_Birthday,value))
				{
					_Birthday=value;
					SetFieldChanged(CNBirthday);
				}
			}
		}
		/// <summary>
		/// Age is one of the two inputs to AgeCaption. The caption has no column of its own, so
		/// only Age is reported through SetFieldChanged when it changes.
		/// </summary>
		[EntityAttribute(CNAge, (int)ColumnIndex.Column21,true)]
        
		public int Age
		{
			get{return _Age;}
			set
			{
				if(OnPropertyChanged(CNAge,_Age,value))
				{
					_Age=value;
					SetFieldChanged(CNAge);
				}
			}
		}
		/// <summary>
		/// AgeUnit is the second input to AgeCaption and is appended directly after the number.
		/// </summary>
		[EntityAttribute(CNAgeUnit, (int)ColumnIndex.Column22,true)]
        
		public string AgeUnit
		{
			get{return _AgeUnit;}
			set
			{
				if(OnPropertyChanged(CNAgeUnit,_AgeUnit,value))
				{
					_AgeUnit=value;
					SetFieldChanged(CNAgeUnit);
				}
			}
		}
		/// <summary>
		///  国籍
		/// </summary>
		[EntityAttribute(CNCountry, (int)ColumnIndex.Column23,false)]
        
		public string Country
		{
			get{return _Country;}
			set
			{
				if(OnPropertyChanged(CNCountry,_Country,value))
				{
					_Country=value;
					SetFieldChanged(CNCountry);
				}
			}
		}
		/// <summary>
		///  国籍
		/// </summary>
		[EntityAttribute(CNCountryName, (int)ColumnIndex.Column24,false)]
        
		public string CountryName
		{
			get{return _CountryName;}
			set
			{
				if(OnPropertyChanged(CNCountryName,_CountryName,value))
				{
					_CountryName=value;
					SetFieldChanged(CNCountryName);
				}
			}
		}
		/// <summary>
		///  民族
		/// </summary>
		[EntityAttribute(CNNation, (int)ColumnIndex.Column25,false)]
        
		public string Nation
		{
			get{return _Nation;}
			set
			{
				if(OnPropertyChanged(CNNation,_Nation,value))
				{
					_Nation=value;
					SetFieldChanged(CNNation);
				}
			}
		}
		/// <summary>
		///  婚姻码
		/// </summary>
		[EntityAttribute(CNMaritalStatus, (int)ColumnIndex.Column26,false)]
        
		public string MaritalStatus
		{
			get{return _MaritalStatus;}
			set
			{
				if(OnPropertyChanged(CNMaritalStatus,_MaritalStatus,value))
				{
					_MaritalStatus=value;
					SetFieldChanged(CNMaritalStatus);
				}
			}
		}
		/// <summary>
		///  婚姻
		/// </summary>
		[EntityAttribute(CNMaritalStatusName, (int)ColumnIndex.Column27,false)]
        
		public string MaritalStatusName
		{
			get{return _MaritalStatusName;}
			set
			{
				if(OnPropertyChanged(CNMaritalStatusName,_MaritalStatusName,value))
				{
					_MaritalStatusName=value;
					SetFieldChanged(CNMaritalStatusName);
				}
			}
		}
		/// <summary>
		///  家庭电话
		/// </summary>
		[EntityAttribute(CNPhoneNo, (int)ColumnIndex.Column28,false)]
        
		public string PhoneNo
		{
			get{return _PhoneNo;}
			set
			{
				if(OnPropertyChanged(CNPhoneNo,_PhoneNo,value))
				{
					_PhoneNo=value;
					SetFieldChanged(CNPhoneNo);
				}
			}
		}
		/// <summary>
		///  联系人民/单位名称
		/// </summary>
		[EntityAttribute(CNContacts, (int)ColumnIndex.Column29,false)]
        
		public string Contacts
		{
			get{return _Contacts;}
			set
			{
				if(OnPropertyChanged(CNContacts,_Contacts,value))
				{
					_Contacts=value;
					SetFieldChanged(CNContacts);
				}
			}
		}
		/// <summary>
		///  与联系人/单位关系
		/// </summary>
		[EntityAttribute(CNContactsRelation, (int)ColumnIndex.Column30,false)]
        
		public string ContactsRelation
		{
			get{return _ContactsRelation;}
			set
			{
				if(OnPropertyChanged(CNContactsRelation,_ContactsRelation,value))
				{
					_ContactsRelation=value;
					SetFieldChanged(CNContactsRelation);
				}
			}
		}
		/// <summary>
		///  与联系人/单位电话
		/// </summary>
		[EntityAttribute(CNContactsPhone, (int)ColumnIndex.Column31,false)]
        
		public string ContactsPhone
		{
			get{return _ContactsPhone;}
			set
			{
				if(OnPropertyChanged(CNContactsPhone,_ContactsPhone,value))
				{
					_ContactsPhone=value;
					SetFieldChanged(CNContactsPhone);
				}
			}
		}
		/// <summary>
		///  住院预交金
		/// </summary>
		[EntityAttribute(CNDeposit, (int)ColumnIndex.Column32,true)]
        
		public decimal Deposit
		{
			// Changing Deposit changes Balance on the next read. Only the Deposit column is passed
			// to SetFieldChanged, because Balance is computed and has no column.
			get{return _Deposit;}
			set
			{
				if(OnPropertyChanged(CNDeposit,_Deposit,value))
				{
					_Deposit=value;
					SetFieldChanged(CNDeposit);
				}
			}
		}
		/// <summary>
		///  账户总消费
		/// </summary>
		[EntityAttribute(CNFeeSum, (int)ColumnIndex.Column33,true)]
        
		public decimal FeeSum
		{
			// FeeSum is subtracted from Deposit in Balance. Raising FeeSum by 200 lowers the
			// balance that is read afterwards by 200.
			get{return _FeeSum;}
			set
			{
				if(OnPropertyChanged(CNFeeSum,_FeeSum,value))
				{
					_FeeSum=value;
					SetFieldChanged(CNFeeSum);
				}
			}
		}
		/// <summary>
		/// InDeptId and InDeptName form one pair, and DeptId and DeptName form another. The four
		/// are separate columns, and setting one pair does not copy into the other.
		/// </summary>
		[EntityAttribute(CNInDeptId, (int)ColumnIndex.Column34,false)]
        
		public string InDeptId
		{
			get{return _InDeptId;}
			set
			{
				if(OnPropertyChanged(CNInDeptId,_InDeptId,value))
				{
					_InDeptId=value;
					SetFieldChanged(CNInDeptId);
				}
			}
		}
		[EntityAttribute(CNInDeptName, (int)ColumnIndex.Column35,false)]
        
		public string InDeptName
		{
			get{return _InDeptName;}
			set
			{
				if(OnPropertyChanged(CNInDeptName,_InDeptName,value))
				{
					_InDeptName=value;
					SetFieldChanged(CNInDeptName);
				}
			}
		}
		[EntityAttribute(CNInTime, (int)ColumnIndex.Column36,false)]
        
		public DateTime? InTime
		{
			// InTime is nullable and starts as null. It has no link to InWardTime, which is
			// another nullable column set on its own.
			get{return _InTime;}
			set
			{
				if(OnPropertyChanged(CNInTime,_InTime,value))
				{
					_InTime=value;
					SetFieldChanged(CNInTime);
				}
			}
		}
		/// <summary>
		/// DeptId passes true as the attribute's third argument, while InDeptId passes false.
		/// Otherwise their setters behave the same way.
		/// </summary>
		[EntityAttribute(CNDeptId, (int)ColumnIndex.Column37,true)]
        
		public string DeptId
		{
			get{return _DeptId;}
			set
			{
				if(OnPropertyChanged(CNDeptId,_DeptId,value))
				{
					_DeptId=value;
					SetFieldChanged(CNDeptId);
				}
			}
		}
		[EntityAttribute(CNDeptName, (int)ColumnIndex.Column38,true)]
        
		public string DeptName
		{
			get{return _DeptName;}
			set
			{
				if(OnPropertyChanged(CNDeptName,_DeptName,value))
				{
					_DeptName=value;
					SetFieldChanged(CNDeptName);
				}
			}
		}
		[EntityAttribute(CNDocId, (int)ColumnIndex.Column39,false)]
        
		public string DocId
		{
			get{return _DocId;}
			set
			{
				if(OnPropertyChanged(CNDocId,_DocId,value))
				{
					_DocId=value;
					SetFieldChanged(CNDocId);
				}
			}
		}
		[EntityAttribute(CNDocName, (int)ColumnIndex.Column40,false)]
        
		public string DocName
		{
			get{return _DocName;}
			set
			{
				if(OnPropertyChanged(CNDocName,_DocName,value))
				{
					_DocName=value;
					SetFieldChanged(CNDocName);
				}
			}
		}
		/// <summary>
		/// WardId, WardName, BedId and BedName are four independent columns. Moving a record to
		/// another bed means assigning each of them; the class does not clear the bed when the ward
		/// changes.
		/// </summary>
		[EntityAttribute(CNWardId, (int)ColumnIndex.Column41,true)]
        
		public string WardId
		{
			get{return _WardId;}
			set
			{
				if(OnPropertyChanged(CNWardId,_WardId,value))
				{
					_WardId=value;
					SetFieldChanged(CNWardId);
				}
			}
		}
		[EntityAttribute(CNWardName, (int)ColumnIndex.Column42,true)]
        
		public string WardName
		{
			get{return _WardName;}
			set
			{
				if(OnPropertyChanged(CNWardName,_WardName,value))
				{
					_WardName=value;
					SetFieldChanged(CNWardName);
				}
			}
		}
		[EntityAttribute(CNBedId, (int)ColumnIndex.Column43,false)]
        
		public string BedId
		{
			get{return _BedId;}
			set
			{
				if(OnPropertyChanged(CNBedId,_BedId,value))
				{
					_BedId=value;
					SetFieldChanged(CNBedId);
				}
			}
		}
		[EntityAttribute(CNBedName, (int)ColumnIndex.Column44,false)]
        
		public string BedName
		{
			get{return _BedName;}
			set
			{
				if(OnPropertyChanged(CNBedName,_BedName,value))
				{
					_BedName=value;
					SetFieldChanged(CNBedName);
				}
			}
		}
		[EntityAttribute(CNEatingStatus, (int)ColumnIndex.Column45,false)]
        
		public string EatingStatus
		{
			get{return _EatingStatus;}
			set
			{
				if(OnPropertyChanged(CNEatingStatus,_EatingStatus,value))
				{
					_EatingStatus=value;
					SetFieldChanged(CNEatingStatus);
				}
			}
		}
		[EntityAttribute(CNEatingStatusName, (int)ColumnIndex.Column46,false)]
        
		public string EatingStatusName
		{
			get{return _EatingStatusName;}
			set
			{
				if(OnPropertyChanged(CNEatingStatusName,_EatingStatusName,value))
				{
					_EatingStatusName=value;
					SetFieldChanged(CNEatingStatusName);
				}
			}
		}
		/// <summary>
		/// NuresLevel keeps its spelling in both the property name and its constant. Renaming it
		/// would mean changing the constant's string value as well as the identifier.
		/// </summary>
		[EntityAttribute(CNNuresLevel, (int)ColumnIndex.Column47,false)]
        
		public string NuresLevel
		{
			get{return _NuresLevel;}
			set
			{
				if(OnPropertyChanged(CNNuresLevel,_NuresLevel,value))
				{
					_NuresLevel=value;
					SetFieldChanged(CNNuresLevel);
				}
			}
		}
		[EntityAttribute(CNNuresLevelName, (int)ColumnIndex.Column48,false)]
        
		public string NuresLevelName
		{
			get{return _NuresLevelName;}
			set
			{
				if(OnPropertyChanged(CNNuresLevelName,_NuresLevelName,value))
				{
					_NuresLevelName=value;
					SetFieldChanged(CNNuresLevelName);
				}
			}
		}
		[EntityAttribute(CNNurseId, (int)ColumnIndex.Column49,false)]
        
		public string NurseId
		{
			get{return _NurseId;}
			set
			{
				if(OnPropertyChanged(CNNurseId,_NurseId,value))
				{
					_NurseId=value;
					SetFieldChanged(CNNurseId);
				}
			}
		}
		[EntityAttribute(CNNurseName, (int)ColumnIndex.Column50,false)]
        
		public string NurseName
		{
			get{return _NurseName;}
			set
			{
				if(OnPropertyChanged(CNNurseName,_NurseName,value))
				{
					_NurseName=value;
					SetFieldChanged(CNNurseName);
				}
			}
		}
		/// <summary>
		///  入院登记人
		/// </summary>
		[EntityAttribute(CNInWardUserId, (int)ColumnIndex.Column51,false)]
        
		public string InWardUserId
		{
			get{return _InWardUserId;}
			set
			{
				if(OnPropertyChanged(CNInWardUserId,_InWardUserId,value))
				{
					_InWardUserId=value;
					SetFieldChanged(CNInWardUserId);
				}
			}
		}
		[EntityAttribute(CNInWardUserName, (int)ColumnIndex.Column52,false)]
        
		public string InWardUserName
		{
			get{return _InWardUserName;}
			set
			{
				if(OnPropertyChanged(CNInWardUserName,_InWardUserName,value))
				{
					_InWardUserName=value;
					SetFieldChanged(CNInWardUserName);
				}
			}
		}
		/// <summary>
		///  入院登记时间
		/// </summary>
		[EntityAttribute(CNInWardTime, (int)ColumnIndex.Column53,false)]
        
		public DateTime? InWardTime
		{
			// InWardTime is nullable. Setting InWardUserId or InWardUserName does not fill it in.
			get{return _InWardTime;}
			set
			{
				if(OnPropertyChanged(CNInWardTime,_InWardTime,value))
				{
					_InWardTime=value;
					SetFieldChanged(CNInWardTime);
				}
			}
		}
		[EntityAttribute(CNDiagName, (int)ColumnIndex.Column54,false)]
        
		public string DiagName
		{
			get{return _DiagName;}
			set
			{
				if(OnPropertyChanged(CNDiagName,_DiagName,value))
				{
					_DiagName=value;
					SetFieldChanged(CNDiagName);
				}
			}
		}
		/// <summary>
		///  入院途径
		/// </summary>
		[EntityAttribute(CNIptWay, (int)ColumnIndex.Column55,true)]
        
		public string IptWay
		{
			get{return _IptWay;}
			set
			{
				if(OnPropertyChanged(CNIptWay,_IptWay,value))
				{
					_IptWay=value;
					SetFieldChanged(CNIptWay);
				}
			}
		}
		/// <summary>
		///  入院途径名称
		/// </summary>
		[EntityAttribute(CNIptWayName, (int)ColumnIndex.Column56,false)]
        
		public string IptWayName
		{
			get{return _IptWayName;}
			set
			{
				if(OnPropertyChanged(CNIptWayName,_IptWayName,value))
				{
					_IptWayName=value;
					SetFieldChanged(CNIptWayName);
				}
			}
		}
		/// <summary>
		///  入院情况
		/// </summary>
		[EntityAttribute(CNIptCond, (int)ColumnIndex.Column57,false)]
        
		public string IptCond
		{
			get{return _IptCond;}
			set
			{
				if(OnPropertyChanged(CNIptCond,_IptCond,value))
				{
					_IptCond=value;
					SetFieldChanged(CNIptCond);
				}
			}
		}
		/// <summary>
		///  入院情况名
		/// </summary>
		[EntityAttribute(CNIptCondName, (int)ColumnIndex.Column58,false)]
        
		public string IptCondName
		{
			get{return _IptCondName;}
			set
			{
				if(OnPropertyChanged(CNIptCondName,_IptCondName,value))
				{
					_IptCondName=value;
					SetFieldChanged(CNIptCondName);
				}
			}
		}
		/// <summary>
		///  入院病情
		/// </summary>
		[EntityAttribute(CNIptCondType, (int)ColumnIndex.Column59,false)]
        
		public string IptCondType
		{
			get{return _IptCondType;}
			set
			{
				if(OnPropertyChanged(CNIptCondType,_IptCondType,value))
				{
					_IptCondType=value;
					SetFieldChanged(CNIptCondType);
				}
			}
		}
		/// <summary>
		///  入院病情
		/// </summary>
		[EntityAttribute(CNIptCondTypeName, (int)ColumnIndex.Column60,false)]
        
		public string IptCondTypeName
		{
			get{return _IptCondTypeName;}
			set
			{
				if(OnPropertyChanged(CNIptCondTypeName,_IptCondTypeName,value))
				{
					_IptCondTypeName=value;
					SetFieldChanged(CNIptCondTypeName);
				}
			}
		}
		/// <summary>
		///  出院途径
		/// </summary>
		[EntityAttribute(CNOutCond, (int)ColumnIndex.Column61,false)]
        
		public string OutCond
		{
			get{return _OutCond;}
			set
			{
				if(OnPropertyChanged(CNOutCond,_OutCond,value))
				{
					_OutCond=value;
					SetFieldChanged(CNOutCond);
				}
			}
		}
		/// <summary>
		///  出院途径名称
		/// </summary>
		[EntityAttribute(CNOutCondName, (int)ColumnIndex.Column62,false)]
        
		public string OutCondName
		{
			get{return _OutCondName;}
			set
			{
				if(OnPropertyChanged(CNOutCondName,_OutCondName,value))
				{
					_OutCondName=value;
					SetFieldChanged(CNOutCondName);
				}
			}
		}
		/// <summary>
		///  出院时状况
		/// </summary>
		[EntityAttribute(CNOutMode, (int)ColumnIndex.Column63,false)]
        
		public string OutMode
		{
			get{return _OutMode;}
			set
			{
				if(OnPropertyChanged(CNOutMode,_OutMode,value))
				{
					_OutMode=value;
					SetFieldChanged(CNOutMode);
				}
			}
		}
		/// <summary>
		///  出院时状况名称
		/// </summary>
		[EntityAttribute(CNOutModeName, (int)ColumnIndex.Column64,false)]
        
		public string OutModeName
		{
			get{return _OutModeName;}
			set
			{
				if(OnPropertyChanged(CNOutModeName,_OutModeName,value))
				{
					_OutModeName=value;
					SetFieldChanged(CNOutModeName);
				}
			}
		}
		/// <summary>
		///  出院诊断
		/// </summary>
		[EntityAttribute(CNOutDiagName, (int)ColumnIndex.Column65,false)]
        
		public string OutDiagName
		{
			get{return _OutDiagName;}
			set
			{
				if(OnPropertyChanged(CNOutDiagName,_OutDiagName,value))
				{
					_OutDiagName=value;
					SetFieldChanged(CNOutDiagName);
				}
			}
		}
		/// <summary>
		///  出院登记
		/// </summary>
		[EntityAttribute(CNOutWardMark, (int)ColumnIndex.Column66,true)]
        
		public bool OutWardMark
		{
			// OutWardMark is a bool that defaults to false. OutWardUserId, OutWardUserName and
			// OutWardTime are separate columns that this setter does not touch.
			get{return _OutWardMark;}
			set
			{
				if(OnPropertyChanged(CNOutWardMark,_OutWardMark,value))
				{
					_OutWardMark=value;
					SetFieldChanged(CNOutWardMark);
				}
			}
		}
		/// <summary>
		///  出院登记人代码
		/// </summary>
		[EntityAttribute(CNOutWardUserId, (int)ColumnIndex.Column67,false)]
        
		public string OutWardUserId
		{
			get{return _OutWardUserId;}
			set
			{
				if(OnPropertyChanged(CNOutWardUserId,_OutWardUserId,value))
				{
					_OutWardUserId=value;
					SetFieldChanged(CNOutWardUserId);
				}
			}
		}
		[EntityAttribute(CNOutWardUserName, (int)ColumnIndex.Column68,false)]
        
		public string OutWardUserName
		{
			get{return _OutWardUserName;}
			set
			{
				if(OnPropertyChanged(CNOutWardUserName,_OutWardUserName,value))
				{
					_OutWardUserName=value;
					SetFieldChanged(CNOutWardUserName);
				}
			}
		}
		/// <summary>
		///  出院登记时间
		/// </summary>
		[EntityAttribute(CNOutWardTime, (int)ColumnIndex.Column69,false)]
        
		public DateTime? OutWardTime
		{
			get{return _OutWardTime;}
			set
			{
				if(OnPropertyChanged(CNOutWardTime,_OutWardTime,value))
				{
					_OutWardTime=value;
					SetFieldChanged(CNOutWardTime);
				}
			}
		}
		/// <summary>
		///  出院结算
		/// </summary>
		[EntityAttribute(CNOutSettleMark, (int)ColumnIndex.Column70,true)]
        
		public bool OutSettleMark
		{
			// OutSettleMark and OutSettleTime are independent of each other. Setting the flag to
			// true leaves the nullable time at whatever value it already held, which is null on a
			// new instance.
			get{return _OutSettleMark;}
			set
			{
				if(OnPropertyChanged(CNOutSettleMark,_OutSettleMark,value))
				{
					_OutSettleMark=value;
					SetFieldChanged(CNOutSettleMark);
				}
			}
		}
		/// <summary>
		///  出院结算人代码
		/// </summary>
		[EntityAttribute(CNOutSettleUserId, (int)ColumnIndex.Column71,false)]
        
		public string OutSettleUserId
		{
			get{return _OutSettleUserId;}
			set
			{
				if(OnPropertyChanged(CNOutSettleUserId,_OutSettleUserId,value))
				{
					_OutSettleUserId=value;
					SetFieldChanged(CNOutSettleUserId);
				}
			}
		}
		[EntityAttribute(CNOutSettleUserName, (int)ColumnIndex.Column72,false)]
        
		public string OutSettleUserName
		{
			get{return _OutSettleUserName;}
			set
			{
				if(OnPropertyChanged(CNOutSettleUserName,_OutSettleUserName,value))
				{
					_OutSettleUserName=value;
					SetFieldChanged(CNOutSettleUserName);
				}
			}
		}
		/// <summary>
		///  出院结算时间
		/// </summary>
		[EntityAttribute(CNOutSettleTime, (int)ColumnIndex.Column73,false)]
        
		public DateTime? OutSettleTime
		{
			get{return _OutSettleTime;}
			set
			{
				if(OnPropertyChanged(CNOutSettleTime,_OutSettleTime,value))
				{
					_OutSettleTime=value;
					SetFieldChanged(CNOutSettleTime);
				}
			}
		}
		/// <summary>
		///  籍贯
		/// </summary>
		[EntityAttribute(CNNativePlace, (int)ColumnIndex.Column74,false)]
        
		public string NativePlace
		{
			get{return _NativePlace;}
			set
			{
				if(OnPropertyChanged(CNNativePlace,_NativePlace,value))
				{
					_NativePlace=value;
					SetFieldChanged(CNNativePlace);
				}
			}
		}
		/// <summary>
		///  籍贯
		/// </summary>
		[EntityAttribute(CNNativePlaceName, (int)ColumnIndex.Column75,false)]
        
		public string NativePlaceName
		{
			get{return _NativePlaceName;}
			set
			{
				if(OnPropertyChanged(CNNativePlaceName,_NativePlaceName,value))
				{
					_NativePlaceName=value;
					SetFieldChanged(CNNativePlaceName);
				}
			}
		}
		/// <summary>
		///  地区编码
		/// </summary>
		[EntityAttribute(CNAreaCode, (int)ColumnIndex.Column76,false)]
        
		public string AreaCode
		{
			// There are three parallel address groups: the unsuffixed one, the group suffixed 2
			// and the group suffixed 3. Each has its own area code, area name, address and postal
			// columns, and none of the setters copies values between groups.
			get{return _AreaCode;}
			set
			{
				if(OnPropertyChanged(CNAreaCode,_AreaCode,value))
				{
					_AreaCode=value;
					SetFieldChanged(CNAreaCode);
				}
			}
		}
		/// <summary>
		///  地区名称
		/// </summary>
		[EntityAttribute(CNAreaName, (int)ColumnIndex.Column77,false)]
        
		public string AreaName
		{
			get{return _AreaName;}
			set
			{
				if(OnPropertyChanged(CNAreaName,_AreaName,value))
				{
					_AreaName=value;
					SetFieldChanged(CNAreaName);
				}
			}
		}
		/// <summary>
		///  地址编码
		/// </summary>
		[EntityAttribute(CNAddress, (int)ColumnIndex.Column78,false)]
        
		public string Address
		{
			get{return _Address;}
			set
			{
				if(OnPropertyChanged(CNAddress,_Address,value))
				{
					_Address=value;
					SetFieldChanged(CNAddress);
				}
			}
		}
		/// <summary>
		///  地址
		/// </summary>
		[EntityAttribute(CNAddrName, (int)ColumnIndex.Column79,false)]
        
		public string AddrName
		{
			get{return _AddrName;}
			set
			{
				if(OnPropertyChanged(CNAddrName,_AddrName,value))
				{
					_AddrName=value;
					SetFieldChanged(CNAddrName);
				}
			}
		}
		/// <summary>
		///  地址邮编
		/// </summary>
		[EntityAttribute(CNAddrPostal, (int)ColumnIndex.Column80,false)]
        
		public string AddrPostal
		{
			get{return _AddrPostal;}
			set
			{
				if(OnPropertyChanged(CNAddrPostal,_AddrPostal,value))
				{
					_AddrPostal=value;
					SetFieldChanged(CNAddrPostal);
				}
			}
		}
		/// <summary>
		///  地区编码
		/// </summary>
		[EntityAttribute(CNAreaCode2, (int)ColumnIndex.Column81,false)]
        
		public string AreaCode2
		{
			// AreaCode2 begins the second address group, at index Column81. Its setter has the
			// same shape as AreaCode's but reports a different constant.
			get{return _AreaCode2;}
			set
			{
				if(OnPropertyChanged(CNAreaCode2,_AreaCode2,value))
				{
					_AreaCode2=value;
					SetFieldChanged(CNAreaCode2);
				}
			}
		}
		/// <summary>
		///  居住地区
		/// </summary>
		[EntityAttribute(CNAreaName2, (int)ColumnIndex.Column82,false)]
        
		public string AreaName2
		{
			get{return _AreaName2;}
			set
			{
				if(OnPropertyChanged(CNAreaName2,_AreaName2,value))
				{
					_AreaName2=value;
					SetFieldChanged(CNAreaName2);
				}
			}
		}
		/// <summary>
		///  居住地址
		/// </summary>
		[EntityAttribute(CNAddress2, (int)ColumnIndex.Column83,false)]
        
		public string Address2
		{
			get{return _Address2;}
			set
			{
				if(OnPropertyChanged(CNAddress2,_Address2,value))
				{
					_Address2=value;
					SetFieldChanged(CNAddress2);
				}
			}
		}
		/// <summary>
		///  居住地址邮编
		/// </summary>
		[EntityAttribute(CNAddrPostal2, (int)ColumnIndex.Column84,false)]
        
		public string AddrPostal2
		{
			get{return _AddrPostal2;}
			set
			{
				if(OnPropertyChanged(CNAddrPostal2,_AddrPostal2,value))
				{
					_AddrPostal2=value;
					SetFieldChanged(CNAddrPostal2);
				}
			}
		}
		/// <summary>
		///  地区编码
		/// </summary>
		[EntityAttribute(CNAreaCode3, (int)ColumnIndex.Column85,false)]
        
		public string AreaCode3
		{
			// AreaCode3 begins the third address group, at index Column85. As with the other
			// groups, its code and name must be set separately.
			get{return _AreaCode3;}
			set
			{
				if(OnPropertyChanged(CNAreaCode3,_AreaCode3,value))
				{
					_AreaCode3=value;
					SetFieldChanged(CNAreaCode3);
				}
			}
		}
		/// <summary>
		///  户籍地区
		/// </summary>
		[EntityAttribute(CNAreaName3, (int)ColumnIndex.Column86,false)]
        
		public string AreaName3
		{
			get{return _AreaName3;}
			set
			{
				if(OnPropertyChanged(CNAreaName3,_AreaName3,value))
				{
					_AreaName3=value;
					SetFieldChanged(CNAreaName3);
				}
			}
		}
		/// <summary>
		///  户籍地址
		/// </summary>
		[EntityAttribute(CNAddress3, (int)ColumnIndex.Column87,false)]
        
		public string Address3
		{
			get{return _Address3;}
			set
			{
				if(OnPropertyChanged(CNAddress3,_Address3,value))
				{
					_Address3=value;
					SetFieldChanged(CNAddress3);
				}
			}
		}
		/// <summary>
		///  户籍地址邮编
		/// </summary>
		[EntityAttribute(CNAddrPostal3, (int)ColumnIndex.Column88,false)]
        
		public string AddrPostal3
		{
			get{return _AddrPostal3;}
			set
			{
				if(OnPropertyChanged(CNAddrPostal3,_AddrPostal3,value))
				{
					_AddrPostal3=value;
					SetFieldChanged(CNAddrPostal3);
				}
			}
		}
		/// <summary>
		///  职业
		/// </summary>
		[EntityAttribute(CNCareer, (int)ColumnIndex.Column89,false)]
        
		public string Career
		{
			get{return _Career;}
			set
			{
				if(OnPropertyChanged(CNCareer,_Career,value))
				{
					_Career=value;
					SetFieldChanged(CNCareer);
				}
			}
		}
		/// <summary>
		///  职业
		/// </summary>
		[EntityAttribute(CNCareerName, (int)ColumnIndex.Column90,false)]
        
		public string CareerName
		{
			get{return _CareerName;}
			set
			{
				if(OnPropertyChanged(CNCareerName,_CareerName,value))
				{
					_CareerName=value;
					SetFieldChanged(CNCareerName);
				}
			}
		}
		/// <summary>
		///  文化水平
		/// </summary>
		[EntityAttribute(CNEducation, (int)ColumnIndex.Column91,false)]
        
		public string Education
		{
			get{return _Education;}
			set
			{
				if(OnPropertyChanged(CNEducation,_Education,value))
				{
					_Education=value;
					SetFieldChanged(CNEducation);
				}
			}
		}
		/// <summary>
		///  文化水平
		/// </summary>
		[EntityAttribute(CNEducationName, (int)ColumnIndex.Column92,false)]
        
		public string EducationName
		{
			get{return _EducationName;}
			set
			{
				if(OnPropertyChanged(CNEducationName,_EducationName,value))
				{
					_EducationName=value;
					SetFieldChanged(CNEducationName);
				}
			}
		}
		/// <summary>
		///  备注
		/// </summary>
		[EntityAttribute(CNRemark, (int)ColumnIndex.Column93,false)]
        
		public string Remark
		{
			get{return _Remark;}
			set
			{
				if(OnPropertyChanged(CNRemark,_Remark,value))
				{
					_Remark=value;
					SetFieldChanged(CNRemark);
				}
			}
		}
		[EntityAttribute(CNAddUserName, (int)ColumnIndex.Column94,false)]
        
		public string AddUserName
		{
			get{return _AddUserName;}
			set
			{
				if(OnPropertyChanged(CNAddUserName,_AddUserName,value))
				{
					_AddUserName=value;
					SetFieldChanged(CNAddUserName);
				}
			}
		}
		[EntityAttribute(CNMI_Mark, (int)ColumnIndex.Column95,true)]
        
		public bool MI_Mark
		{
			// MI_Mark, MI_In, MI_Out and MI_Modify are bools that start as false. Each is reported
			// on its own when changed, and setting one does not alter the others.
			get{return _MI_Mark;}
			set
			{
				if(OnPropertyChanged(CNMI_Mark,_MI_Mark,value))
				{
					_MI_Mark=value;
					SetFieldChanged(CNMI_Mark);
				}
			}
		}
		[EntityAttribute(CNMI_RegisterId, (int)ColumnIndex.Column96,false)]
        
		public string MI_RegisterId
		{
			get{return _MI_RegisterId;}
			set
			{
				if(OnPropertyChanged(CNMI_RegisterId,_MI_RegisterId,value))
				{
					_MI_RegisterId=value;
					SetFieldChanged(CNMI_RegisterId);
				}
			}
		}
		[EntityAttribute(CNMI_In, (int)ColumnIndex.Column97,true)]
        
		public bool MI_In
		{
			get{return _MI_In;}
			set
			{
				if(OnPropertyChanged(CNMI_In,_MI_In,value))
				{
					_MI_In=value;
					SetFieldChanged(CNMI_In);
				}
			}
		}
		[EntityAttribute(CNMI_Out, (int)ColumnIndex.Column98,true)]
        
		public bool MI_Out
		{
			get{return _MI_Out;}
			set
			{
				if(OnPropertyChanged(CNMI_Out,_MI_Out,value))
				{
					_MI_Out=value;
					SetFieldChanged(CNMI_Out);
				}
			}
		}
		[EntityAttribute(CNMI_Modify, (int)ColumnIndex.Column99,true)]
        
		public bool MI_Modify
		{
			get{return _MI_Modify;}
			set
			{
				if(OnPropertyChanged(CNMI_Modify,_MI_Modify,value))
				{
					_MI_Modify=value;
					SetFieldChanged(CNMI_Modify);
				}
			}
		}
		[EntityAttribute(CNMI_ModifyRemark, (int)ColumnIndex.Column100,false)]
        
		public string MI_ModifyRemark
		{
			// MI_ModifyRemark is a plain string column. Setting it does not set MI_Modify.
			get{return _MI_ModifyRemark;}
			set
			{
				if(OnPropertyChanged(CNMI_ModifyRemark,_MI_ModifyRemark,value))
				{
					_MI_ModifyRemark=value;
					SetFieldChanged(CNMI_ModifyRemark);
				}
			}
		}
		[EntityAttribute(CNAddTime, (int)ColumnIndex.Column101,true)]
        
		public DateTime AddTime
		{
			// AddTime cannot hold null. A record that never had it assigned carries
			// DateTime.MinValue into whatever reads this property.
			get{return _AddTime;}
			set
			{
				if(OnPropertyChanged(CNAddTime,_AddTime,value))
				{
					_AddTime=value;
					SetFieldChanged(CNAddTime);
				}
			}
		}
		[EntityAttribute(CNAddUserId, (int)ColumnIndex.Column102,true)]
        
		public string AddUserId
		{
			get{return _AddUserId;}
			set
			{
				if(OnPropertyChanged(CNAddUserId,_AddUserId,value))
				{
					_AddUserId=value;
					SetFieldChanged(CNAddUserId);
				}
			}
		}
		[EntityAttribute(CNAddHost, (int)ColumnIndex.Column103,false)]
        
		public string AddHost
		{
			get{return _AddHost;}
			set
			{
				if(OnPropertyChanged(CNAddHost,_AddHost,value))
				{
					_AddHost=value;
					SetFieldChanged(CNAddHost);
				}
			}
		}
		[EntityAttribute(CNLastTime, (int)ColumnIndex.Column104,false)]
        
		public DateTime? LastTime
		{
			// LastTime, LastHost and LastUserId are three columns that are each set separately.
			// Nothing in this class updates them automatically when another property changes.
			get{return _LastTime;}
			set
			{
				if(OnPropertyChanged(CNLastTime,_LastTime,value))
				{
					_LastTime=value;
					SetFieldChanged(CNLastTime);
				}
			}
		}
		[EntityAttribute(CNLastHost, (int)ColumnIndex.Column105,false)]
        
		public string LastHost
		{
			get{return _LastHost;}
			set
			{
				if(OnPropertyChanged(CNLastHost,_LastHost,value))
				{
					_LastHost=value;
					SetFieldChanged(CNLastHost);
				}
			}
		}
		[EntityAttribute(CNLastUserId, (int)ColumnIndex.Column106,false)]
        
		public string LastUserId
		{
			// LastUserId holds the highest index, Column106.
			get{return _LastUserId;}
			set
			{
				if(OnPropertyChanged(CNLastUserId,_LastUserId,value))
				{
					_LastUserId=value;
					SetFieldChanged(CNLastUserId);
				}
			}
		}
		#endregion
    }
}

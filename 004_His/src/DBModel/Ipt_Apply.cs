/*
 * Holds one inpatient admission application as an ORM entity derived from EntityBase. It carries
 * patient identity and contact data, three area and address groups, the requesting department,
 * doctor, ward and nurse, admission way and condition codes with their display names, and audit
 * fields for who created and last edited the record. Every persisted property uses the same
 * setter: it offers the column name, old value and new value to OnPropertyChanged, drops the
 * assignment if that returns false, and otherwise stores the value and passes the column name to
 * SetFieldChanged. Each persisted property has an EntityAttribute with its column name and a
 * number, running from 0 to 58 in declaration order. AgeCaption and ApplyDiags are marked
 * IsNotField and are not among the numbered columns.
 */
using System;
using System.Collections.Generic;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
	/// <summary>
	/// 住院申请
	/// </summary>
	public class Ipt_Apply : EntityBase
	{
		/// <summary>
		/// Each constant equals the column name given in the EntityAttribute of the property it
		/// serves. The setters pass the constant, never a literal, to OnPropertyChanged and
		/// SetFieldChanged, so renaming a column touches both the constant and the attribute
		/// string.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNApplySource = "ApplySource";
		public const string CNApplySourceName = "ApplySourceName";
		public const string CNApplyStatus = "ApplyStatus";
		public const string CNApplyStatusName = "ApplyStatusName";
		public const string CNPatInfoId = "PatInfoId";
		public const string CNApplyNo = "ApplyNo";
		public const string CNRegId = "RegId";
		public const string CNPatName = "PatName";
		public const string CNIDType = "IDType";
		public const string CNIDTypeName = "IDTypeName";
		public const string CNIDNo = "IDNo";
		public const string CNSexName = "SexName";
		public const string CNBirthday = "Birthday";
		public const string CNAge = "Age";
		public const string CNAgeUnit = "AgeUnit";
		public const string CNEducation = "Education";
		public const string CNCountry = "Country";
		public const string CNNation = "Nation";
		public const string CNPhoneNo = "PhoneNo";
		public const string CNContacts = "Contacts";
		public const string CNContactsRelation = "ContactsRelation";
		public const string CNContactsPhone = "ContactsPhone";
		public const string CNAreaCode = "AreaCode";
		public const string CNAreaName = "AreaName";
		public const string CNAddress = "Address";
		public const string CNAreaCode2 = "AreaCode2";
		public const string CNAreaName2 = "AreaName2";
		public const string CNAddress2 = "Address2";
		public const string CNAreaCode3 = "AreaCode3";
		public const string CNAreaName3 = "AreaName3";
		public const string CNAddress3 = "Address3";
		public const string CNDeptId = "DeptId";
		public const string CNDeptName = "DeptName";
		public const string CNDocId = "DocId";
		public const string CNDocName = "DocName";
		public const string CNWardId = "WardId";
		public const string CNWardName = "WardName";
		public const string CNNurseId = "NurseId";
		public const string CNNurseName = "NurseName";
		public const string CNIptDate = "IptDate";
		public const string CNIptWay = "IptWay";
		/// <summary>
		/// CNInpWayName keeps the Inp spelling of its column, InpWayName, while the code column it
		/// pairs with is spelled IptWay. The string matches the attribute on the InpWayName
		/// property.
		/// </summary>
		public const string CNInpWayName = "InpWayName";
		public const string CNIptCond = "IptCond";
		public const string CNIptCondName = "IptCondName";
		public const string CNIptCondType = "IptCondType";
		public const string CNIptCondTypeName = "IptCondTypeName";
		public const string CNAddUserName = "AddUserName";
		public const string CNAddDeptId = "AddDeptId";
		public const string CNAddDeptName = "AddDeptName";
		public const string CNIsValid = "IsValid";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";

		/// <summary>
		/// AgeCaption has no setter and no backing field, and it is rebuilt on each read by joining
		/// Age and AgeUnit with nothing between them. For example, Age 35 and AgeUnit "Y" give
		/// "35Y". string.Format writes a null AgeUnit as empty, so an unset unit gives just "35",
		/// and a fresh entity gives "0".
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public string AgeCaption 
		{
			get
			{
				return string.Format("{0}{1}", this.Age, this.AgeUnit);
			}
		}
		/// <summary>
		/// 诊断
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public List<Ipt_ApplyDiag> ApplyDiags{ get; set; }
		/// <summary>
		/// _Id starts null. Its property is the only one whose EntityAttribute sets IsPrimaryKey,
		/// so until it is assigned the entity has no key value.
		/// </summary>
		private string _Id ;
		/// <summary>
		/// 序号 (主键)
		/// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id 
		{
			get{ return _Id;}
			set
			{
				// OnPropertyChanged still sees the old value in _Id because it runs before the
				// assignment. If it returns false the setter returns at once, so _Id keeps its old
				// value and SetFieldChanged is not called for this column. The same three steps,
				// in this order, repeat in every persisted setter below.
				if(this.OnPropertyChanged(CNId, _Id, value) == false) return;
                _Id = value;
				// SetFieldChanged is called after the store, so at that point the property already
				// returns the new value.
				this.SetFieldChanged(CNId);
			}
		}

		/// <summary>
		/// _HosId starts null, like every string field in this class, and nothing in the class
		/// fills it in.
		/// </summary>
		private string _HosId ;
		/// <summary>
		/// 医院
		/// </summary>
		[EntityAttribute("HosId", 1, true)]
		public string HosId 
		{
			get{ return _HosId;}
			set
			{
				if(this.OnPropertyChanged(CNHosId, _HosId, value) == false) return;
                _HosId = value;
				this.SetFieldChanged(CNHosId);
			}
		}

		/// <summary>
		/// The explicit 0 equals the int default. ApplySource holds a number while ApplySourceName
		/// holds its text, and the setter of either one leaves the other untouched.
		/// </summary>
		private int _ApplySource = 0;
		/// <summary>
		/// 申请来源
		/// </summary>
		[EntityAttribute("ApplySource", 2, true)]
		public int ApplySource 
		{
			get{ return _ApplySource;}
			set
			{
				if(this.OnPropertyChanged(CNApplySource, _ApplySource, value) == false) return;
                _ApplySource = value;
				this.SetFieldChanged(CNApplySource);
			}
		}

		private string _ApplySourceName ;
		/// <summary>
		/// 申请来源名称
		/// </summary>
		[EntityAttribute("ApplySourceName", 3, false)]
		public string ApplySourceName 
		{
			get{ return _ApplySourceName;}
			set
			{
				if(this.OnPropertyChanged(CNApplySourceName, _ApplySourceName, value) == false) return;
                _ApplySourceName = value;
				this.SetFieldChanged(CNApplySourceName);
			}
		}

		private int _ApplyStatus = 0;
		/// <summary>
		/// 申请状态 0未审批 1已审批 2已预约
		/// </summary>
		[EntityAttribute("ApplyStatus", 4, true)]
		public int ApplyStatus 
		{
			get{ return _ApplyStatus;}
			set
			{
				// The setter accepts any int, so nothing here limits ApplyStatus to the codes
				// listed in its summary. ApplyStatusName is not updated when the status changes,
				// so a status change needs ApplyStatusName set separately to keep the two in step.
				if(this.OnPropertyChanged(CNApplyStatus, _ApplyStatus, value) == false) return;
                _ApplyStatus = value;
				this.SetFieldChanged(CNApplyStatus);
			}
		}

		private string _ApplyStatusName ;
		/// <summary>
		/// 申请状态名称
		/// </summary>
		[EntityAttribute("ApplyStatusName", 5, false)]
		public string ApplyStatusName 
		{
			get{ return _ApplyStatusName;}
			set
			{
				if(this.OnPropertyChanged(CNApplyStatusName, _ApplyStatusName, value) == false) return;
                _ApplyStatusName = value;
				this.SetFieldChanged(CNApplyStatusName);
			}
		}

		/// <summary>
		/// PatInfoId, RegId and the patient fields that follow (name, ID type and number, sex,
		/// birthday, age) are each stored as given. No property here looks any of them up from
		/// another, so nothing in this class refreshes them from PatInfoId.
		/// </summary>
		private string _PatInfoId ;
		/// <summary>
		/// 病人ID
		/// </summary>
		[EntityAttribute("PatInfoId", 6, false)]
		public string PatInfoId 
		{
			get{ return _PatInfoId;}
			set
			{
				if(this.OnPropertyChanged(CNPatInfoId, _PatInfoId, value) == false) return;
                _PatInfoId = value;
				this.SetFieldChanged(CNPatInfoId);
			}
		}

		private string _ApplyNo ;
		/// <summary>
		/// 申请单号
		/// </summary>
		[EntityAttribute("ApplyNo", 7, false)]
		public string ApplyNo 
		{
			get{ return _ApplyNo;}
			set
			{
				if(this.OnPropertyChanged(CNApplyNo, _ApplyNo, value) == false) return;
                _ApplyNo = value;
				this.SetFieldChanged(CNApplyNo);
			}
		}

		private string _RegId ;
		/// <summary>
		/// 登记号
		/// </summary>
		[EntityAttribute("RegId", 8, false)]
		public string RegId 
		{
			get{ return _RegId;}
			set
			{
				if(this.OnPropertyChanged(CNRegId, _RegId, value) == false) return;
                _RegId = value;
				this.SetFieldChanged(CNRegId);
			}
		}

		private string _PatName ;
		/// <summary>
		/// 姓名
		/// </summary>
		[EntityAttribute("PatName", 9, true)]
		public string PatName 
		{
			get{ return _PatName;}
			set
			{
				if(this.OnPropertyChanged(CNPatName, _PatName, value) == false) return;
                _PatName = value;
				this.SetFieldChanged(CNPatName);
			}
		}

		private string _IDType ;
		/// <summary>
		/// 证件类型
		/// </summary>
		[EntityAttribute("IDType", 10, true)]
		public string IDType 
		{
			get{ return _IDType;}
			set
			{
				if(this.OnPropertyChanged(CNIDType, _IDType, value) == false) return;
                _IDType = value;
				this.SetFieldChanged(CNIDType);
			}
		}

		private string _IDTypeName ;
		/// <summary>
		/// IDTypeName
		/// </summary>
		[EntityAttribute("IDTypeName", 11, false)]
		public string IDTypeName 
		{
			get{ return _IDTypeName;}
			set
			{
				if(this.OnPropertyChanged(CNIDTypeName, _IDTypeName, value) == false) return;
                _IDTypeName = value;
				this.SetFieldChanged(CNIDTypeName);
			}
		}

		private string _IDNo ;
		/// <summary>
		/// 证件号码
		/// </summary>
		[EntityAttribute("IDNo", 12, true)]
		public string IDNo 
		{
			get{ return _IDNo;}
			set
			{
				if(this.OnPropertyChanged(CNIDNo, _IDNo, value) == false) return;
                _IDNo = value;
				this.SetFieldChanged(CNIDNo);
			}
		}

		private string _SexName ;
		/// <summary>
		/// 性别名称
		/// </summary>
		[EntityAttribute("SexName", 13, true)]
		public string SexName 
		{
			get{ return _SexName;}
			set
			{
				if(this.OnPropertyChanged(CNSexName, _SexName, value) == false) return;
                _SexName = value;
				this.SetFieldChanged(CNSexName);
			}
		}

		/// <summary>
		/// _Birthday is a non-nullable DateTime, so before it is set it reads as DateTime.MinValue
		/// rather than null. IptDate and LastTime, by contrast, are nullable and read null until
		/// set.
		/// </summary>
		private DateTime _Birthday;
		/// <summary>
		/// 出生日期
		/// </summary>
		[EntityAttribute("Birthday", 14, true)]
		public DateTime Birthday 
		{
			get{ return _Birthday;}
			set
			{
				if(this.OnPropertyChanged(CNBirthday, _Birthday, value) == false) return;
                _Birthday = value;
				this.SetFieldChanged(CNBirthday);
			}
		}

		/// <summary>
		/// Age is stored as given and is not computed from Birthday. Changing Birthday leaves Age
		/// as it was, and AgeCaption reflects only Age and AgeUnit.
		/// </summary>
		private int _Age = 0;
		/// <summary>
		/// 年龄
		/// </summary>
		[EntityAttribute("Age", 15, true)]
		public int Age 
		{
			get{ return _Age;}
			set
			{
				if(this.OnPropertyChanged(CNAge, _Age, value) == false) return;
                _Age = value;
				this.SetFieldChanged(CNAge);
			}
		}

		/// <summary>
		/// AgeUnit may stay null. AgeCaption then shows only the number.
		/// </summary>
		private string _AgeUnit ;
		/// <summary>
		/// 年龄单位
		/// </summary>
		[EntityAttribute("AgeUnit", 16, false)]
		public string AgeUnit 
		{
			get{ return _AgeUnit;}
			set
			{
				if(this.OnPropertyChanged(CNAgeUnit, _AgeUnit, value) == false) return;
                _AgeUnit = value;
				this.SetFieldChanged(CNAgeUnit);
			}
		}

		private string _Education ;
		/// <summary>
		/// 文化程度
		/// </summary>
		[EntityAttribute("Education", 17, false)]
		public string Education 
		{
			get{ return _Education;}
			set
			{
				if(this.OnPropertyChanged(CNEducation, _Education, value) == false) return;
                _Education = value;
				this.SetFieldChanged(CNEducation);
			}
		}

		private string _Country ;
		/// <summary>
		/// 国籍
		/// </summary>
		[EntityAttribute("Country", 18, false)]
		public string Country 
		{
			get{ return _Country;}
			set
			{
				if(this.OnPropertyChanged(CNCountry, _Country, value) == false) return;
                _Country = value;
				this.SetFieldChanged(CNCountry);
			}
		}

		private string _Nation ;
		/// <summary>
		/// 民族
		/// </summary>
		[EntityAttribute("Nation", 19, false)]
		public string Nation 
		{
			get{ return _Nation;}
			set
			{
				if(this.OnPropertyChanged(CNNation, _Nation, value) == false) return;
                _Nation = value;
				this.SetFieldChanged(CNNation);
			}
		}

		private string _PhoneNo ;
		/// <summary>
		/// 联系电话
		/// </summary>
		[EntityAttribute("PhoneNo", 20, false)]
		public string PhoneNo 
		{
			get{ return _PhoneNo;}
			set
			{
				if(this.OnPropertyChanged(CNPhoneNo, _PhoneNo, value) == false) return;
                _PhoneNo = value;
				this.SetFieldChanged(CNPhoneNo);
			}
		}

		/// <summary>
		/// Contacts, ContactsRelation and ContactsPhone are three independent free strings. No
		/// setter checks that one is filled when another is.
		/// </summary>
		private string _Contacts ;
		/// <summary>
		/// 联系人
		/// </summary>
		[EntityAttribute("Contacts", 21, false)]
		public string Contacts 
		{
			get{ return _Contacts;}
			set
			{
				if(this.OnPropertyChanged(CNContacts, _Contacts, value) == false) return;
                _Contacts = value;
				this.SetFieldChanged(CNContacts);
			}
		}

		private string _ContactsRelation ;
		/// <summary>
		/// 联系人关系
		/// </summary>
		[EntityAttribute("ContactsRelation", 22, false)]
		public string ContactsRelation 
		{
			get{ return _ContactsRelation;}
			set
			{
				if(this.OnPropertyChanged(CNContactsRelation, _ContactsRelation, value) == false) return;
                _ContactsRelation = value;
				this.SetFieldChanged(CNContactsRelation);
			}
		}

		private string _ContactsPhone ;
		/// <summary>
		/// 联系人电话
		/// </summary>
		[EntityAttribute("ContactsPhone", 23, false)]
		public string ContactsPhone 
		{
			get{ return _ContactsPhone;}
			set
			{
				if(this.OnPropertyChanged(CNContactsPhone, _ContactsPhone, value) == false) return;
                _ContactsPhone = value;
				this.SetFieldChanged(CNContactsPhone);
			}
		}

		/// <summary>
		/// Three parallel groups follow: AreaCode, AreaName and Address, then the same names with
		/// suffix 2, then with suffix 3. Each property stands alone, so setting a code does not
		/// fill the matching name or address.
		/// </summary>
		private string _AreaCode ;
		/// <summary>
		/// AreaCode
		/// </summary>
		[EntityAttribute("AreaCode", 24, false)]
		public string AreaCode 
		{
			get{ return _AreaCode;}
			set
			{
				if(this.OnPropertyChanged(CNAreaCode, _AreaCode, value) == false) return;
                _AreaCode = value;
				this.SetFieldChanged(CNAreaCode);
			}
		}

		private string _AreaName ;
		/// <summary>
		/// AreaName
		/// </summary>
		[EntityAttribute("AreaName", 25, false)]
		public string AreaName 
		{
			get{ return _AreaName;}
			set
			{
				if(this.OnPropertyChanged(CNAreaName, _AreaName, value) == false) return;
                _AreaName = value;
				this.SetFieldChanged(CNAreaName);
			}
		}

		private string _Address ;
		/// <summary>
		/// Address
		/// </summary>
		[EntityAttribute("Address", 26, false)]
		public string Address 
		{
			get{ return _Address;}
			set
			{
				if(this.OnPropertyChanged(CNAddress, _Address, value) == false) return;
                _Address = value;
				this.SetFieldChanged(CNAddress);
			}
		}

		/// <summary>
		/// The second group is numbered 27 to 29 in its EntityAttributes, directly after the first
		/// group's 24 to 26, and the third group continues at 30 to 32.
		/// </summary>
		private string _AreaCode2 ;
		/// <summary>
		/// AreaCode2
		/// </summary>
		[EntityAttribute("AreaCode2", 27, false)]
		public string AreaCode2 
		{
			get{ return _AreaCode2;}
			set
			{
				if(this.OnPropertyChanged(CNAreaCode2, _AreaCode2, value) == false) return;
                _AreaCode2 = value;
				this.SetFieldChanged(CNAreaCode2);
			}
		}

		private string _AreaName2 ;
		/// <summary>
		/// AreaName2
		/// </summary>
		[EntityAttribute("AreaName2", 28, false)]
		public string AreaName2 
		{
			get{ return _AreaName2;}
			set
			{
				if(this.OnPropertyChanged(CNAreaName2, _AreaName2, value) == false) return;
                _AreaName2 = value;
				this.SetFieldChanged(CNAreaName2);
			}
		}

		private string _Address2 ;
		/// <summary>
		/// Address2
		/// </summary>
		[EntityAttribute("Address2", 29, false)]
		public string Address2 
		{
			get{ return _Address2;}
			set
			{
				if(this.OnPropertyChanged(CNAddress2, _Address2, value) == false) return;
                _Address2 = value;
				this.SetFieldChanged(CNAddress2);
			}
		}

		private string _AreaCode3 ;
		/// <summary>
		/// AreaCode3
		/// </summary>
		[EntityAttribute("AreaCode3", 30, false)]
		public string AreaCode3 
		{
			get{ return _AreaCode3;}
			set
			{
				if(this.OnPropertyChanged(CNAreaCode3, _AreaCode3, value) == false) return;
                _AreaCode3 = value;
				this.SetFieldChanged(CNAreaCode3);
			}
		}

		private string _AreaName3 ;
		/// <summary>
		/// AreaName3
		/// </summary>
		[EntityAttribute("AreaName3", 31, false)]
		public string AreaName3 
		{
			get{ return _AreaName3;}
			set
			{
				if(this.OnPropertyChanged(CNAreaName3, _AreaName3, value) == false) return;
                _AreaName3 = value;
				this.SetFieldChanged(CNAreaName3);
			}
		}

		private string _Address3 ;
		/// <summary>
		/// Address3
		/// </summary>
		[EntityAttribute("Address3", 32, false)]
		public string Address3 
		{
			get{ return _Address3;}
			set
			{
				if(this.OnPropertyChanged(CNAddress3, _Address3, value) == false) return;
                _Address3 = value;
				this.SetFieldChanged(CNAddress3);
			}
		}

		/// <summary>
		/// DeptId and DeptName, like DocId and DocName, WardId and WardName, and NurseId and
		/// NurseName, are separate columns. An id and its display name are not kept in step by this
		/// class.
		/// </summary>
		private string _DeptId ;
		/// <summary>
		/// 申请科室
		/// </summary>
		[EntityAttribute("DeptId", 33, true)]
		public string DeptId 
		{
			get{ return _DeptId;}
			set
			{
				if(this.OnPropertyChanged(CNDeptId, _DeptId, value) == false) return;
                _DeptId = value;
				this.SetFieldChanged(CNDeptId);
			}
		}

		private string _DeptName ;
		/// <summary>
		/// 申请科室名称
		/// </summary>
		[EntityAttribute("DeptName", 34, true)]
		public string DeptName 
		{
			get{ return _DeptName;}
			set
			{
				if(this.OnPropertyChanged(CNDeptName, _DeptName, value) == false) return;
                _DeptName = value;
				this.SetFieldChanged(CNDeptName);
			}
		}

		private string _DocId ;
		/// <summary>
		/// 申请医师
		/// </summary>
		[EntityAttribute("DocId", 35, false)]
		public string DocId 
		{
			get{ return _DocId;}
			set
			{
				if(this.OnPropertyChanged(CNDocId, _DocId, value) == false) return;
                _DocId = value;
				this.SetFieldChanged(CNDocId);
			}
		}

		private string _DocName ;
		/// <summary>
		/// 申请医师名称
		/// </summary>
		[EntityAttribute("DocName", 36, false)]
		public string DocName 
		{
			get{ return _DocName;}
			set
			{
				if(this.OnPropertyChanged(CNDocName, _DocName, value) == false) return;
                _DocName = value;
				this.SetFieldChanged(CNDocName);
			}
		}

		/// <summary>
		/// WardId, WardName, NurseId and NurseName are ordinary settable columns. Nothing in this
		/// class fills them when IptDate or ApplyStatus is set.
		/// </summary>
		private string _WardId ;
		/// <summary>
		/// WardId
		/// </summary>
		[EntityAttribute("WardId", 37, false)]
		public string WardId 
		{
			get{ return _WardId;}
			set
			{
				if(this.OnPropertyChanged(CNWardId, _WardId, value) == false) return;
                _WardId = value;
				this.SetFieldChanged(CNWardId);
			}
		}

		private string _WardName ;
		/// <summary>
		/// 预约病区名称
		/// </summary>
		[EntityAttribute("WardName", 38, false)]
		public string WardName 
		{
			get{ return _WardName;}
			set
			{
				if(this.OnPropertyChanged(CNWardName, _WardName, value) == false) return;
                _WardName = value;
				this.SetFieldChanged(CNWardName);
			}
		}

		private string _NurseId ;
		/// <summary>
		/// NurseId
		/// </summary>
		[EntityAttribute("NurseId", 39, false)]
		public string NurseId 
		{
			get{ return _NurseId;}
			set
			{
				if(this.OnPropertyChanged(CNNurseId, _NurseId, value) == false) return;
                _NurseId = value;
				this.SetFieldChanged(CNNurseId);
			}
		}

		private string _NurseName ;
		/// <summary>
		/// NurseName
		/// </summary>
		[EntityAttribute("NurseName", 40, false)]
		public string NurseName 
		{
			get{ return _NurseName;}
			set
			{
				if(this.OnPropertyChanged(CNNurseName, _NurseName, value) == false) return;
                _NurseName = value;
				this.SetFieldChanged(CNNurseName);
			}
		}

		/// <summary>
		/// IptDate is nullable, so an application record can hold no admission date at all. Null
		/// passes through OnPropertyChanged like any other value.
		/// </summary>
		private DateTime? _IptDate;
		/// <summary>
		/// 预约住院日期
		/// </summary>
		[EntityAttribute("IptDate", 41, false)]
		public DateTime? IptDate 
		{
			get{ return _IptDate;}
			set
			{
				if(this.OnPropertyChanged(CNIptDate, _IptDate, value) == false) return;
                _IptDate = value;
				this.SetFieldChanged(CNIptDate);
			}
		}

		/// <summary>
		/// IptWay is a string even though its summary lists numeric codes, so comparisons use text
		/// such as "1", not the number 1. Its display text lives in InpWayName, which this setter
		/// does not touch.
		/// </summary>
		private string _IptWay ;
		/// <summary>
		/// 住院方式 1急诊 2普通 3转院 4会诊 5科间转科
		/// </summary>
		[EntityAttribute("IptWay", 42, true)]
		public string IptWay 
		{
			get{ return _IptWay;}
			set
			{
				if(this.OnPropertyChanged(CNIptWay, _IptWay, value) == false) return;
                _IptWay = value;
				this.SetFieldChanged(CNIptWay);
			}
		}

		private string _InpWayName ;
		/// <summary>
		/// 住院方式名称
		/// </summary>
		[EntityAttribute("InpWayName", 43, false)]
		public string InpWayName 
		{
			get{ return _InpWayName;}
			set
			{
				if(this.OnPropertyChanged(CNInpWayName, _InpWayName, value) == false) return;
                _InpWayName = value;
				this.SetFieldChanged(CNInpWayName);
			}
		}

		/// <summary>
		/// IptCond is likewise a string code with its text in IptCondName. IptCondType and
		/// IptCondTypeName form a second, separate code and name pair, and none of these four
		/// setters touches another.
		/// </summary>
		private string _IptCond ;
		/// <summary>
		/// 住院情况  单选按钮，1急诊预约，2普通门诊预约，3转院预约
		/// </summary>
		[EntityAttribute("IptCond", 44, true)]
		public string IptCond 
		{
			get{ return _IptCond;}
			set
			{
				if(this.OnPropertyChanged(CNIptCond, _IptCond, value) == false) return;
                _IptCond = value;
				this.SetFieldChanged(CNIptCond);
			}
		}

		private string _IptCondName ;
		/// <summary>
		/// 住院情况名称
		/// </summary>
		[EntityAttribute("IptCondName", 45, false)]
		public string IptCondName 
		{
			get{ return _IptCondName;}
			set
			{
				if(this.OnPropertyChanged(CNIptCondName, _IptCondName, value) == false) return;
                _IptCondName = value;
				this.SetFieldChanged(CNIptCondName);
			}
		}

		private string _IptCondType ;
		/// <summary>
		/// IptCondType
		/// </summary>
		[EntityAttribute("IptCondType", 46, true)]
		public string IptCondType 
		{
			get{ return _IptCondType;}
			set
			{
				if(this.OnPropertyChanged(CNIptCondType, _IptCondType, value) == false) return;
                _IptCondType = value;
				this.SetFieldChanged(CNIptCondType);
			}
		}

		private string _IptCondTypeName ;
		/// <summary>
		/// IptCondTypeName
		/// </summary>
		[EntityAttribute("IptCondTypeName", 47, false)]
		public string IptCondTypeName 
		{
			get{ return _IptCondTypeName;}
			set
			{
				if(this.OnPropertyChanged(CNIptCondTypeName, _IptCondTypeName, value) == false) return;
                _IptCondTypeName = value;
				this.SetFieldChanged(CNIptCondTypeName);
			}
		}

		/// <summary>
		/// AddUserName is numbered 48, while AddUserId, declared further down, is 54. Column
		/// numbering here does not follow the grouping of related fields.
		/// </summary>
		private string _AddUserName ;
		/// <summary>
		/// 制单人名称
		/// </summary>
		[EntityAttribute("AddUserName", 48, false)]
		public string AddUserName 
		{
			get{ return _AddUserName;}
			set
			{
				if(this.OnPropertyChanged(CNAddUserName, _AddUserName, value) == false) return;
                _AddUserName = value;
				this.SetFieldChanged(CNAddUserName);
			}
		}

		private string _AddDeptId ;
		/// <summary>
		/// 制单科室
		/// </summary>
		[EntityAttribute("AddDeptId", 49, true)]
		public string AddDeptId 
		{
			get{ return _AddDeptId;}
			set
			{
				if(this.OnPropertyChanged(CNAddDeptId, _AddDeptId, value) == false) return;
                _AddDeptId = value;
				this.SetFieldChanged(CNAddDeptId);
			}
		}

		private string _AddDeptName ;
		/// <summary>
		/// 制单科室名称
		/// </summary>
		[EntityAttribute("AddDeptName", 50, false)]
		public string AddDeptName 
		{
			get{ return _AddDeptName;}
			set
			{
				if(this.OnPropertyChanged(CNAddDeptName, _AddDeptName, value) == false) return;
                _AddDeptName = value;
				this.SetFieldChanged(CNAddDeptName);
			}
		}

		/// <summary>
		/// _IsValid defaults to false, so a new instance reads as not valid until IsValid is set to
		/// true explicitly.
		/// </summary>
		private bool _IsValid;
		/// <summary>
		/// 是否有效 用将单据作废
		/// </summary>
		[EntityAttribute("IsValid", 51, true)]
		public bool IsValid 
		{
			get{ return _IsValid;}
			set
			{
				if(this.OnPropertyChanged(CNIsValid, _IsValid, value) == false) return;
                _IsValid = value;
				this.SetFieldChanged(CNIsValid);
			}
		}

		/// <summary>
		/// Remark is free text, with no length or content check in its setter.
		/// </summary>
		private string _Remark ;
		/// <summary>
		/// Remark
		/// </summary>
		[EntityAttribute("Remark", 52, false)]
		public string Remark 
		{
			get{ return _Remark;}
			set
			{
				if(this.OnPropertyChanged(CNRemark, _Remark, value) == false) return;
                _Remark = value;
				this.SetFieldChanged(CNRemark);
			}
		}

		/// <summary>
		/// AddTime is non-nullable and reads DateTime.MinValue until assigned, while LastTime below
		/// is nullable. The class does not stamp either time itself, and AddUserId, AddHost,
		/// LastUserId and LastHost are likewise set only through their own setters.
		/// </summary>
		private DateTime _AddTime;
		/// <summary>
		/// 添加日网
		/// </summary>
		[EntityAttribute("AddTime", 53, true)]
		public DateTime AddTime 
		{
			get{ return _AddTime;}
			set
			{
				if(this.OnPropertyChanged(CNAddTime, _AddTime, value) == false) return;
                _AddTime = value;
				this.SetFieldChanged(CNAddTime);
			}
		}

		private string _AddUserId ;
		/// <summary>
		/// 创建人Id
		/// </summary>
		[EntityAttribute("AddUserId", 54, true)]
		public string AddUserId 
		{
			get{ return _AddUserId;}
			set
			{
				if(this.OnPropertyChanged(CNAddUserId, _AddUserId, value) == false) return;
                _AddUserId = value;
				this.SetFieldChanged(CNAddUserId);
			}
		}

		/// <summary>
		/// AddHost and LastHost are plain strings, and the class does not check their format.
		/// </summary>
		private string _AddHost ;
		/// <summary>
		/// 生成记录的计算机IP
		/// </summary>
		[EntityAttribute("AddHost", 55, false)]
		public string AddHost 
		{
			get{ return _AddHost;}
			set
			{
				if(this.OnPropertyChanged(CNAddHost, _AddHost, value) == false) return;
                _AddHost = value;
				this.SetFieldChanged(CNAddHost);
			}
		}

		/// <summary>
		/// LastTime may be null. Its setter passes the nullable old and new values to
		/// OnPropertyChanged in the same way as the other setters.
		/// </summary>
		private DateTime? _LastTime;
		/// <summary>
		/// 上次编辑时间
		/// </summary>
		[EntityAttribute("LastTime", 56, false)]
		public DateTime? LastTime 
		{
			get{ return _LastTime;}
			set
			{
				if(this.OnPropertyChanged(CNLastTime, _LastTime, value) == false) return;
                _LastTime = value;
				this.SetFieldChanged(CNLastTime);
			}
		}

		private string _LastHost ;
		/// <summary>
		/// 上次编辑的计算机IP
		/// </summary>
		[EntityAttribute("LastHost", 57, false)]
		public string LastHost 
		{
			get{ return _LastHost;}
			set
			{
				if(this.OnPropertyChanged(CNLastHost, _LastHost, value) == false) return;
                _LastHost = value;
				this.SetFieldChanged(CNLastHost);
			}
		}

		/// <summary>
		/// LastUserId carries the highest number, 58, in its EntityAttribute. With Id at 0, the 59
		/// persisted columns are numbered without gaps, and the 59 CN constants above match them
		/// one for one.
		/// </summary>
		private string _LastUserId ;
		/// <summary>
		/// 上次编辑人Id
		/// </summary>
		[EntityAttribute("LastUserId", 58, false)]
		public string LastUserId 
		{
			get{ return _LastUserId;}
			set
			{
				// As in every setter here, a false from OnPropertyChanged leaves _LastUserId
				// unchanged and skips SetFieldChanged. A null value goes through the same check.
				if(this.OnPropertyChanged(CNLastUserId, _LastUserId, value) == false) return;
                _LastUserId = value;
				this.SetFieldChanged(CNLastUserId);
			}
		}

	}
}

/*
 * Holds one patient record as an EntityBase entity with 44 properties, each mapped to a column by
 * an EntityAttribute that carries its CN name constant and a position from 0 to 43. Every setter
 * follows the same path. It passes the column name, the current field value and the new value to
 * OnPropertyChanged, and only when that returns true does it store the value and call
 * SetFieldChanged with the same name. Getters return the backing field directly. The CN constants
 * are the same strings the attributes and setters use, so other code can name a column through
 * them.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
	/// <summary>
	/// 病人资料
	/// </summary>
	public class Pat_Info:EntityBase
	{
		#region 属性
		/// <summary>
		/// 病人编号
		/// </summary>
		public const string CNId = "Id";
		/// <summary>
		/// Null until the setter accepts a value, so a newly created patient has no key.
		/// </summary>
		private string _Id;
		/// <summary>
		/// Id is the only property in this class whose attribute sets IsPrimaryKey, so it alone
		/// identifies the row. The position arguments run from 0 here to 43 on LastUserId, each
		/// appearing once, in declaration order.
		/// </summary>
		[EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
		public string Id
		{
			// Example: with _Id null, assigning "P1" calls OnPropertyChanged("Id", null, "P1"). If
			// that returns true, _Id becomes "P1" and SetFieldChanged("Id") marks the column. If
			// it returns false, the field keeps null and nothing is marked. Every other setter
			// below repeats this with its own constant, so a new property needs the same body and
			// a matching CN constant.
			set { if (OnPropertyChanged(CNId, _Id, value)) { _Id = value; SetFieldChanged(CNId); } }
			// Reading goes straight to the field and never calls into the base class, so it marks
			// no column.
			get { return _Id; }
		}
		/// <summary>
		/// 院区号
		/// </summary>
		public const string CNHosId = "HosId";
		private string _HosId;
		/// <summary>
		/// Null until set; position 1 places it directly after Id in the mapped order.
		/// </summary>
		[EntityAttribute(CNHosId, 1, true)]
		public string HosId
		{
			set { if (OnPropertyChanged(CNHosId, _HosId, value)) { _HosId = value; SetFieldChanged(CNHosId); } }
			get { return _HosId; }
		}
		/// <summary>
		/// 卡号
		/// </summary>
		public const string CNCardNo = "CardNo";
		/// <summary>
		/// Null until set; CardNo is independent of the card amounts, and changing it marks only
		/// the CardNo column.
		/// </summary>
		private string _CardNo;
		[EntityAttribute(CNCardNo, 2, false)]
		public string CardNo
		{
			set { if (OnPropertyChanged(CNCardNo, _CardNo, value)) { _CardNo = value; SetFieldChanged(CNCardNo); } }
			get { return _CardNo; }
		}
		/// <summary>
		/// 卡余额
		/// </summary>
		public const string CNCardBalance = "CardBalance";
		/// <summary>
		/// As a decimal this starts at 0 and cannot be null, so an unset balance cannot be told
		/// apart from a real zero balance.
		/// </summary>
		private decimal _CardBalance;
		[EntityAttribute(CNCardBalance, 3, true)]
		public decimal CardBalance
		{
			set { if (OnPropertyChanged(CNCardBalance, _CardBalance, value)) { _CardBalance = value; SetFieldChanged(CNCardBalance); } }
			get { return _CardBalance; }
		}
		/// <summary>
		/// 押金额
		/// </summary>
		public const string CNCardDeposit = "CardDeposit";
		/// <summary>
		/// Kept separately from CardBalance: no member adds, subtracts or compares one against the
		/// other, so a deposit of 100 with a balance of 0 is stored exactly as given.
		/// </summary>
		private decimal _CardDeposit;
		[EntityAttribute(CNCardDeposit, 4, true)]
		public decimal CardDeposit
		{
			set { if (OnPropertyChanged(CNCardDeposit, _CardDeposit, value)) { _CardDeposit = value; SetFieldChanged(CNCardDeposit); } }
			get { return _CardDeposit; }
		}
		/// <summary>
		/// 制卡时间
		/// </summary>
		public const string CNCardCreateTime = "CardCreateTime";
		/// <summary>
		/// Nullable, unlike AddTime and Birthday, so null can mean there is no card creation time.
		/// Assigning null over an existing value goes through the same gate and, if accepted, marks
		/// the column.
		/// </summary>
		private DateTime? _CardCreateTime;
		[EntityAttribute(CNCardCreateTime, 5, false)]
		public DateTime? CardCreateTime
		{
			set { if (OnPropertyChanged(CNCardCreateTime, _CardCreateTime, value)) { _CardCreateTime = value; SetFieldChanged(CNCardCreateTime); } }
			get { return _CardCreateTime; }
		}
		/// <summary>
		/// 病人类型代码
		/// </summary>
		public const string CNPatType = "PatType";
		private string _PatType;
		[EntityAttribute(CNPatType, 6, false)]
		public string PatType
		{
			set { if (OnPropertyChanged(CNPatType, _PatType, value)) { _PatType = value; SetFieldChanged(CNPatType); } }
			get { return _PatType; }
		}
		/// <summary>
		/// 病人类型
		/// </summary>
		public const string CNPatTypeName = "PatTypeName";
		/// <summary>
		/// The code in PatType and this name are separate fields. Setting PatType to a new code
		/// leaves PatTypeName unchanged and unmarked, so both must be assigned to keep them
		/// matching. The same holds for SexCode and SexName, MaritalStatus and MaritalStatusName,
		/// AreaCode and AreaName, Career and CareerName, and Country and CountryName.
		/// </summary>
		private string _PatTypeName;
		[EntityAttribute(CNPatTypeName, 7, false)]
		public string PatTypeName
		{
			set { if (OnPropertyChanged(CNPatTypeName, _PatTypeName, value)) { _PatTypeName = value; SetFieldChanged(CNPatTypeName); } }
			get { return _PatTypeName; }
		}
		/// <summary>
		/// 医保系统人员编号
		/// </summary>
		public const string CNMIPsnNo = "MIPsnNo";
		private string _MIPsnNo;
		[EntityAttribute(CNMIPsnNo, 8, false)]
		public string MIPsnNo
		{
			set { if (OnPropertyChanged(CNMIPsnNo, _MIPsnNo, value)) { _MIPsnNo = value; SetFieldChanged(CNMIPsnNo); } }
			get { return _MIPsnNo; }
		}
		/// <summary>
		/// 门诊病历号(门诊号)
		/// </summary>
		public const string CNMRNo = "MRNo";
		private string _MRNo;
		[EntityAttribute(CNMRNo, 9, false)]
		public string MRNo
		{
			set { if (OnPropertyChanged(CNMRNo, _MRNo, value)) { _MRNo = value; SetFieldChanged(CNMRNo); } }
			get { return _MRNo; }
		}
		/// <summary>
		/// 证件类型
		/// </summary>
		public const string CNIDType = "IDType";
		/// <summary>
		/// IDType and IDNo are separate strings; nothing in this class checks the number against
		/// the type or its format.
		/// </summary>
		private string _IDType;
		[EntityAttribute(CNIDType, 10, true)]
		public string IDType
		{
			set { if (OnPropertyChanged(CNIDType, _IDType, value)) { _IDType = value; SetFieldChanged(CNIDType); } }
			get { return _IDType; }
		}
		/// <summary>
		/// 公民身份号码
		/// </summary>
		public const string CNIDNo = "IDNo";
		private string _IDNo;
		[EntityAttribute(CNIDNo, 11, true)]
		public string IDNo
		{
			set { if (OnPropertyChanged(CNIDNo, _IDNo, value)) { _IDNo = value; SetFieldChanged(CNIDNo); } }
			get { return _IDNo; }
		}
		/// <summary>
		/// 累计挂号次数
		/// </summary>
		public const string CNRegCount = "RegCount";
		/// <summary>
		/// An int starting at 0 that the class never increments. To record a visit, the caller
		/// moves it, say from 3 to 4, and also sets RegLastId and RegLastTime, which marks three
		/// columns, one per setter.
		/// </summary>
		private int _RegCount;
		[EntityAttribute(CNRegCount, 12, true)]
		public int RegCount
		{
			set { if (OnPropertyChanged(CNRegCount, _RegCount, value)) { _RegCount = value; SetFieldChanged(CNRegCount); } }
			get { return _RegCount; }
		}
		/// <summary>
		/// 最近就诊记录Id
		/// </summary>
		public const string CNRegLastId = "RegLastId";
		private string _RegLastId;
		[EntityAttribute(CNRegLastId, 13, false)]
		public string RegLastId
		{
			set { if (OnPropertyChanged(CNRegLastId, _RegLastId, value)) { _RegLastId = value; SetFieldChanged(CNRegLastId); } }
			get { return _RegLastId; }
		}
		/// <summary>
		/// 最近就诊时间
		/// </summary>
		public const string CNRegLastTime = "RegLastTime";
		/// <summary>
		/// Nullable, so a patient with no visit can read null here while RegCount reads 0.
		/// </summary>
		private DateTime? _RegLastTime;
		[EntityAttribute(CNRegLastTime, 14, false)]
		public DateTime? RegLastTime
		{
			set { if (OnPropertyChanged(CNRegLastTime, _RegLastTime, value)) { _RegLastTime = value; SetFieldChanged(CNRegLastTime); } }
			get { return _RegLastTime; }
		}
		/// <summary>
		/// 累计住院次数
		/// </summary>
		public const string CNIptCount = "IptCount";
		/// <summary>
		/// Follows the same pattern as RegCount for inpatient stays: it starts at 0, the class
		/// never increments it, and callers update it alongside IptLastId and IptLastTime.
		/// </summary>
		private int _IptCount;
		[EntityAttribute(CNIptCount, 15, true)]
		public int IptCount
		{
			set { if (OnPropertyChanged(CNIptCount, _IptCount, value)) { _IptCount = value; SetFieldChanged(CNIptCount); } }
			get { return _IptCount; }
		}
		/// <summary>
		/// 最近住院记录Id
		/// </summary>
		public const string CNIptLastId = "IptLastId";
		/// <summary>
		/// Null until set. Like RegLastId it is a plain string, and nothing here checks that it
		/// refers to an existing record.
		/// </summary>
		private string _IptLastId;
		[EntityAttribute(CNIptLastId, 16, false)]
		public string IptLastId
		{
			set { if (OnPropertyChanged(CNIptLastId, _IptLastId, value)) { _IptLastId = value; SetFieldChanged(CNIptLastId); } }
			get { return _IptLastId; }
		}
		/// <summary>
		/// 最近住院时间
		/// </summary>
		public const string CNIptLastTime = "IptLastTime";
		private DateTime? _IptLastTime;
		[EntityAttribute(CNIptLastTime, 17, false)]
		public DateTime? IptLastTime
		{
			set { if (OnPropertyChanged(CNIptLastTime, _IptLastTime, value)) { _IptLastTime = value; SetFieldChanged(CNIptLastTime); } }
			get { return _IptLastTime; }
		}
		/// <summary>
		/// 病人姓名
		/// </summary>
		public const string CNPatName = "PatName";
		private string _PatName;
		[EntityAttribute(CNPatName, 18, false)]
		public string PatName
		{
			set { if (OnPropertyChanged(CNPatName, _PatName, value)) { _PatName = value; SetFieldChanged(CNPatName); } }
			get { return _PatName; }
		}
		/// <summary>
		/// 性别代码
		/// </summary>
		public const string CNSexCode = "SexCode";
		private string _SexCode;
		[EntityAttribute(CNSexCode, 19, false)]
		public string SexCode
		{
			set { if (OnPropertyChanged(CNSexCode, _SexCode, value)) { _SexCode = value; SetFieldChanged(CNSexCode); } }
			get { return _SexCode; }
		}
		/// <summary>
		/// 性别
		/// </summary>
		public const string CNSexName = "SexName";
		private string _SexName;
		[EntityAttribute(CNSexName, 20, false)]
		public string SexName
		{
			set { if (OnPropertyChanged(CNSexName, _SexName, value)) { _SexName = value; SetFieldChanged(CNSexName); } }
			get { return _SexName; }
		}
		/// <summary>
		/// 出生日期
		/// </summary>
		public const string CNBirthday = "Birthday";
		/// <summary>
		/// A non-nullable DateTime, so an unset birthday reads as DateTime.MinValue rather than
		/// null. Code that needs to tell an unknown birthday from a known one must check for that
		/// value.
		/// </summary>
		private DateTime _Birthday;
		[EntityAttribute(CNBirthday, 21, true)]
		public DateTime Birthday
		{
			set { if (OnPropertyChanged(CNBirthday, _Birthday, value)) { _Birthday = value; SetFieldChanged(CNBirthday); } }
			get { return _Birthday; }
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public const string CNPhoneNo = "PhoneNo";
		private string _PhoneNo;
		[EntityAttribute(CNPhoneNo, 22, false)]
		public string PhoneNo
		{
			set { if (OnPropertyChanged(CNPhoneNo, _PhoneNo, value)) { _PhoneNo = value; SetFieldChanged(CNPhoneNo); } }
			get { return _PhoneNo; }
		}
		/// <summary>
		/// 婚姻状况代码
		/// </summary>
		public const string CNMaritalStatus = "MaritalStatus";
		private string _MaritalStatus;
		[EntityAttribute(CNMaritalStatus, 23, false)]
		public string MaritalStatus
		{
			set { if (OnPropertyChanged(CNMaritalStatus, _MaritalStatus, value)) { _MaritalStatus = value; SetFieldChanged(CNMaritalStatus); } }
			get { return _MaritalStatus; }
		}
		/// <summary>
		/// 婚姻状况
		/// </summary>
		public const string CNMaritalStatusName = "MaritalStatusName";
		private string _MaritalStatusName;
		[EntityAttribute(CNMaritalStatusName, 24, false)]
		public string MaritalStatusName
		{
			set { if (OnPropertyChanged(CNMaritalStatusName, _MaritalStatusName, value)) { _MaritalStatusName = value; SetFieldChanged(CNMaritalStatusName); } }
			get { return _MaritalStatusName; }
		}
		/// <summary>
		/// 户口地址代码
		/// </summary>
		public const string CNNativePlace = "NativePlace";
		private string _NativePlace;
		[EntityAttribute(CNNativePlace, 25, false)]
		public string NativePlace
		{
			set { if (OnPropertyChanged(CNNativePlace, _NativePlace, value)) { _NativePlace = value; SetFieldChanged(CNNativePlace); } }
			get { return _NativePlace; }
		}
		/// <summary>
		/// 民族代码
		/// </summary>
		public const string CNNation = "Nation";
		private string _Nation;
		[EntityAttribute(CNNation, 26, false)]
		public string Nation
		{
			set { if (OnPropertyChanged(CNNation, _Nation, value)) { _Nation = value; SetFieldChanged(CNNation); } }
			get { return _Nation; }
		}
		/// <summary>
		/// 教育程度代码
		/// </summary>
		public const string CNEducation = "Education";
		private string _Education;
		[EntityAttribute(CNEducation, 27, false)]
		public string Education
		{
			set { if (OnPropertyChanged(CNEducation, _Education, value)) { _Education = value; SetFieldChanged(CNEducation); } }
			get { return _Education; }
		}
		/// <summary>
		/// 工作单位
		/// </summary>
		public const string CNWorkName = "WorkName";
		private string _WorkName;
		[EntityAttribute(CNWorkName, 28, false)]
		public string WorkName
		{
			set { if (OnPropertyChanged(CNWorkName, _WorkName, value)) { _WorkName = value; SetFieldChanged(CNWorkName); } }
			get { return _WorkName; }
		}
		/// <summary>
		/// 工作地址
		/// </summary>
		public const string CNWorkCompany = "WorkCompany";
		private string _WorkCompany;
		[EntityAttribute(CNWorkCompany, 29, false)]
		public string WorkCompany
		{
			set { if (OnPropertyChanged(CNWorkCompany, _WorkCompany, value)) { _WorkCompany = value; SetFieldChanged(CNWorkCompany); } }
			get { return _WorkCompany; }
		}
		/// <summary>
		/// 家庭地址/联系地址区域代码
		/// </summary>
		public const string CNAreaCode = "AreaCode";
		private string _AreaCode;
		[EntityAttribute(CNAreaCode, 30, false)]
		public string AreaCode
		{
			set { if (OnPropertyChanged(CNAreaCode, _AreaCode, value)) { _AreaCode = value; SetFieldChanged(CNAreaCode); } }
			get { return _AreaCode; }
		}
		/// <summary>
		/// 家庭地址/联系地址区域
		/// </summary>
		public const string CNAreaName = "AreaName";
		private string _AreaName;
		[EntityAttribute(CNAreaName, 31, false)]
		public string AreaName
		{
			set { if (OnPropertyChanged(CNAreaName, _AreaName, value)) { _AreaName = value; SetFieldChanged(CNAreaName); } }
			get { return _AreaName; }
		}
		/// <summary>
		/// 家庭地址/联系地址
		/// </summary>
		public const string CNAddress = "Address";
		/// <summary>
		/// Free text stored as given. It is set separately from AreaCode and AreaName, so the three
		/// agree only if the caller assigns them together.
		/// </summary>
		private string _Address;
		[EntityAttribute(CNAddress, 32, false)]
		public string Address
		{
			set { if (OnPropertyChanged(CNAddress, _Address, value)) { _Address = value; SetFieldChanged(CNAddress); } }
			get { return _Address; }
		}
		/// <summary>
		/// 职业代码
		/// </summary>
		public const string CNCareer = "Career";
		private string _Career;
		[EntityAttribute(CNCareer, 33, false)]
		public string Career
		{
			set { if (OnPropertyChanged(CNCareer, _Career, value)) { _Career = value; SetFieldChanged(CNCareer); } }
			get { return _Career; }
		}
		/// <summary>
		/// 职业
		/// </summary>
		public const string CNCareerName = "CareerName";
		private string _CareerName;
		[EntityAttribute(CNCareerName, 34, false)]
		public string CareerName
		{
			set { if (OnPropertyChanged(CNCareerName, _CareerName, value)) { _CareerName = value; SetFieldChanged(CNCareerName); } }
			get { return _CareerName; }
		}
		/// <summary>
		/// 国籍代码
		/// </summary>
		public const string CNCountry = "Country";
		private string _Country;
		[EntityAttribute(CNCountry, 35, false)]
		public string Country
		{
			set { if (OnPropertyChanged(CNCountry, _Country, value)) { _Country = value; SetFieldChanged(CNCountry); } }
			get { return _Country; }
		}
		/// <summary>
		/// 国籍
		/// </summary>
		public const string CNCountryName = "CountryName";
		private string _CountryName;
		[EntityAttribute(CNCountryName, 36, false)]
		public string CountryName
		{
			set { if (OnPropertyChanged(CNCountryName, _CountryName, value)) { _CountryName = value; SetFieldChanged(CNCountryName); } }
			get { return _CountryName; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public const string CNRemark = "Remark";
		private string _Remark;
		[EntityAttribute(CNRemark, 37, false)]
		public string Remark
		{
			set { if (OnPropertyChanged(CNRemark, _Remark, value)) { _Remark = value; SetFieldChanged(CNRemark); } }
			get { return _Remark; }
		}
		/// <summary>
		/// 服务器时间
		/// </summary>
		public const string CNAddTime = "AddTime";
		/// <summary>
		/// Also a non-nullable DateTime that starts at DateTime.MinValue; nothing in this class
		/// stamps it, so the caller supplies it.
		/// </summary>
		private DateTime _AddTime;
		[EntityAttribute(CNAddTime, 38, true)]
		public DateTime AddTime
		{
			set { if (OnPropertyChanged(CNAddTime, _AddTime, value)) { _AddTime = value; SetFieldChanged(CNAddTime); } }
			get { return _AddTime; }
		}
		/// <summary>
		/// 添加人
		/// </summary>
		public const string CNAddUserId = "AddUserId";
		private string _AddUserId;
		[EntityAttribute(CNAddUserId, 39, false)]
		public string AddUserId
		{
			set { if (OnPropertyChanged(CNAddUserId, _AddUserId, value)) { _AddUserId = value; SetFieldChanged(CNAddUserId); } }
			get { return _AddUserId; }
		}
		/// <summary>
		/// 主机名
		/// </summary>
		public const string CNAddHost = "AddHost";
		/// <summary>
		/// AddTime, AddUserId and AddHost have three independent setters, and this class fills in
		/// none of them automatically.
		/// </summary>
		private string _AddHost;
		[EntityAttribute(CNAddHost, 40, false)]
		public string AddHost
		{
			set { if (OnPropertyChanged(CNAddHost, _AddHost, value)) { _AddHost = value; SetFieldChanged(CNAddHost); } }
			get { return _AddHost; }
		}
		/// <summary>
		/// 最后编辑时间
		/// </summary>
		public const string CNLastTime = "LastTime";
		/// <summary>
		/// Nullable, unlike AddTime, so a record that has never been edited can hold null here
		/// while AddTime holds a value.
		/// </summary>
		private DateTime? _LastTime;
		[EntityAttribute(CNLastTime, 41, false)]
		public DateTime? LastTime
		{
			set { if (OnPropertyChanged(CNLastTime, _LastTime, value)) { _LastTime = value; SetFieldChanged(CNLastTime); } }
			get { return _LastTime; }
		}
		/// <summary>
		/// 主机名
		/// </summary>
		public const string CNLastHost = "LastHost";
		/// <summary>
		/// LastTime, LastHost and LastUserId each have their own setter and mark, so updating one
		/// does not mark the others. An edit that should record all three must assign all three.
		/// </summary>
		private string _LastHost;
		[EntityAttribute(CNLastHost, 42, false)]
		public string LastHost
		{
			set { if (OnPropertyChanged(CNLastHost, _LastHost, value)) { _LastHost = value; SetFieldChanged(CNLastHost); } }
			get { return _LastHost; }
		}
		/// <summary>
		/// 最后编辑人
		/// </summary>
		public const string CNLastUserId = "LastUserId";
		private string _LastUserId;
		[EntityAttribute(CNLastUserId, 43, false)]
		public string LastUserId
		{
			set { if (OnPropertyChanged(CNLastUserId, _LastUserId, value)) { _LastUserId = value; SetFieldChanged(CNLastUserId); } }
			get { return _LastUserId; }
		}
		#endregion
		
	}
}

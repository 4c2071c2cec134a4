/*
 * Holds one record of registration, patient, department, doctor, fee, visit, charge, refund and
 * audit values as an EntityBase subclass with 65 stored properties and one computed caption. Each
 * stored property has a private backing field and an EntityAttribute that names it by a CN
 * constant and gives it a position from 0 to 64. Each setter calls the inherited OnPropertyChanged
 * with that name, the value held and the incoming value. Only when that call returns true does the
 * setter store the value and pass the same name to SetFieldChanged. The record of which fields
 * changed therefore lives in the base class, keyed by the constants at the end.
 */
using EvtaVia.ORM.Entitys;
using System;

namespace His.DBModel
{
    /// <summary>
    /// The second positional EntityAttribute argument numbers the stored properties 0 to 64 in
    /// declaration order, with no gaps or repeats. None of the related pairs here, such as an id
    /// and its name, or a flag and its time, are kept in step by this class; each is set on its
    /// own.
    /// </summary>
    public class Chr_Reg : EntityBase
    {
        /// <summary>
        /// AgeCaption is the only property marked IsNotField = true. It has no backing field,
        /// setter or CN constant, so it cannot be assigned and never passes through
        /// OnPropertyChanged or SetFieldChanged.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string AgeCaption
        {
            // Age and AgeUnit are joined with no separator: Age 3 and AgeUnit "M" give "3M". A
            // null AgeUnit formats as empty, so a fresh instance, with Age 0 and AgeUnit null,
            // gives "0". The caption is rebuilt on each read, so it follows later changes to
            // either part.
            get { return string.Format("{0}{1}", Age, AgeUnit); }
        }
        #region Model

        /// <summary>
        /// Backing field for Id, the one property whose EntityAttribute sets IsPrimaryKey = true.
        /// Code in this class that wrote _Id directly would bypass both OnPropertyChanged and
        /// SetFieldChanged; only the setter below does both.
        /// </summary>
        private string _Id;
        /// <summary>
        /// 编号
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // This setter pattern repeats for every stored property in the class, each time with
            // that property's own CN constant and backing field.
            set
            {
                // OnPropertyChanged receives the name, the value still held and the incoming
                // value, in that order, before anything is stored. When it returns false the
                // setter does nothing more: _Id keeps its old value and SetFieldChanged is not
                // called.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    // The value is stored only after the gate, so OnPropertyChanged sees the
                    // previous Id as the old value. Moving this assignment above the if would hand
                    // it the new value twice.
                    this._Id = value;
                    // SetFieldChanged gets the same CN constant that OnPropertyChanged received
                    // and that the EntityAttribute names. A setter passing a different constant
                    // would mark the wrong field as changed.
                    this.SetFieldChanged(CNId);
                }
            }
            get { return _Id; }
        }
        private string _HosId;
        /// <summary>
        /// 医院
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            set
            {
                // EntityAttribute's third positional argument is true for HosId but false for
                // properties such as MIPsnNo. The setters treat both kinds the same; nothing in
                // this class checks that flag or rejects a null value.
                if (OnPropertyChanged(CNHosId, _HosId, value))
                {
                    this._HosId = value;
                    this.SetFieldChanged(CNHosId);
                }
            }
            // String backing fields start as null, so HosId reads null on a new instance until it
            // is assigned. It is never an empty string by default.
            get { return _HosId; }
        }
        private string _SeeNo;
        /// <summary>
        /// 门诊号
        /// </summary>
        [EntityAttribute(CNSeeNo, 2, true)]
        public string SeeNo
        {
            set
            {
                // SeeNo and MRNo are separate strings with no format or length check here.
                // Whatever text OnPropertyChanged lets through is stored as given.
                if (OnPropertyChanged(CNSeeNo, _SeeNo, value))
                {
                    this._SeeNo = value;
                    this.SetFieldChanged(CNSeeNo);
                }
            }
            get { return _SeeNo; }
        }
        private string _MRNo;
        /// <summary>
        /// 病历号
        /// </summary>
        [EntityAttribute(CNMRNo, 3, true)]
        public string MRNo
        {
            set
            {
                if (OnPropertyChanged(CNMRNo, _MRNo, value))
                {
                    this._MRNo = value;
                    this.SetFieldChanged(CNMRNo);
                }
            }
            get { return _MRNo; }
        }
        private string _MIPsnNo;
        /// <summary>
        /// 医保统筹号
        /// </summary>
        [EntityAttribute(CNMIPsnNo, 4, false)]
        public string MIPsnNo
        {
            set
            {
                // MIPsnNo may stay null, as may every other string property. The setter passes
                // null through to OnPropertyChanged like any other value.
                if (OnPropertyChanged(CNMIPsnNo, _MIPsnNo, value))
                {
                    this._MIPsnNo = value;
                    this.SetFieldChanged(CNMIPsnNo);
                }
            }
            get { return _MIPsnNo; }
        }
        /// <summary>
        /// RegSource is a bare int with no range check in this class. It starts at 0 and takes any
        /// integer, including negatives, that OnPropertyChanged accepts.
        /// </summary>
        private int _RegSource;
        /// <summary>
        /// 挂号来源
        /// </summary>
        [EntityAttribute(CNRegSource, 5, true)]
        public int RegSource
        {
            set
            {
                if (OnPropertyChanged(CNRegSource, _RegSource, value))
                {
                    this._RegSource = value;
                    this.SetFieldChanged(CNRegSource);
                }
            }
            get { return _RegSource; }
        }
        private string _DeptId;
        /// <summary>
        /// 科室
        /// </summary>
        [EntityAttribute(CNDeptId, 6, true)]
        public string DeptId
        {
            set
            {
                // DeptId and DeptName are set separately. Changing DeptId leaves DeptName as it
                // was, so a caller that changes the department must assign both.
                if (OnPropertyChanged(CNDeptId, _DeptId, value))
                {
                    this._DeptId = value;
                    this.SetFieldChanged(CNDeptId);
                }
            }
            get { return _DeptId; }
        }
        private string _DeptName;
        /// <summary>
        /// 科室
        /// </summary>
        [EntityAttribute(CNDeptName, 7, true)]
        public string DeptName
        {
            set
            {
                if (OnPropertyChanged(CNDeptName, _DeptName, value))
                {
                    this._DeptName = value;
                    this.SetFieldChanged(CNDeptName);
                }
            }
            get { return _DeptName; }
        }
        /// <summary>
        /// IsRegDoctor starts false. It is not linked to DoctorId, DoctorName or DoctorRoom: the
        /// flag can be true while those stay null, and the reverse.
        /// </summary>
        private bool _IsRegDoctor;
        /// <summary>
        /// 是否指定专家
        /// </summary>
        [EntityAttribute(CNIsRegDoctor, 8, true)]
        public bool IsRegDoctor
        {
            set
            {
                if (OnPropertyChanged(CNIsRegDoctor, _IsRegDoctor, value))
                {
                    this._IsRegDoctor = value;
                    this.SetFieldChanged(CNIsRegDoctor);
                }
            }
            get { return _IsRegDoctor; }
        }
        private string _DoctorId;
        /// <summary>
        /// 医师
        /// </summary>
        [EntityAttribute(CNDoctorId, 9, false)]
        public string DoctorId
        {
            set
            {
                // DoctorId and DoctorName, like the other id-and-name pairs below, are written by
                // independent setters. Each is marked changed only by its own assignment.
                if (OnPropertyChanged(CNDoctorId, _DoctorId, value))
                {
                    this._DoctorId = value;
                    this.SetFieldChanged(CNDoctorId);
                }
            }
            get { return _DoctorId; }
        }
        private string _DoctorName;
        /// <summary>
        /// 医师
        /// </summary>
        [EntityAttribute(CNDoctorName, 10, false)]
        public string DoctorName
        {
            set
            {
                if (OnPropertyChanged(CNDoctorName, _DoctorName, value))
                {
                    this._DoctorName = value;
                    this.SetFieldChanged(CNDoctorName);
                }
            }
            get { return _DoctorName; }
        }
        private string _DoctorRoom;
        /// <summary>
        /// 诊室
        /// </summary>
        [EntityAttribute(CNDoctorRoom, 11, false)]
        public string DoctorRoom
        {
            set
            {
                if (OnPropertyChanged(CNDoctorRoom, _DoctorRoom, value))
                {
                    this._DoctorRoom = value;
                    this.SetFieldChanged(CNDoctorRoom);
                }
            }
            get { return _DoctorRoom; }
        }
        private string _RegLevel;
        /// <summary>
        /// 挂号类型
        /// </summary>
        [EntityAttribute(CNRegLevel, 12, true)]
        public string RegLevel
        {
            set
            {
                // RegLevel and RegLevelName follow the same id-and-name split as the department
                // and doctor pairs. Neither setter touches the other field.
                if (OnPropertyChanged(CNRegLevel, _RegLevel, value))
                {
                    this._RegLevel = value;
                    this.SetFieldChanged(CNRegLevel);
                }
            }
            get { return _RegLevel; }
        }
        private string _RegLevelName;
        /// <summary>
        /// 挂号类型
        /// </summary>
        [EntityAttribute(CNRegLevelName, 13, true)]
        public string RegLevelName
        {
            set
            {
                if (OnPropertyChanged(CNRegLevelName, _RegLevelName, value))
                {
                    this._RegLevelName = value;
                    this.SetFieldChanged(CNRegLevelName);
                }
            }
            get { return _RegLevelName; }
        }
        private string _SettleType;
        /// <summary>
        /// 结算方式
        /// </summary>
        [EntityAttribute(CNSettleType, 14, true)]
        public string SettleType
        {
            set
            {
                // SettleType and SettleTypeName are strings that are stored as given. Nothing here
                // maps one to the other or checks that they agree.
                if (OnPropertyChanged(CNSettleType, _SettleType, value))
                {
                    this._SettleType = value;
                    this.SetFieldChanged(CNSettleType);
                }
            }
            get { return _SettleType; }
        }
        private string _SettleTypeName;
        /// <summary>
        /// 结算方式
        /// </summary>
        [EntityAttribute(CNSettleTypeName, 15, true)]
        public string SettleTypeName
        {
            set
            {
                if (OnPropertyChanged(CNSettleTypeName, _SettleTypeName, value))
                {
                    this._SettleTypeName = value;
                    this.SetFieldChanged(CNSettleTypeName);
                }
            }
            get { return _SettleTypeName; }
        }
        private string _PatInfoId;
        /// <summary>
        /// 病人ID
        /// </summary>
        [EntityAttribute(CNPatInfoId, 16, true)]
        public string PatInfoId
        {
            set
            {
                // PatInfoId is held only as a string. No patient object is loaded or kept in step
                // with the patient fields that follow, which are stored on this record directly.
                if (OnPropertyChanged(CNPatInfoId, _PatInfoId, value))
                {
                    this._PatInfoId = value;
                    this.SetFieldChanged(CNPatInfoId);
                }
            }
            get { return _PatInfoId; }
        }
        private string _CardNo;
        /// <summary>
        /// 卡号
        /// </summary>
        [EntityAttribute(CNCardNo, 17, false)]
        public string CardNo
        {
            set
            {
                if (OnPropertyChanged(CNCardNo, _CardNo, value))
                {
                    this._CardNo = value;
                    this.SetFieldChanged(CNCardNo);
                }
            }
            get { return _CardNo; }
        }
        private string _IDType;
        /// <summary>
        /// 证件类型
        /// </summary>
        [EntityAttribute(CNIDType, 18, true)]
        public string IDType
        {
            set
            {
                // IDType and IDNo are kept apart, with no check that the number suits the type.
                // Setting IDNo alone leaves IDType unchanged.
                if (OnPropertyChanged(CNIDType, _IDType, value))
                {
                    this._IDType = value;
                    this.SetFieldChanged(CNIDType);
                }
            }
            get { return _IDType; }
        }
        private string _IDNo;
        /// <summary>
        /// 证件号码
        /// </summary>
        [EntityAttribute(CNIDNo, 19, true)]
        public string IDNo
        {
            set
            {
                if (OnPropertyChanged(CNIDNo, _IDNo, value))
                {
                    this._IDNo = value;
                    this.SetFieldChanged(CNIDNo);
                }
            }
            get { return _IDNo; }
        }
        private string _PatName;
        /// <summary>
        /// 姓名
        /// </summary>
        [EntityAttribute(CNPatName, 20, true)]
        public string PatName
        {
            set
            {
                if (OnPropertyChanged(CNPatName, _PatName, value))
                {
                    this._PatName = value;
                    this.SetFieldChanged(CNPatName);
                }
            }
            get { return _PatName; }
        }
        /// <summary>
        /// Age is an int starting at 0. It is not derived from Birthday and does not update it, and
        /// its unit is kept separately in AgeUnit. Assigning Age 5 leaves Birthday and AgeUnit as
        /// they were, though AgeCaption reflects the new number on its next read.
        /// </summary>
        private int _Age;
        /// <summary>
        /// 年龄
        /// </summary>
        [EntityAttribute(CNAge, 21, true)]
        public int Age
        {
            set
            {
                if (OnPropertyChanged(CNAge, _Age, value))
                {
                    this._Age = value;
                    this.SetFieldChanged(CNAge);
                }
            }
            get { return _Age; }
        }
        private string _AgeUnit;
        /// <summary>
        /// 年龄单位
        /// </summary>
        [EntityAttribute(CNAgeUnit, 22, true)]
        public string AgeUnit
        {
            set
            {
                // Changing AgeUnit alone goes through its own gate and SetFieldChanged call. Age
                // is not marked changed, even though AgeCaption now reads differently.
                if (OnPropertyChanged(CNAgeUnit, _AgeUnit, value))
                {
                    this._AgeUnit = value;
                    this.SetFieldChanged(CNAgeUnit);
                }
            }
            get { return _AgeUnit; }
        }
        private string _SexCode;
        /// <summary>
        /// 性别
        /// </summary>
        [EntityAttribute(CNSexCode, 23, true)]
        public string SexCode
        {
            set
            {
                // SexCode and SexName form another independent pair. Note that SexCode's
                // EntityAttribute flag is true while SexName's is false.
                if (OnPropertyChanged(CNSexCode, _SexCode, value))
                {
                    this._SexCode = value;
                    this.SetFieldChanged(CNSexCode);
                }
            }
            get { return _SexCode; }
        }
        private string _SexName;
        /// <summary>
        /// 性别
        /// </summary>
        [EntityAttribute(CNSexName, 24, false)]
        public string SexName
        {
            set
            {
                if (OnPropertyChanged(CNSexName, _SexName, value))
                {
                    this._SexName = value;
                    this.SetFieldChanged(CNSexName);
                }
            }
            get { return _SexName; }
        }
        /// <summary>
        /// Birthday is a non-nullable DateTime, so an unset value reads as default(DateTime), which
        /// is DateTime.MinValue, rather than null. Nullable properties such as SeeTime read null
        /// when unset.
        /// </summary>
        private DateTime _Birthday;
        /// <summary>
        /// 出生日期
        /// </summary>
        [EntityAttribute(CNBirthday, 25, true)]
        public DateTime Birthday
        {
            set
            {
                // For DateTime values, OnPropertyChanged gets two DateTime arguments. A new
                // instance assigned default(DateTime) passes equal old and new values, and what
                // the gate returns for that is up to the base class.
                if (OnPropertyChanged(CNBirthday, _Birthday, value))
                {
                    this._Birthday = value;
                    this.SetFieldChanged(CNBirthday);
                }
            }
            get { return _Birthday; }
        }
        private string _Nation;
        /// <summary>
        /// 民族
        /// </summary>
        [EntityAttribute(CNNation, 26, false)]
        public string Nation
        {
            set
            {
                if (OnPropertyChanged(CNNation, _Nation, value))
                {
                    this._Nation = value;
                    this.SetFieldChanged(CNNation);
                }
            }
            get { return _Nation; }
        }
        private string _PhoneNo;
        /// <summary>
        /// 电话
        /// </summary>
        [EntityAttribute(CNPhoneNo, 27, false)]
        public string PhoneNo
        {
            set
            {
                if (OnPropertyChanged(CNPhoneNo, _PhoneNo, value))
                {
                    this._PhoneNo = value;
                    this.SetFieldChanged(CNPhoneNo);
                }
            }
            get { return _PhoneNo; }
        }
        private string _AreaCode;
        /// <summary>
        /// 省市
        /// </summary>
        [EntityAttribute(CNAreaCode, 28, false)]
        public string AreaCode
        {
            set
            {
                // AreaCode and AreaName, like MaritalStatus, Career and Country below, are stored
                // as a code plus a display name. Both halves must be assigned by the caller.
                if (OnPropertyChanged(CNAreaCode, _AreaCode, value))
                {
                    this._AreaCode = value;
                    this.SetFieldChanged(CNAreaCode);
                }
            }
            get { return _AreaCode; }
        }
        private string _AreaName;
        /// <summary>
        /// 省市
        /// </summary>
        [EntityAttribute(CNAreaName, 29, false)]
        public string AreaName
        {
            set
            {
                if (OnPropertyChanged(CNAreaName, _AreaName, value))
                {
                    this._AreaName = value;
                    this.SetFieldChanged(CNAreaName);
                }
            }
            get { return _AreaName; }
        }
        private string _Address;
        /// <summary>
        /// 地址
        /// </summary>
        [EntityAttribute(CNAddress, 30, false)]
        public string Address
        {
            set
            {
                // Address is free text with no length limit applied here.
                if (OnPropertyChanged(CNAddress, _Address, value))
                {
                    this._Address = value;
                    this.SetFieldChanged(CNAddress);
                }
            }
            get { return _Address; }
        }
        private string _MaritalStatus;
        /// <summary>
        /// 婚姻
        /// </summary>
        [EntityAttribute(CNMaritalStatus, 31, false)]
        public string MaritalStatus
        {
            set
            {
                if (OnPropertyChanged(CNMaritalStatus, _MaritalStatus, value))
                {
                    this._MaritalStatus = value;
                    this.SetFieldChanged(CNMaritalStatus);
                }
            }
            get { return _MaritalStatus; }
        }
        private string _MaritalStatusName;
        /// <summary>
        /// 婚姻
        /// </summary>
        [EntityAttribute(CNMaritalStatusName, 32, false)]
        public string MaritalStatusName
        {
            set
            {
                if (OnPropertyChanged(CNMaritalStatusName, _MaritalStatusName, value))
                {
                    this._MaritalStatusName = value;
                    this.SetFieldChanged(CNMaritalStatusName);
                }
            }
            get { return _MaritalStatusName; }
        }
        private string _Career;
        /// <summary>
        /// 职业
        /// </summary>
        [EntityAttribute(CNCareer, 33, false)]
        public string Career
        {
            set
            {
                if (OnPropertyChanged(CNCareer, _Career, value))
                {
                    this._Career = value;
                    this.SetFieldChanged(CNCareer);
                }
            }
            get { return _Career; }
        }
        private string _CareerName;
        /// <summary>
        /// 职业
        /// </summary>
        [EntityAttribute(CNCareerName, 34, false)]
        public string CareerName
        {
            set
            {
                if (OnPropertyChanged(CNCareerName, _CareerName, value))
                {
                    this._CareerName = value;
                    this.SetFieldChanged(CNCareerName);
                }
            }
            get { return _CareerName; }
        }
        private string _Country;
        /// <summary>
        /// 国籍
        /// </summary>
        [EntityAttribute(CNCountry, 35, false)]
        public string Country
        {
            set
            {
                if (OnPropertyChanged(CNCountry, _Country, value))
                {
                    this._Country = value;
                    this.SetFieldChanged(CNCountry);
                }
            }
            get { return _Country; }
        }
        private string _CountryName;
        /// <summary>
        /// 国籍
        /// </summary>
        [EntityAttribute(CNCountryName, 36, false)]
        public string CountryName
        {
            set
            {
                if (OnPropertyChanged(CNCountryName, _CountryName, value))
                {
                    this._CountryName = value;
                    this.SetFieldChanged(CNCountryName);
                }
            }
            get { return _CountryName; }
        }
        private string _Remark;
        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute(CNRemark, 37, false)]
        public string Remark
        {
            set
            {
                // Remark and DiagNames are plain strings. DiagNames is stored as a single value,
                // with no list or separator handling in this class.
                if (OnPropertyChanged(CNRemark, _Remark, value))
                {
                    this._Remark = value;
                    this.SetFieldChanged(CNRemark);
                }
            }
            get { return _Remark; }
        }
        private string _DiagNames;
        /// <summary>
        /// 门诊诊断
        /// </summary>
        [EntityAttribute(CNDiagNames, 38, false)]
        public string DiagNames
        {
            set
            {
                if (OnPropertyChanged(CNDiagNames, _DiagNames, value))
                {
                    this._DiagNames = value;
                    this.SetFieldChanged(CNDiagNames);
                }
            }
            get { return _DiagNames; }
        }
        /// <summary>
        /// AmountReg, AmountSum and AmountCharge are decimals starting at 0, and no code here
        /// relates them. Assigning AmountReg = 12.50m changes only AmountReg, and AmountSum stays
        /// at its last value, 0 on a fresh instance. Negative amounts are not rejected.
        /// </summary>
        private decimal _AmountReg;
        /// <summary>
        /// 挂号费
        /// </summary>
        [EntityAttribute(CNAmountReg, 39, true)]
        public decimal AmountReg
        {
            set
            {
                if (OnPropertyChanged(CNAmountReg, _AmountReg, value))
                {
                    this._AmountReg = value;
                    this.SetFieldChanged(CNAmountReg);
                }
            }
            get { return _AmountReg; }
        }
        /// <summary>
        /// AmountSum is not recomputed from AmountReg or any other amount. Whatever total a caller
        /// assigns is the value read back.
        /// </summary>
        private decimal _AmountSum;
        /// <summary>
        /// 合计费用
        /// </summary>
        [EntityAttribute(CNAmountSum, 40, true)]
        public decimal AmountSum
        {
            set
            {
                if (OnPropertyChanged(CNAmountSum, _AmountSum, value))
                {
                    this._AmountSum = value;
                    this.SetFieldChanged(CNAmountSum);
                }
            }
            get { return _AmountSum; }
        }
        private decimal _AmountCharge;
        /// <summary>
        /// 已收费用
        /// </summary>
        [EntityAttribute(CNAmountCharge, 41, true)]
        public decimal AmountCharge
        {
            set
            {
                if (OnPropertyChanged(CNAmountCharge, _AmountCharge, value))
                {
                    this._AmountCharge = value;
                    this.SetFieldChanged(CNAmountCharge);
                }
            }
            get { return _AmountCharge; }
        }
        /// <summary>
        /// IsSee, SeeTime and SeeStatus are set independently. IsSee can be true while SeeTime is
        /// still null, so code reading one should not assume the others were filled in with it.
        /// </summary>
        private bool _IsSee;
        /// <summary>
        /// 是否就诊?
        /// </summary>
        [EntityAttribute(CNIsSee, 42, true)]
        public bool IsSee
        {
            set
            {
                if (OnPropertyChanged(CNIsSee, _IsSee, value))
                {
                    this._IsSee = value;
                    this.SetFieldChanged(CNIsSee);
                }
            }
            get { return _IsSee; }
        }
        /// <summary>
        /// SeeTime is a nullable DateTime and starts as null. Assigning null passes null as the new
        /// value to OnPropertyChanged, and assigning null again when it is already null passes null
        /// for both.
        /// </summary>
        private DateTime? _SeeTime;
        /// <summary>
        /// 就诊时间
        /// </summary>
        [EntityAttribute(CNSeeTime, 43, false)]
        public DateTime? SeeTime
        {
            set
            {
                if (OnPropertyChanged(CNSeeTime, _SeeTime, value))
                {
                    this._SeeTime = value;
                    this.SetFieldChanged(CNSeeTime);
                }
            }
            get { return _SeeTime; }
        }
        /// <summary>
        /// SeeStatus is an int with no range check here. It starts at 0 and is not updated when
        /// IsSee or SeeTime change.
        /// </summary>
        private int _SeeStatus;
        /// <summary>
        /// 就诊状态
        /// </summary>
        [EntityAttribute(CNSeeStatus, 44, true)]
        public int SeeStatus
        {
            set
            {
                if (OnPropertyChanged(CNSeeStatus, _SeeStatus, value))
                {
                    this._SeeStatus = value;
                    this.SetFieldChanged(CNSeeStatus);
                }
            }
            get { return _SeeStatus; }
        }
        /// <summary>
        /// IsCD starts false, like every bool backing field in the class, until a caller assigns
        /// it.
        /// </summary>
        private bool _IsCD;
        /// <summary>
        /// 是否初诊
        /// </summary>
        [EntityAttribute(CNIsCD, 45, true)]
        public bool IsCD
        {
            set
            {
                if (OnPropertyChanged(CNIsCD, _IsCD, value))
                {
                    this._IsCD = value;
                    this.SetFieldChanged(CNIsCD);
                }
            }
            get { return _IsCD; }
        }
        private string _WorkShiftId;
        /// <summary>
        /// 当班号
        /// </summary>
        [EntityAttribute(CNWorkShiftId, 46, false)]
        public string WorkShiftId
        {
            set
            {
                // WorkShiftId is an optional string with no link to the charge or add fields. It
                // is stored as given.
                if (OnPropertyChanged(CNWorkShiftId, _WorkShiftId, value))
                {
                    this._WorkShiftId = value;
                    this.SetFieldChanged(CNWorkShiftId);
                }
            }
            get { return _WorkShiftId; }
        }
        /// <summary>
        /// ValidDateTo is non-nullable, so an unset value reads as DateTime.MinValue rather than
        /// null. No comparison against AddTime or the current time is made here.
        /// </summary>
        private DateTime _ValidDateTo;
        /// <summary>
        /// 有效期止
        /// </summary>
        [EntityAttribute(CNValidDateTo, 47, true)]
        public DateTime ValidDateTo
        {
            set
            {
                if (OnPropertyChanged(CNValidDateTo, _ValidDateTo, value))
                {
                    this._ValidDateTo = value;
                    this.SetFieldChanged(CNValidDateTo);
                }
            }
            get { return _ValidDateTo; }
        }
        /// <summary>
        /// IsUseMRBook is a plain flag with no effect on AmountSum or any other amount in this
        /// class.
        /// </summary>
        private bool _IsUseMRBook;
        /// <summary>
        /// 是否病历本?
        /// </summary>
        [EntityAttribute(CNIsUseMRBook, 48, true)]
        public bool IsUseMRBook
        {
            set
            {
                if (OnPropertyChanged(CNIsUseMRBook, _IsUseMRBook, value))
                {
                    this._IsUseMRBook = value;
                    this.SetFieldChanged(CNIsUseMRBook);
                }
            }
            get { return _IsUseMRBook; }
        }
        /// <summary>
        /// IsCharge, ChargeMainId, ChargeTime, ChargeUserId and ChargeUserName are five separate
        /// setters. Marking IsCharge true does not fill in the other four, and each one is flagged
        /// changed only when it is assigned itself.
        /// </summary>
        private bool _IsCharge;
        /// <summary>
        /// 是否已计费?
        /// </summary>
        [EntityAttribute(CNIsCharge, 49, true)]
        public bool IsCharge
        {
            set
            {
                if (OnPropertyChanged(CNIsCharge, _IsCharge, value))
                {
                    this._IsCharge = value;
                    this.SetFieldChanged(CNIsCharge);
                }
            }
            get { return _IsCharge; }
        }
        private string _ChargeMainId;
        /// <summary>
        /// 计费单编号
        /// </summary>
        [EntityAttribute(CNChargeMainId, 50, false)]
        public string ChargeMainId
        {
            set
            {
                if (OnPropertyChanged(CNChargeMainId, _ChargeMainId, value))
                {
                    this._ChargeMainId = value;
                    this.SetFieldChanged(CNChargeMainId);
                }
            }
            get { return _ChargeMainId; }
        }
        private DateTime? _ChargeTime;
        /// <summary>
        /// 计费时间
        /// </summary>
        [EntityAttribute(CNChargeTime, 51, false)]
        public DateTime? ChargeTime
        {
            set
            {
                // ChargeTime is nullable, unlike AddTime. It stays null until assigned, and
                // assigning it does not change IsCharge.
                if (OnPropertyChanged(CNChargeTime, _ChargeTime, value))
                {
                    this._ChargeTime = value;
                    this.SetFieldChanged(CNChargeTime);
                }
            }
            get { return _ChargeTime; }
        }
        private string _ChargeUserId;
        /// <summary>
        /// 计费人
        /// </summary>
        [EntityAttribute(CNChargeUserId, 52, false)]
        public string ChargeUserId
        {
            set
            {
                if (OnPropertyChanged(CNChargeUserId, _ChargeUserId, value))
                {
                    this._ChargeUserId = value;
                    this.SetFieldChanged(CNChargeUserId);
                }
            }
            get { return _ChargeUserId; }
        }
        private string _ChargeUserName;
        /// <summary>
        /// 计费人
        /// </summary>
        [EntityAttribute(CNChargeUserName, 53, false)]
        public string ChargeUserName
        {
            set
            {
                if (OnPropertyChanged(CNChargeUserName, _ChargeUserName, value))
                {
                    this._ChargeUserName = value;
                    this.SetFieldChanged(CNChargeUserName);
                }
            }
            get { return _ChargeUserName; }
        }
        /// <summary>
        /// IsRefund works like IsCharge: its time and user fields are separate properties that the
        /// caller must set. Setting IsRefund does not clear or alter any charge fields or amounts.
        /// </summary>
        private bool _IsRefund;
        /// <summary>
        /// 是否退号?
        /// </summary>
        [EntityAttribute(CNIsRefund, 54, true)]
        public bool IsRefund
        {
            set
            {
                if (OnPropertyChanged(CNIsRefund, _IsRefund, value))
                {
                    this._IsRefund = value;
                    this.SetFieldChanged(CNIsRefund);
                }
            }
            get { return _IsRefund; }
        }
        private DateTime? _RefundTime;
        /// <summary>
        /// 退号时间
        /// </summary>
        [EntityAttribute(CNRefundTime, 55, false)]
        public DateTime? RefundTime
        {
            set
            {
                // RefundTime starts as null and is written only through this gate. No ordering
                // against ChargeTime is enforced here.
                if (OnPropertyChanged(CNRefundTime, _RefundTime, value))
                {
                    this._RefundTime = value;
                    this.SetFieldChanged(CNRefundTime);
                }
            }
            get { return _RefundTime; }
        }
        private string _RefundUserId;
        /// <summary>
        /// 退号人
        /// </summary>
        [EntityAttribute(CNRefundUserId, 56, false)]
        public string RefundUserId
        {
            set
            {
                if (OnPropertyChanged(CNRefundUserId, _RefundUserId, value))
                {
                    this._RefundUserId = value;
                    this.SetFieldChanged(CNRefundUserId);
                }
            }
            get { return _RefundUserId; }
        }
        private string _RefundUserName;
        /// <summary>
        /// 退号人
        /// </summary>
        [EntityAttribute(CNRefundUserName, 57, false)]
        public string RefundUserName
        {
            set
            {
                if (OnPropertyChanged(CNRefundUserName, _RefundUserName, value))
                {
                    this._RefundUserName = value;
                    this.SetFieldChanged(CNRefundUserName);
                }
            }
            get { return _RefundUserName; }
        }
        private string _AddUserName;
        /// <summary>
        /// 添加人
        /// </summary>
        [EntityAttribute(CNAddUserName, 58, false)]
        public string AddUserName
        {
            set
            {
                // The add and last-change fields below are not filled in automatically by this
                // class. AddTime stays DateTime.MinValue and LastTime stays null until a caller
                // assigns them.
                if (OnPropertyChanged(CNAddUserName, _AddUserName, value))
                {
                    this._AddUserName = value;
                    this.SetFieldChanged(CNAddUserName);
                }
            }
            get { return _AddUserName; }
        }
        private DateTime _AddTime;
        /// <summary>
        /// 添加时间
        /// </summary>
        [EntityAttribute(CNAddTime, 59, true)]
        public DateTime AddTime
        {
            set
            {
                // AddTime is non-nullable while LastTime is nullable. A record that has never been
                // modified can carry a null LastTime, but never a null AddTime.
                if (OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    this._AddTime = value;
                    this.SetFieldChanged(CNAddTime);
                }
            }
            get { return _AddTime; }
        }
        private string _AddUserId;
        /// <summary>
        /// 添加人
        /// </summary>
        [EntityAttribute(CNAddUserId, 60, false)]
        public string AddUserId
        {
            set
            {
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    this._AddUserId = value;
                    this.SetFieldChanged(CNAddUserId);
                }
            }
            get { return _AddUserId; }
        }
        private string _AddHost;
        /// <summary>
        /// 添加主机
        /// </summary>
        [EntityAttribute(CNAddHost, 61, false)]
        public string AddHost
        {
            set
            {
                if (OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    this._AddHost = value;
                    this.SetFieldChanged(CNAddHost);
                }
            }
            get { return _AddHost; }
        }
        private DateTime? _LastTime;
        /// <summary>
        /// 最后修改时间
        /// </summary>
        [EntityAttribute(CNLastTime, 62, false)]
        public DateTime? LastTime
        {
            set
            {
                // Assigning LastTime, LastHost or LastUserId each goes through its own gate.
                // Updating one does not touch the others or AddTime.
                if (OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    this._LastTime = value;
                    this.SetFieldChanged(CNLastTime);
                }
            }
            get { return _LastTime; }
        }
        private string _LastHost;
        /// <summary>
        /// 最后修改主机
        /// </summary>
        [EntityAttribute(CNLastHost, 63, false)]
        public string LastHost
        {
            set
            {
                if (OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    this._LastHost = value;
                    this.SetFieldChanged(CNLastHost);
                }
            }
            get { return _LastHost; }
        }
        private string _LastUserId;
        /// <summary>
        /// 最后修改人
        /// </summary>
        [EntityAttribute(CNLastUserId, 64, false)]
        public string LastUserId
        {
            set
            {
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    this._LastUserId = value;
                    this.SetFieldChanged(CNLastUserId);
                }
            }
            get { return _LastUserId; }
        }

        /// <summary>
        /// Each CN constant's value equals its property name and is used in three places: the
        /// EntityAttribute, the OnPropertyChanged call and the SetFieldChanged call. Because these
        /// are const, their values are copied into any compiled code that references them, so
        /// changing a value means rebuilding that code as well.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNSeeNo = "SeeNo";
        public const string CNMRNo = "MRNo";
        public const string CNMIPsnNo = "MIPsnNo";
        public const string CNRegSource = "RegSource";
        public const string CNDeptId = "DeptId";
        public const string CNDeptName = "DeptName";
        public const string CNIsRegDoctor = "IsRegDoctor";
        public const string CNDoctorId = "DoctorId";
        public const string CNDoctorName = "DoctorName";
        public const string CNDoctorRoom = "DoctorRoom";
        public const string CNRegLevel = "RegLevel";
        public const string CNRegLevelName = "RegLevelName";
        public const string CNSettleType = "SettleType";
        public const string CNSettleTypeName = "SettleTypeName";
        public const string CNPatInfoId = "PatInfoId";
        public const string CNCardNo = "CardNo";
        public const string CNIDType = "IDType";
        public const string CNIDNo = "IDNo";
        public const string CNPatName = "PatName";
        public const string CNAge = "Age";
        public const string CNAgeUnit = "AgeUnit";
        public const string CNSexCode = "SexCode";
        public const string CNSexName = "SexName";
        /// <summary>
        /// CNBirthday and the other constants have no run-time lookup. Renaming a property does not
        /// change its constant's value, so the name used for tracking stays the old one until the
        /// constant is edited too.
        /// </summary>
        public const string CNBirthday = "Birthday";
        public const string CNNation = "Nation";
        public const string CNPhoneNo = "PhoneNo";
        public const string CNAreaCode = "AreaCode";
        public const string CNAreaName = "AreaName";
        public const string CNAddress = "Address";
        public const string CNMaritalStatus = "MaritalStatus";
        public const string CNMaritalStatusName = "MaritalStatusName";
        public const string CNCareer = "Career";
        public const string CNCareerName = "CareerName";
        public const string CNCountry = "Country";
        public const string CNCountryName = "CountryName";
        public const string CNRemark = "Remark";
        public const string CNDiagNames = "DiagNames";
        public const string CNAmountReg = "AmountReg";
        public const string CNAmountSum = "AmountSum";
        public const string CNAmountCharge = "AmountCharge";
        public const string CNIsSee = "IsSee";
        public const string CNSeeTime = "SeeTime";
        public const string CNSeeStatus = "SeeStatus";
        public const string CNIsCD = "IsCD";
        public const string CNWorkShiftId = "WorkShiftId";
        public const string CNValidDateTo = "ValidDateTo";
        public const string CNIsUseMRBook = "IsUseMRBook";
        public const string CNIsCharge = "IsCharge";
        public const string CNChargeMainId = "ChargeMainId";
        public const string CNChargeTime = "ChargeTime";
        public const string CNChargeUserId = "ChargeUserId";
        public const string CNChargeUserName = "ChargeUserName";
        public const string CNIsRefund = "IsRefund";
        public const string CNRefundTime = "RefundTime";
        public const string CNRefundUserId = "RefundUserId";
        public const string CNRefundUserName = "RefundUserName";
        public const string CNAddUserName = "AddUserName";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// This is the last of the 65 constants, one for each stored property. AgeCaption has no
        /// constant.
        /// </summary>
        public const string CNLastUserId = "LastUserId";

        #endregion Model

    }
}

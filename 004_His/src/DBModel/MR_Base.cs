/*
 * Holds one inpatient record as an ORM entity: 126 private backing fields, one string constant per
 * column and one attributed property per column, all inheriting from EntityBase. Every property
 * setter follows the same sequence. It passes the column constant, the value currently in the
 * field and the incoming value to the inherited OnPropertyChanged, and returns without storing
 * anything when that call yields false. Otherwise it assigns the field and reports the column
 * through the inherited SetFieldChanged. Each attribute gives the column text and an ordinal that
 * runs from 0 for Id to 125 for LastUserId in declaration order, and Id is the only primary key.
 * No property reads or writes another, so paired code and name columns, and related times and
 * counts, agree only if callers assign them together.
 */
using System;

namespace His.DBModel
{
    /// <summary>
    /// 住院病人あ事项
    /// </summary>
    public class MR_Base : EvtaVia.ORM.Entitys.EntityBase
    {
        /// <summary>
        /// Backing store for the primary-key property. Like every string field here it is null on a
        /// new instance, and only the Id setter writes it.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _PatId;
        private string _IptMainId;
        private string _OrgNo;
        private string _OrgName;
        private string _IptNo;
        private string _MRNo;
        private string _CardNo;
        /// <summary>
        /// This is the first of many code/name pairs, such as MedFeeType and MedFeeTypeName or
        /// SexCode and SexName. The class keeps each half in its own field with no lookup between
        /// them, so changing a code leaves the old name in place until it is set separately.
        /// </summary>
        private string _MedFeeType;
        private string _MedFeeTypeName;
        /// <summary>
        /// Being an int, this count starts at 0 rather than null, so an entity that never had
        /// IptCount assigned cannot be told apart from one explicitly given 0.
        /// </summary>
        private int _IptCount;
        private string _PatName;
        private string _SexCode;
        private string _SexName;
        private string _IDType;
        private string _IDTypeName;
        private string _IDNo;
        /// <summary>
        /// Non-nullable DateTime, so an unassigned birthday reads as DateTime.MinValue rather than
        /// null; code testing whether a birthday was supplied has to compare against that default.
        /// </summary>
        private DateTime _Birthday;
        /// <summary>
        /// Decimal, starting at 0, with its unit held as separate text in _AgeUnit; the number
        /// alone does not say whether it counts days, months or years.
        /// </summary>
        private decimal _Age;
        private string _AgeUnit;
        /// <summary>
        /// The newborn measurements are kept as strings, so no numeric range or format applies to
        /// them inside this class.
        /// </summary>
        private string _BabyWeight;
        private string _BabyHeight;
        private string _Country;
        private string _CountryName;
        private string _Nation;
        private string _NationName;
        private string _MaritalStatus;
        private string _MaritalStatusName;
        private string _Career;
        private string _CareerName;
        private string _BirthplaceCode;
        private string _BirthplaceName;
        private string _NativePlaceCode;
        private string _NativePlaceName;
        private string _CurrAddrCode;
        private string _CurrAddrName;
        private string _CurrAddrDetail;
        private string _CurrAddrPhone;
        private string _CurrAddrPostCode;
        private string _ResidentCode;
        private string _ResidentName;
        private string _ResidentPostCode;
        private string _ResidentDetail;
        private string _WorkAddr;
        private string _WorkAddrPostCode;
        private string _WorkPhone;
        private string _ContactsName;
        private string _ContactsRelationCode;
        private string _ContactsRelationName;
        private string _ContactsPhone;
        private string _ContactsAddr;
        private string _IptWayCode;
        private string _IptWayName;
        private string _CureType;
        private string _CureTypeName;
        /// <summary>
        /// Nullable, so a record without an admission time holds null here instead of
        /// DateTime.MinValue, unlike _Birthday and _AddTime.
        /// </summary>
        private DateTime? _InTime;
        private string _InDeptId;
        private string _InDeptName;
        private string _InBedName;
        private string _TransferDeptId;
        private string _TransferDeptName;
        /// <summary>
        /// Nullable like _InTime; null is the starting state until a discharge time is assigned.
        /// </summary>
        private DateTime? _OutTime;
        private string _OutDeptId;
        private string _OutDeptName;
        private string _OutBedName;
        /// <summary>
        /// Plain int starting at 0; it is not derived from _InTime and _OutTime anywhere in this
        /// class.
        /// </summary>
        private int _IptDays;
        private string _DiagOptNo;
        private string _DiagOptName;
        private string _DiagNoPoison;
        private string _DiagNamePoison;
        private string _DiagNoPath;
        private string _DiagNamePath;
        private string _PathologyNo;
        private string _Allergy;
        private string _AllergyDrugCode;
        private string _AllergyDrugName;
        private string _DeathCheck;
        private string _BloodType;
        private string _BloodTypeName;
        private string _BloodTypeRh;
        private string _Doc1No;
        private string _Doc1Name;
        private string _Doc2No;
        private string _Doc2Name;
        private string _Doc3No;
        private string _Doc3Name;
        private string _Doc4No;
        private string _Doc4Name;
        private string _Doc5No;
        private string _Doc5Name;
        private string _Doc6No;
        private string _Doc6Name;
        private string _Nurs1No;
        private string _Nurs1Name;
        private string _OperatorNo;
        private string _OperatorName;
        private string _QcLevelNo;
        private string _QcLevelName;
        private string _QcDocNo;
        private string _QcDocName;
        private string _QcNursNo;
        private string _QcNursName;
        /// <summary>
        /// Nullable, so the quality-check time stays null until assigned.
        /// </summary>
        private DateTime? _QcTime;
        private string _OutCond;
        private string _OutCondName;
        private string _OutMode;
        private string _OutModeName;
        private string _OutTransferOrg1;
        private string _OutTransferOrg2;
        private string _In31Day;
        private string _In31DayName;
        private string _In31DayTarget;
        /// <summary>
        /// The six coma-duration parts are separate strings: day, hour and minute for a first and a
        /// second period. They are stored exactly as given and never combined or carried over from
        /// one unit to the next.
        /// </summary>
        private string _ComaTime1D;
        private string _ComaTime1H;
        private string _ComaTime1m;
        private string _ComaTime2D;
        private string _ComaTime2H;
        private string _ComaTime2m;
        private string _Remark;
        /// <summary>
        /// Non-nullable, so an entity whose creation time was never assigned reports
        /// DateTime.MinValue; the LastTime counterpart is nullable and reports null instead.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// Nullable, and like every field here it changes only through its own setter; no other
        /// setter stamps it when a column changes.
        /// </summary>
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;

        /// <summary>
        /// Each CN constant holds exactly its property's name, which is also the first argument of
        /// that property's EntityAttribute. The setters pass these constants to OnPropertyChanged
        /// and SetFieldChanged. Renaming a column therefore touches the constant, the attribute
        /// text and the property together, so that all three stay identical as they are now.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNPatId = "PatId";
        public const string CNIptMainId = "IptMainId";
        public const string CNOrgNo = "OrgNo";
        public const string CNOrgName = "OrgName";
        public const string CNIptNo = "IptNo";
        public const string CNMRNo = "MRNo";
        public const string CNCardNo = "CardNo";
        public const string CNMedFeeType = "MedFeeType";
        public const string CNMedFeeTypeName = "MedFeeTypeName";
        public const string CNIptCount = "IptCount";
        public const string CNPatName = "PatName";
        public const string CNSexCode = "SexCode";
        public const string CNSexName = "SexName";
        public const string CNIDType = "IDType";
        public const string CNIDTypeName = "IDTypeName";
        public const string CNIDNo = "IDNo";
        public const string CNBirthday = "Birthday";
        public const string CNAge = "Age";
        public const string CNAgeUnit = "AgeUnit";
        public const string CNBabyWeight = "BabyWeight";
        public const string CNBabyHeight = "BabyHeight";
        public const string CNCountry = "Country";
        public const string CNCountryName = "CountryName";
        public const string CNNation = "Nation";
        public const string CNNationName = "NationName";
        public const string CNMaritalStatus = "MaritalStatus";
        public const string CNMaritalStatusName = "MaritalStatusName";
        public const string CNCareer = "Career";
        public const string CNCareerName = "CareerName";
        public const string CNBirthplaceCode = "BirthplaceCode";
        public const string CNBirthplaceName = "BirthplaceName";
        public const string CNNativePlaceCode = "NativePlaceCode";
        public const string CNNativePlaceName = "NativePlaceName";
        public const string CNCurrAddrCode = "CurrAddrCode";
        public const string CNCurrAddrName = "CurrAddrName";
        public const string CNCurrAddrDetail = "CurrAddrDetail";
        public const string CNCurrAddrPhone = "CurrAddrPhone";
        public const string CNCurrAddrPostCode = "CurrAddrPostCode";
        public const string CNResidentCode = "ResidentCode";
        public const string CNResidentName = "ResidentName";
        public const string CNResidentPostCode = "ResidentPostCode";
        public const string CNResidentDetail = "ResidentDetail";
        public const string CNWorkAddr = "WorkAddr";
        public const string CNWorkAddrPostCode = "WorkAddrPostCode";
        public const string CNWorkPhone = "WorkPhone";
        public const string CNContactsName = "ContactsName";
        public const string CNContactsRelationCode = "ContactsRelationCode";
        public const string CNContactsRelationName = "ContactsRelationName";
        public const string CNContactsPhone = "ContactsPhone";
        public const string CNContactsAddr = "ContactsAddr";
        public const string CNIptWayCode = "IptWayCode";
        public const string CNIptWayName = "IptWayName";
        public const string CNCureType = "CureType";
        public const string CNCureTypeName = "CureTypeName";
        public const string CNInTime = "InTime";
        public const string CNInDeptId = "InDeptId";
        public const string CNInDeptName = "InDeptName";
        public const string CNInBedName = "InBedName";
        public const string CNTransferDeptId = "TransferDeptId";
        public const string CNTransferDeptName = "TransferDeptName";
        public const string CNOutTime = "OutTime";
        public const string CNOutDeptId = "OutDeptId";
        public const string CNOutDeptName = "OutDeptName";
        public const string CNOutBedName = "OutBedName";
        public const string CNIptDays = "IptDays";
        public const string CNDiagOptNo = "DiagOptNo";
        public const string CNDiagOptName = "DiagOptName";
        public const string CNDiagNoPoison = "DiagNoPoison";
        public const string CNDiagNamePoison = "DiagNamePoison";
        public const string CNDiagNoPath = "DiagNoPath";
        public const string CNDiagNamePath = "DiagNamePath";
        public const string CNPathologyNo = "PathologyNo";
        public const string CNAllergy = "Allergy";
        public const string CNAllergyDrugCode = "AllergyDrugCode";
        public const string CNAllergyDrugName = "AllergyDrugName";
        public const string CNDeathCheck = "DeathCheck";
        public const string CNBloodType = "BloodType";
        public const string CNBloodTypeName = "BloodTypeName";
        public const string CNBloodTypeRh = "BloodTypeRh";
        public const string CNDoc1No = "Doc1No";
        public const string CNDoc1Name = "Doc1Name";
        public const string CNDoc2No = "Doc2No";
        public const string CNDoc2Name = "Doc2Name";
        public const string CNDoc3No = "Doc3No";
        public const string CNDoc3Name = "Doc3Name";
        public const string CNDoc4No = "Doc4No";
        public const string CNDoc4Name = "Doc4Name";
        public const string CNDoc5No = "Doc5No";
        public const string CNDoc5Name = "Doc5Name";
        public const string CNDoc6No = "Doc6No";
        public const string CNDoc6Name = "Doc6Name";
        public const string CNNurs1No = "Nurs1No";
        public const string CNNurs1Name = "Nurs1Name";
        public const string CNOperatorNo = "OperatorNo";
        public const string CNOperatorName = "OperatorName";
        public const string CNQcLevelNo = "QcLevelNo";
        public const string CNQcLevelName = "QcLevelName";
        public const string CNQcDocNo = "QcDocNo";
        public const string CNQcDocName = "QcDocName";
        public const string CNQcNursNo = "QcNursNo";
        public const string CNQcNursName = "QcNursName";
        public const string CNQcTime = "QcTime";
        public const string CNOutCond = "OutCond";
        public const string CNOutCondName = "OutCondName";
        public const string CNOutMode = "OutMode";
        public const string CNOutModeName = "OutModeName";
        public const string CNOutTransferOrg1 = "OutTransferOrg1";
        public const string CNOutTransferOrg2 = "OutTransferOrg2";
        public const string CNIn31Day = "In31Day";
        public const string CNIn31DayName = "In31DayName";
        public const string CNIn31DayTarget = "In31DayTarget";
        public const string CNComaTime1D = "ComaTime1D";
        public const string CNComaTime1H = "ComaTime1H";
        /// <summary>
        /// The trailing lower-case m is part of the column text, and the constant, attribute and
        /// property all spell it that way. Text comparisons in C# are case-sensitive by default, so
        /// changing its case here alone would make it differ from the attribute's column name.
        /// </summary>
        public const string CNComaTime1m = "ComaTime1m";
        public const string CNComaTime2D = "ComaTime2D";
        public const string CNComaTime2H = "ComaTime2H";
        public const string CNComaTime2m = "ComaTime2m";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// Id
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Nineteen attributes pass true as their third argument: Id, HosId, PatId, IptMainId,
            // OrgNo, OrgName, IptNo, MRNo, IptCount, PatName, SexCode, SexName, IDNo, Birthday,
            // Age, Country, IptWayCode, IptDays and AddTime; all others pass false. The getter
            // returns the stored key with no fallback, so a new entity reports null.
            get { return _Id; }
            set
            {
                // OnPropertyChanged receives the column constant, the old value still held in _Id
                // and the proposed value, all before anything is stored. A false result leaves _Id
                // unchanged and skips SetFieldChanged, so a refused assignment is neither stored
                // nor reported.
                if (!OnPropertyChanged(CNId, _Id, value))
                    return;
                // Assigning before SetFieldChanged means the column is reported only once the
                // field already holds the new value. Swapping these two lines would call
                // SetFieldChanged while _Id still held the old value.
                _Id = value;
                // The setter makes no equality check of its own. Whether assigning the value
                // already stored reaches this line is decided only by what OnPropertyChanged
                // returns.
                SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// 机构id
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                // Same guard, assign and report sequence as Id. Nothing here checks that the
                // hospital id refers to anything, and a null or empty string is handed to
                // OnPropertyChanged like any other value.
                if (!OnPropertyChanged(CNHosId, _HosId, value))
                    return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        /// <summary>
        /// 病人id
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("PatId", 2, true)]
        public string PatId
        {
            get { return _PatId; }
            set
            {
                // The patient id is stored as given. This class has no link to a patient object,
                // so changing it does not alter PatName or any other patient column.
                if (!OnPropertyChanged(CNPatId, _PatId, value))
                    return;
                _PatId = value;
                SetFieldChanged(CNPatId);
            }
        }
        /// <summary>
        /// 住院主表id
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("IptMainId", 3, true)]
        public string IptMainId
        {
            get { return _IptMainId; }
            set
            {
                // Only the id text of the related inpatient record is held; nothing here loads or
                // validates that record.
                if (!OnPropertyChanged(CNIptMainId, _IptMainId, value))
                    return;
                _IptMainId = value;
                SetFieldChanged(CNIptMainId);
            }
        }
        /// <summary>
        /// 医疗机构代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OrgNo", 4, true)]
        public string OrgNo
        {
            get { return _OrgNo; }
            set
            {
                // The setter stores OrgNo without touching OrgName, so the two columns can drift
                // apart if only one is assigned.
                if (!OnPropertyChanged(CNOrgNo, _OrgNo, value))
                    return;
                _OrgNo = value;
                SetFieldChanged(CNOrgNo);
            }
        }
        /// <summary>
        /// 医疗机构名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OrgName", 5, true)]
        public string OrgName
        {
            get { return _OrgName; }
            set
            {
                if (!OnPropertyChanged(CNOrgName, _OrgName, value))
                    return;
                _OrgName = value;
                SetFieldChanged(CNOrgName);
            }
        }
        /// <summary>
        /// 住院号
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("IptNo", 6, true)]
        public string IptNo
        {
            get { return _IptNo; }
            set
            {
                // The admission number and the case number in MRNo are independent strings, and
                // neither setter checks for format or uniqueness.
                if (!OnPropertyChanged(CNIptNo, _IptNo, value))
                    return;
                _IptNo = value;
                SetFieldChanged(CNIptNo);
            }
        }
        /// <summary>
        /// 病案号
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("MRNo", 7, true)]
        public string MRNo
        {
            get { return _MRNo; }
            set
            {
                if (!OnPropertyChanged(CNMRNo, _MRNo, value))
                    return;
                _MRNo = value;
                SetFieldChanged(CNMRNo);
            }
        }
        /// <summary>
        /// 就诊卡号
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("CardNo", 8, false)]
        public string CardNo
        {
            get { return _CardNo; }
            set
            {
                // The visit card number is optional text with no validation in the setter, so null
                // is accepted as readily as any string.
                if (!OnPropertyChanged(CNCardNo, _CardNo, value))
                    return;
                _CardNo = value;
                SetFieldChanged(CNCardNo);
            }
        }
        /// <summary>
        /// 医疗付款方式代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("MedFeeType", 9, false)]
        public string MedFeeType
        {
            get { return _MedFeeType; }
            set
            {
                // Setting the payment code does not refresh MedFeeTypeName. Assigning code "1"
                // while the name still describes another code leaves the two columns disagreeing
                // until the name is assigned too.
                if (!OnPropertyChanged(CNMedFeeType, _MedFeeType, value))
                    return;
                _MedFeeType = value;
                SetFieldChanged(CNMedFeeType);
            }
        }
        /// <summary>
        /// 医疗付款方式名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("MedFeeTypeName", 10, false)]
        public string MedFeeTypeName
        {
            get { return _MedFeeTypeName; }
            set
            {
                if (!OnPropertyChanged(CNMedFeeTypeName, _MedFeeTypeName, value))
                    return;
                _MedFeeTypeName = value;
                SetFieldChanged(CNMedFeeTypeName);
            }
        }
        /// <summary>
        /// 住院次数
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("IptCount", 11, true)]
        public int IptCount
        {
            // Returns the int directly; an unassigned entity yields 0.
            get { return _IptCount; }
            set
            {
                // Assignments of 0 or negative numbers reach OnPropertyChanged unchanged, because
                // the setter imposes no range on the admission count.
                if (!OnPropertyChanged(CNIptCount, _IptCount, value))
                    return;
                _IptCount = value;
                SetFieldChanged(CNIptCount);
            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("PatName", 12, true)]
        public string PatName
        {
            get { return _PatName; }
            set
            {
                // The patient name is stored verbatim, with no trimming or length check.
                if (!OnPropertyChanged(CNPatName, _PatName, value))
                    return;
                _PatName = value;
                SetFieldChanged(CNPatName);
            }
        }
        /// <summary>
        /// 性别代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("SexCode", 13, true)]
        public string SexCode
        {
            get { return _SexCode; }
            set
            {
                // SexCode and SexName are set independently, so callers changing the code must
                // also set the name for the pair to match.
                if (!OnPropertyChanged(CNSexCode, _SexCode, value))
                    return;
                _SexCode = value;
                SetFieldChanged(CNSexCode);
            }
        }
        /// <summary>
        /// 性别名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("SexName", 14, true)]
        public string SexName
        {
            get { return _SexName; }
            set
            {
                if (!OnPropertyChanged(CNSexName, _SexName, value))
                    return;
                _SexName = value;
                SetFieldChanged(CNSexName);
            }
        }
        /// <summary>
        /// 身份证件类型代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("IDType", 15, false)]
        public string IDType
        {
            get { return _IDType; }
            set
            {
                // The ID type code is optional text and is not checked against IDNo. A change of
                // document type leaves the stored number as it was.
                if (!OnPropertyChanged(CNIDType, _IDType, value))
                    return;
                _IDType = value;
                SetFieldChanged(CNIDType);
            }
        }
        /// <summary>
        /// 证件类型名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("IDTypeName", 16, false)]
        public string IDTypeName
        {
            get { return _IDTypeName; }
            set
            {
                if (!OnPropertyChanged(CNIDTypeName, _IDTypeName, value))
                    return;
                _IDTypeName = value;
                SetFieldChanged(CNIDTypeName);
            }
        }
        /// <summary>
        /// 身份证件号码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("IDNo", 17, true)]
        public string IDNo
        {
            get { return _IDNo; }
            set
            {
                // IDNo is not parsed or cross-checked against Birthday or SexCode, even when the
                // document number could carry such data.
                if (!OnPropertyChanged(CNIDNo, _IDNo, value))
                    return;
                _IDNo = value;
                SetFieldChanged(CNIDNo);
            }
        }
        /// <summary>
        /// 出生日期
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Birthday", 18, true)]
        public DateTime Birthday
        {
            // Yields DateTime.MinValue for an entity whose birthday was never assigned, because
            // the backing field is not nullable.
            get { return _Birthday; }
            set
            {
                // Assigning Birthday does not recompute Age or AgeUnit. A caller that corrects the
                // birth date must update those two columns itself.
                if (!OnPropertyChanged(CNBirthday, _Birthday, value))
                    return;
                _Birthday = value;
                SetFieldChanged(CNBirthday);
            }
        }
        /// <summary>
        /// 年龄
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Age", 19, true)]
        public decimal Age
        {
            // Returns the bare number; its meaning depends on AgeUnit, which this getter does not
            // consult.
            get { return _Age; }
            set
            {
                // A fractional value is accepted because the type is decimal, and no lower or
                // upper bound is enforced before OnPropertyChanged is consulted.
                if (!OnPropertyChanged(CNAge, _Age, value))
                    return;
                _Age = value;
                SetFieldChanged(CNAge);
            }
        }
        /// <summary>
        /// 年龄单位，D:日,M:月,Y:年
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("AgeUnit", 20, false)]
        public string AgeUnit
        {
            get { return _AgeUnit; }
            set
            {
                // The setter does not restrict the unit to the letters listed in the summary. For
                // example, Age 3 with unit "M" and Age 3 with unit "Y" differ only in this column,
                // so comparing ages needs both fields, and a value such as "W" would be stored
                // unchanged.
                if (!OnPropertyChanged(CNAgeUnit, _AgeUnit, value))
                    return;
                _AgeUnit = value;
                SetFieldChanged(CNAgeUnit);
            }
        }
        /// <summary>
        /// 新生儿体重（g）
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("BabyWeight", 21, false)]
        public string BabyWeight
        {
            get { return _BabyWeight; }
            set
            {
                // A weight such as "3200" stays the string "3200". Arithmetic on it needs parsing
                // by the caller, and empty or non-numeric text is accepted here.
                if (!OnPropertyChanged(CNBabyWeight, _BabyWeight, value))
                    return;
                _BabyWeight = value;
                SetFieldChanged(CNBabyWeight);
            }
        }
        /// <summary>
        /// 新生儿身长cm
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("BabyHeight", 22, false)]
        public string BabyHeight
        {
            get { return _BabyHeight; }
            set
            {
                // The length is held as text with no unit conversion, so "50" and "50.0" are
                // stored as two different values.
                if (!OnPropertyChanged(CNBabyHeight, _BabyHeight, value))
                    return;
                _BabyHeight = value;
                SetFieldChanged(CNBabyHeight);
            }
        }
        /// <summary>
        /// 国籍代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Country", 23, true)]
        public string Country
        {
            get { return _Country; }
            set
            {
                // Country and CountryName are separate columns, and only Country passes true as
                // the attribute's third argument, so the pair is not treated alike by the
                // attribute.
                if (!OnPropertyChanged(CNCountry, _Country, value))
                    return;
                _Country = value;
                SetFieldChanged(CNCountry);
            }
        }
        /// <summary>
        /// 国籍名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("CountryName", 24, false)]
        public string CountryName
        {
            get { return _CountryName; }
            set
            {
                // Stored without reference to Country, so the name column changes only when
                // assigned directly.
                if (!OnPropertyChanged(CNCountryName, _CountryName, value))
                    return;
                _CountryName = value;
                SetFieldChanged(CNCountryName);
            }
        }
        /// <summary>
        /// 民族代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Nation", 25, false)]
        public string Nation
        {
            get { return _Nation; }
            set
            {
                // The ethnicity code is free text to this class and is not tied to NationName.
                if (!OnPropertyChanged(CNNation, _Nation, value))
                    return;
                _Nation = value;
                SetFieldChanged(CNNation);
            }
        }
        /// <summary>
        /// 民族名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("NationName", 26, false)]
        public string NationName
        {
            get { return _NationName; }
            set
            {
                if (!OnPropertyChanged(CNNationName, _NationName, value))
                    return;
                _NationName = value;
                SetFieldChanged(CNNationName);
            }
        }
        /// <summary>
        /// 婚姻状况代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("MaritalStatus", 27, false)]
        public string MaritalStatus
        {
            get { return _MaritalStatus; }
            set
            {
                // Marital status follows the same independent code/name pattern; nothing maps one
                // to the other.
                if (!OnPropertyChanged(CNMaritalStatus, _MaritalStatus, value))
                    return;
                _MaritalStatus = value;
                SetFieldChanged(CNMaritalStatus);
            }
        }
        /// <summary>
        /// 婚姻状况名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("MaritalStatusName", 28, false)]
        public string MaritalStatusName
        {
            get { return _MaritalStatusName; }
            set
            {
                if (!OnPropertyChanged(CNMaritalStatusName, _MaritalStatusName, value))
                    return;
                _MaritalStatusName = value;
                SetFieldChanged(CNMaritalStatusName);
            }
        }
        /// <summary>
        /// 职业状况代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Career", 29, false)]
        public string Career
        {
            get { return _Career; }
            set
            {
                // Occupation code and name are written by separate setters and are not kept in
                // step.
                if (!OnPropertyChanged(CNCareer, _Career, value))
                    return;
                _Career = value;
                SetFieldChanged(CNCareer);
            }
        }
        /// <summary>
        /// 职业状况名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("CareerName", 30, false)]
        public string CareerName
        {
            get { return _CareerName; }
            set
            {
                if (!OnPropertyChanged(CNCareerName, _CareerName, value))
                    return;
                _CareerName = value;
                SetFieldChanged(CNCareerName);
            }
        }
        /// <summary>
        /// 出生地（国家或地区）代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("BirthplaceCode", 31, false)]
        public string BirthplaceCode
        {
            get { return _BirthplaceCode; }
            set
            {
                // Birthplace code and name are independent strings, with no lookup between them.
                if (!OnPropertyChanged(CNBirthplaceCode, _BirthplaceCode, value))
                    return;
                _BirthplaceCode = value;
                SetFieldChanged(CNBirthplaceCode);
            }
        }
        /// <summary>
        /// 出生地（国家或地区）名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("BirthplaceName", 32, false)]
        public string BirthplaceName
        {
            get { return _BirthplaceName; }
            set
            {
                if (!OnPropertyChanged(CNBirthplaceName, _BirthplaceName, value))
                    return;
                _BirthplaceName = value;
                SetFieldChanged(CNBirthplaceName);
            }
        }
        /// <summary>
        /// 籍贯代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("NativePlaceCode", 33, false)]
        public string NativePlaceCode
        {
            get { return _NativePlaceCode; }
            set
            {
                // Native-place code and name are set independently, like the birthplace pair
                // above.
                if (!OnPropertyChanged(CNNativePlaceCode, _NativePlaceCode, value))
                    return;
                _NativePlaceCode = value;
                SetFieldChanged(CNNativePlaceCode);
            }
        }
        /// <summary>
        /// 籍贯名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("NativePlaceName", 34, false)]
        public string NativePlaceName
        {
            get { return _NativePlaceName; }
            set
            {
                if (!OnPropertyChanged(CNNativePlaceName, _NativePlaceName, value))
                    return;
                _NativePlaceName = value;
                SetFieldChanged(CNNativePlaceName);
            }
        }
        /// <summary>
        /// 现住址行政区划代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("CurrAddrCode", 35, false)]
        public string CurrAddrCode
        {
            get { return _CurrAddrCode; }
            set
            {
                // The current-address division code is not validated, and setting it does not
                // alter CurrAddrName or CurrAddrDetail.
                if (!OnPropertyChanged(CNCurrAddrCode, _CurrAddrCode, value))
                    return;
                _CurrAddrCode = value;
                SetFieldChanged(CNCurrAddrCode);
            }
        }
        /// <summary>
        /// 现住址行政区划名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("CurrAddrName", 36, false)]
        public string CurrAddrName
        {
            get { return _CurrAddrName; }
            set
            {
                if (!OnPropertyChanged(CNCurrAddrName, _CurrAddrName, value))
                    return;
                _CurrAddrName = value;
                SetFieldChanged(CNCurrAddrName);
            }
        }
        /// <summary>
        /// 现住址详细地址
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("CurrAddrDetail", 37, false)]
        public string CurrAddrDetail
        {
            get { return _CurrAddrDetail; }
            set
            {
                // The detail text is stored as given, separate from the division code and name, so
                // a full address is spread over several columns.
                if (!OnPropertyChanged(CNCurrAddrDetail, _CurrAddrDetail, value))
                    return;
                _CurrAddrDetail = value;
                SetFieldChanged(CNCurrAddrDetail);
            }
        }
        /// <summary>
        /// 现住址电话
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("CurrAddrPhone", 38, false)]
        public string CurrAddrPhone
        {
            get { return _CurrAddrPhone; }
            set
            {
                // The phone number is free text, with no format check.
                if (!OnPropertyChanged(CNCurrAddrPhone, _CurrAddrPhone, value))
                    return;
                _CurrAddrPhone = value;
                SetFieldChanged(CNCurrAddrPhone);
            }
        }
        /// <summary>
        /// 现住址邮政编码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("CurrAddrPostCode", 39, false)]
        public string CurrAddrPostCode
        {
            get { return _CurrAddrPostCode; }
            set
            {
                // The postcode is stored as text, so leading zeros survive that would be lost if
                // it were held as a number.
                if (!OnPropertyChanged(CNCurrAddrPostCode, _CurrAddrPostCode, value))
                    return;
                _CurrAddrPostCode = value;
                SetFieldChanged(CNCurrAddrPostCode);
            }
        }
        /// <summary>
        /// 户口地址行政区划代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ResidentCode", 40, false)]
        public string ResidentCode
        {
            get { return _ResidentCode; }
            set
            {
                // The registered-residence code is independent of the current-address columns; the
                // class never copies one address into the other.
                if (!OnPropertyChanged(CNResidentCode, _ResidentCode, value))
                    return;
                _ResidentCode = value;
                SetFieldChanged(CNResidentCode);
            }
        }
        /// <summary>
        /// 户口地址行政区划名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ResidentName", 41, false)]
        public string ResidentName
        {
            get { return _ResidentName; }
            set
            {
                if (!OnPropertyChanged(CNResidentName, _ResidentName, value))
                    return;
                _ResidentName = value;
                SetFieldChanged(CNResidentName);
            }
        }
        /// <summary>
        /// 户口邮政编码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ResidentPostCode", 42, false)]
        public string ResidentPostCode
        {
            get { return _ResidentPostCode; }
            set
            {
                // Another postcode kept as text, with the same leading-zero behaviour as
                // CurrAddrPostCode.
                if (!OnPropertyChanged(CNResidentPostCode, _ResidentPostCode, value))
                    return;
                _ResidentPostCode = value;
                SetFieldChanged(CNResidentPostCode);
            }
        }
        /// <summary>
        /// 户口地址详细描述
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ResidentDetail", 43, false)]
        public string ResidentDetail
        {
            get { return _ResidentDetail; }
            set
            {
                // Free-text detail for the registered residence, separate from its code and name.
                if (!OnPropertyChanged(CNResidentDetail, _ResidentDetail, value))
                    return;
                _ResidentDetail = value;
                SetFieldChanged(CNResidentDetail);
            }
        }
        /// <summary>
        /// 工作单位/监护人地址
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("WorkAddr", 44, false)]
        public string WorkAddr
        {
            get { return _WorkAddr; }
            set
            {
                // A single column serves as either the workplace or the guardian address, and
                // nothing in the class records which of the two it holds.
                if (!OnPropertyChanged(CNWorkAddr, _WorkAddr, value))
                    return;
                _WorkAddr = value;
                SetFieldChanged(CNWorkAddr);
            }
        }
        /// <summary>
        /// 工作单位/监护人邮政编码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("WorkAddrPostCode", 45, false)]
        public string WorkAddrPostCode
        {
            get { return _WorkAddrPostCode; }
            set
            {
                if (!OnPropertyChanged(CNWorkAddrPostCode, _WorkAddrPostCode, value))
                    return;
                _WorkAddrPostCode = value;
                SetFieldChanged(CNWorkAddrPostCode);
            }
        }
        /// <summary>
        /// 工作单位电话号码/监护人电话号码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("WorkPhone", 46, false)]
        public string WorkPhone
        {
            get { return _WorkPhone; }
            set
            {
                // One phone column covers both readings of WorkAddr, and no marker says which
                // applies.
                if (!OnPropertyChanged(CNWorkPhone, _WorkPhone, value))
                    return;
                _WorkPhone = value;
                SetFieldChanged(CNWorkPhone);
            }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ContactsName", 47, false)]
        public string ContactsName
        {
            get { return _ContactsName; }
            set
            {
                // Only one contact person is held. Assigning a new name overwrites the previous
                // one without changing the relation, phone or address columns.
                if (!OnPropertyChanged(CNContactsName, _ContactsName, value))
                    return;
                _ContactsName = value;
                SetFieldChanged(CNContactsName);
            }
        }
        /// <summary>
        /// 联系人关系代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ContactsRelationCode", 48, false)]
        public string ContactsRelationCode
        {
            get { return _ContactsRelationCode; }
            set
            {
                // The relation code and relation name are set separately, like the other code/name
                // pairs.
                if (!OnPropertyChanged(CNContactsRelationCode, _ContactsRelationCode, value))
                    return;
                _ContactsRelationCode = value;
                SetFieldChanged(CNContactsRelationCode);
            }
        }
        /// <summary>
        /// 联系人关系名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ContactsRelationName", 49, false)]
        public string ContactsRelationName
        {
            get { return _ContactsRelationName; }
            set
            {
                if (!OnPropertyChanged(CNContactsRelationName, _ContactsRelationName, value))
                    return;
                _ContactsRelationName = value;
                SetFieldChanged(CNContactsRelationName);
            }
        }
        /// <summary>
        /// 联系人电话
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ContactsPhone", 50, false)]
        public string ContactsPhone
        {
            get { return _ContactsPhone; }
            set
            {
                // Stored as free text, with no format check.
                if (!OnPropertyChanged(CNContactsPhone, _ContactsPhone, value))
                    return;
                _ContactsPhone = value;
                SetFieldChanged(CNContactsPhone);
            }
        }
        /// <summary>
        /// 联系地址
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ContactsAddr", 51, false)]
        public string ContactsAddr
        {
            get { return _ContactsAddr; }
            set
            {
                // The contact address is a single free-text column, unlike the structured current
                // and registered addresses.
                if (!OnPropertyChanged(CNContactsAddr, _ContactsAddr, value))
                    return;
                _ContactsAddr = value;
                SetFieldChanged(CNContactsAddr);
            }
        }
        /// <summary>
        /// 入院途径代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("IptWayCode", 52, true)]
        public string IptWayCode
        {
            get { return _IptWayCode; }
            set
            {
                // The admission route code passes true as the attribute's third argument, while
                // its name column passes false.
                if (!OnPropertyChanged(CNIptWayCode, _IptWayCode, value))
                    return;
                _IptWayCode = value;
                SetFieldChanged(CNIptWayCode);
            }
        }
        /// <summary>
        /// 入院途径名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("IptWayName", 53, false)]
        public string IptWayName
        {
            get { return _IptWayName; }
            set
            {
                if (!OnPropertyChanged(CNIptWayName, _IptWayName, value))
                    return;
                _IptWayName = value;
                SetFieldChanged(CNIptWayName);
            }
        }
        /// <summary>
        /// 诊治类别
        /// 1:门诊/急诊,2:住院
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("CureType", 54, false)]
        public string CureType
        {
            get { return _CureType; }
            set
            {
                // The setter does not limit the value to the two codes listed in the summary; "3"
                // or any other text is passed to OnPropertyChanged and stored if accepted.
                if (!OnPropertyChanged(CNCureType, _CureType, value))
                    return;
                _CureType = value;
                SetFieldChanged(CNCureType);
            }
        }
        /// <summary>
        /// 诊治类别名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("CureTypeName", 55, false)]
        public string CureTypeName
        {
            get { return _CureTypeName; }
            set
            {
                // The treatment category name is not derived from CureType, so it must be assigned
                // alongside it.
                if (!OnPropertyChanged(CNCureTypeName, _CureTypeName, value))
                    return;
                _CureTypeName = value;
                SetFieldChanged(CNCureTypeName);
            }
        }
        /// <summary>
        /// 实际入院时间
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("InTime", 56, false)]
        public DateTime? InTime
        {
            // Returns null for a record with no admission time, since the field is nullable.
            get { return _InTime; }
            set
            {
                // Assigning null is allowed and clears the admission time. On a new entity the old
                // value handed to OnPropertyChanged is null.
                if (!OnPropertyChanged(CNInTime, _InTime, value))
                    return;
                _InTime = value;
                SetFieldChanged(CNInTime);
            }
        }
        /// <summary>
        /// 入院科别id
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("InDeptId", 57, false)]
        public string InDeptId
        {
            get { return _InDeptId; }
            set
            {
                // Admission department id and name are independent, and neither is compared with
                // the discharge department.
                if (!OnPropertyChanged(CNInDeptId, _InDeptId, value))
                    return;
                _InDeptId = value;
                SetFieldChanged(CNInDeptId);
            }
        }
        /// <summary>
        /// 入院科别名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("InDeptName", 58, false)]
        public string InDeptName
        {
            get { return _InDeptName; }
            set
            {
                if (!OnPropertyChanged(CNInDeptName, _InDeptName, value))
                    return;
                _InDeptName = value;
                SetFieldChanged(CNInDeptName);
            }
        }
        /// <summary>
        /// 入院床位名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("InBedName", 59, false)]
        public string InBedName
        {
            get { return _InBedName; }
            set
            {
                // The admission bed is held by name only, with no id column beside it.
                if (!OnPropertyChanged(CNInBedName, _InBedName, value))
                    return;
                _InBedName = value;
                SetFieldChanged(CNInBedName);
            }
        }
        /// <summary>
        /// 转科科别id
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("TransferDeptId", 60, false)]
        public string TransferDeptId
        {
            get { return _TransferDeptId; }
            set
            {
                // Only one transfer department fits in this column, so a second transfer during
                // the stay overwrites the first.
                if (!OnPropertyChanged(CNTransferDeptId, _TransferDeptId, value))
                    return;
                _TransferDeptId = value;
                SetFieldChanged(CNTransferDeptId);
            }
        }
        /// <summary>
        /// 转科科别名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("TransferDeptName", 61, false)]
        public string TransferDeptName
        {
            get { return _TransferDeptName; }
            set
            {
                if (!OnPropertyChanged(CNTransferDeptName, _TransferDeptName, value))
                    return;
                _TransferDeptName = value;
                SetFieldChanged(CNTransferDeptName);
            }
        }
        /// <summary>
        /// 出院时间
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OutTime", 62, false)]
        public DateTime? OutTime
        {
            // Null until a discharge time is assigned.
            get { return _OutTime; }
            set
            {
                // The setter does not compare OutTime with InTime, so a discharge time earlier
                // than admission is accepted, and IptDays is not updated from the two times.
                if (!OnPropertyChanged(CNOutTime, _OutTime, value))
                    return;
                _OutTime = value;
                SetFieldChanged(CNOutTime);
            }
        }
        /// <summary>
        /// 出院科别id
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OutDeptId", 63, false)]
        public string OutDeptId
        {
            get { return _OutDeptId; }
            set
            {
                // Discharge department id and name follow the same independent pattern as the
                // admission pair.
                if (!OnPropertyChanged(CNOutDeptId, _OutDeptId, value))
                    return;
                _OutDeptId = value;
                SetFieldChanged(CNOutDeptId);
            }
        }
        /// <summary>
        /// 出院科别名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OutDeptName", 64, false)]
        public string OutDeptName
        {
            get { return _OutDeptName; }
            set
            {
                if (!OnPropertyChanged(CNOutDeptName, _OutDeptName, value))
                    return;
                _OutDeptName = value;
                SetFieldChanged(CNOutDeptName);
            }
        }
        /// <summary>
        /// 出院床位名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OutBedName", 65, false)]
        public string OutBedName
        {
            get { return _OutBedName; }
            set
            {
                // The discharge bed is stored by name, separately from InBedName, so a bed change
                // during the stay shows up only as two differing strings.
                if (!OnPropertyChanged(CNOutBedName, _OutBedName, value))
                    return;
                _OutBedName = value;
                SetFieldChanged(CNOutBedName);
            }
        }
        /// <summary>
        /// 天数 实际住院天数
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("IptDays", 66, true)]
        public int IptDays
        {
            get { return _IptDays; }
            set
            {
                // The stay length is assigned directly, not computed. After changing InTime or
                // OutTime, a caller must set IptDays itself for the three to agree.
                if (!OnPropertyChanged(CNIptDays, _IptDays, value))
                    return;
                _IptDays = value;
                SetFieldChanged(CNIptDays);
            }
        }
        /// <summary>
        /// 门（急）诊诊断代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("DiagOptNo", 67, false)]
        public string DiagOptNo
        {
            get { return _DiagOptNo; }
            set
            {
                // The outpatient or emergency diagnosis code is stored without any check against a
                // code list.
                if (!OnPropertyChanged(CNDiagOptNo, _DiagOptNo, value))
                    return;
                _DiagOptNo = value;
                SetFieldChanged(CNDiagOptNo);
            }
        }
        /// <summary>
        /// 门（急）诊诊断名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("DiagOptName", 68, false)]
        public string DiagOptName
        {
            get { return _DiagOptName; }
            set
            {
                if (!OnPropertyChanged(CNDiagOptName, _DiagOptName, value))
                    return;
                _DiagOptName = value;
                SetFieldChanged(CNDiagOptName);
            }
        }
        /// <summary>
        /// 损伤、中毒的外部原因疾病编码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("DiagNoPoison", 69, false)]
        public string DiagNoPoison
        {
            get { return _DiagNoPoison; }
            set
            {
                // The external-cause code and name are kept as an independent pair.
                if (!OnPropertyChanged(CNDiagNoPoison, _DiagNoPoison, value))
                    return;
                _DiagNoPoison = value;
                SetFieldChanged(CNDiagNoPoison);
            }
        }
        /// <summary>
        /// 损伤、中毒的外部原因疾病名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("DiagNamePoison", 70, false)]
        public string DiagNamePoison
        {
            get { return _DiagNamePoison; }
            set
            {
                if (!OnPropertyChanged(CNDiagNamePoison, _DiagNamePoison, value))
                    return;
                _DiagNamePoison = value;
                SetFieldChanged(CNDiagNamePoison);
            }
        }
        /// <summary>
        /// 病理诊断编码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("DiagNoPath", 71, false)]
        public string DiagNoPath
        {
            get { return _DiagNoPath; }
            set
            {
                // The pathology diagnosis code is not linked to PathologyNo; each is assigned on
                // its own.
                if (!OnPropertyChanged(CNDiagNoPath, _DiagNoPath, value))
                    return;
                _DiagNoPath = value;
                SetFieldChanged(CNDiagNoPath);
            }
        }
        /// <summary>
        /// 病理诊断名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("DiagNamePath", 72, false)]
        public string DiagNamePath
        {
            get { return _DiagNamePath; }
            set
            {
                if (!OnPropertyChanged(CNDiagNamePath, _DiagNamePath, value))
                    return;
                _DiagNamePath = value;
                SetFieldChanged(CNDiagNamePath);
            }
        }
        /// <summary>
        /// 病理号
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("PathologyNo", 73, false)]
        public string PathologyNo
        {
            get { return _PathologyNo; }
            set
            {
                // The pathology number is free text.
                if (!OnPropertyChanged(CNPathologyNo, _PathologyNo, value))
                    return;
                _PathologyNo = value;
                SetFieldChanged(CNPathologyNo);
            }
        }
        /// <summary>
        /// 过敏药物（中文描述，可多种药物，用分号隔开）
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Allergy", 74, false)]
        public string Allergy
        {
            get { return _Allergy; }
            set
            {
                // The whole list stays in one string and is never split here. For example, "drug
                // A;drug B" is stored and returned exactly as given, and callers split on the
                // semicolon themselves.
                if (!OnPropertyChanged(CNAllergy, _Allergy, value))
                    return;
                _Allergy = value;
                SetFieldChanged(CNAllergy);
            }
        }
        /// <summary>
        /// 过敏药物编码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("AllergyDrugCode", 75, false)]
        public string AllergyDrugCode
        {
            get { return _AllergyDrugCode; }
            set
            {
                // This allergy code column is separate from the Allergy text, and neither is
                // derived from the other.
                if (!OnPropertyChanged(CNAllergyDrugCode, _AllergyDrugCode, value))
                    return;
                _AllergyDrugCode = value;
                SetFieldChanged(CNAllergyDrugCode);
            }
        }
        /// <summary>
        /// 过敏药物名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("AllergyDrugName", 76, false)]
        public string AllergyDrugName
        {
            get { return _AllergyDrugName; }
            set
            {
                if (!OnPropertyChanged(CNAllergyDrugName, _AllergyDrugName, value))
                    return;
                _AllergyDrugName = value;
                SetFieldChanged(CNAllergyDrugName);
            }
        }
        /// <summary>
        /// 死亡患者尸检  0无 1有
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("DeathCheck", 77, false)]
        public string DeathCheck
        {
            get { return _DeathCheck; }
            set
            {
                // Stored as text, so any value besides "0" or "1" is accepted unless
                // OnPropertyChanged refuses it.
                if (!OnPropertyChanged(CNDeathCheck, _DeathCheck, value))
                    return;
                _DeathCheck = value;
                SetFieldChanged(CNDeathCheck);
            }
        }
        /// <summary>
        /// 血型ABO血型系统代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("BloodType", 78, false)]
        public string BloodType
        {
            get { return _BloodType; }
            set
            {
                // The ABO code and its name are set separately, and the Rh column is a third
                // independent value.
                if (!OnPropertyChanged(CNBloodType, _BloodType, value))
                    return;
                _BloodType = value;
                SetFieldChanged(CNBloodType);
            }
        }
        /// <summary>
        /// 血型ABO血型系统名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("BloodTypeName", 79, false)]
        public string BloodTypeName
        {
            get { return _BloodTypeName; }
            set
            {
                if (!OnPropertyChanged(CNBloodTypeName, _BloodTypeName, value))
                    return;
                _BloodTypeName = value;
                SetFieldChanged(CNBloodTypeName);
            }
        }
        /// <summary>
        /// 血型Rh血型系统代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("BloodTypeRh", 80, false)]
        public string BloodTypeRh
        {
            get { return _BloodTypeRh; }
            set
            {
                // Rh has a code column only, with no matching name column.
                if (!OnPropertyChanged(CNBloodTypeRh, _BloodTypeRh, value))
                    return;
                _BloodTypeRh = value;
                SetFieldChanged(CNBloodTypeRh);
            }
        }
        /// <summary>
        /// 主任医师ID
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc1No", 81, false)]
        public string Doc1No
        {
            get { return _Doc1No; }
            set
            {
                // Doc1 to Doc6 are six fixed pairs of id and name, each set on its own. Nothing
                // stops the same id from being entered in more than one slot.
                if (!OnPropertyChanged(CNDoc1No, _Doc1No, value))
                    return;
                _Doc1No = value;
                SetFieldChanged(CNDoc1No);
            }
        }
        /// <summary>
        /// 主任医师姓名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc1Name", 82, false)]
        public string Doc1Name
        {
            get { return _Doc1Name; }
            set
            {
                if (!OnPropertyChanged(CNDoc1Name, _Doc1Name, value))
                    return;
                _Doc1Name = value;
                SetFieldChanged(CNDoc1Name);
            }
        }
        /// <summary>
        /// 主治医师ID
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc2No", 83, false)]
        public string Doc2No
        {
            get { return _Doc2No; }
            set
            {
                // The attending physician slot follows the same independent id/name pattern as
                // Doc1.
                if (!OnPropertyChanged(CNDoc2No, _Doc2No, value))
                    return;
                _Doc2No = value;
                SetFieldChanged(CNDoc2No);
            }
        }
        /// <summary>
        /// 主治医师姓名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc2Name", 84, false)]
        public string Doc2Name
        {
            get { return _Doc2Name; }
            set
            {
                if (!OnPropertyChanged(CNDoc2Name, _Doc2Name, value))
                    return;
                _Doc2Name = value;
                SetFieldChanged(CNDoc2Name);
            }
        }
        /// <summary>
        /// 住院医师ID
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc3No", 85, false)]
        public string Doc3No
        {
            get { return _Doc3No; }
            set
            {
                // The resident physician slot, likewise stored as separate id and name.
                if (!OnPropertyChanged(CNDoc3No, _Doc3No, value))
                    return;
                _Doc3No = value;
                SetFieldChanged(CNDoc3No);
            }
        }
        /// <summary>
        /// 住院医师姓名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc3Name", 86, false)]
        public string Doc3Name
        {
            get { return _Doc3Name; }
            set
            {
                if (!OnPropertyChanged(CNDoc3Name, _Doc3Name, value))
                    return;
                _Doc3Name = value;
                SetFieldChanged(CNDoc3Name);
            }
        }
        /// <summary>
        /// 进修医师ID
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc4No", 87, false)]
        public string Doc4No
        {
            get { return _Doc4No; }
            set
            {
                // The visiting physician slot; an empty slot simply stays null.
                if (!OnPropertyChanged(CNDoc4No, _Doc4No, value))
                    return;
                _Doc4No = value;
                SetFieldChanged(CNDoc4No);
            }
        }
        /// <summary>
        /// 进修医师姓名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc4Name", 88, false)]
        public string Doc4Name
        {
            get { return _Doc4Name; }
            set
            {
                if (!OnPropertyChanged(CNDoc4Name, _Doc4Name, value))
                    return;
                _Doc4Name = value;
                SetFieldChanged(CNDoc4Name);
            }
        }
        /// <summary>
        /// 实习医师ID
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc5No", 89, false)]
        public string Doc5No
        {
            get { return _Doc5No; }
            set
            {
                // The intern slot, unchecked like the others.
                if (!OnPropertyChanged(CNDoc5No, _Doc5No, value))
                    return;
                _Doc5No = value;
                SetFieldChanged(CNDoc5No);
            }
        }
        /// <summary>
        /// 实习医师姓名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc5Name", 90, false)]
        public string Doc5Name
        {
            get { return _Doc5Name; }
            set
            {
                if (!OnPropertyChanged(CNDoc5Name, _Doc5Name, value))
                    return;
                _Doc5Name = value;
                SetFieldChanged(CNDoc5Name);
            }
        }
        /// <summary>
        /// 研究生ID
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc6No", 91, false)]
        public string Doc6No
        {
            get { return _Doc6No; }
            set
            {
                // The graduate student slot, stored with no relation to the other five.
                if (!OnPropertyChanged(CNDoc6No, _Doc6No, value))
                    return;
                _Doc6No = value;
                SetFieldChanged(CNDoc6No);
            }
        }
        /// <summary>
        /// 研究生姓名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Doc6Name", 92, false)]
        public string Doc6Name
        {
            get { return _Doc6Name; }
            set
            {
                if (!OnPropertyChanged(CNDoc6Name, _Doc6Name, value))
                    return;
                _Doc6Name = value;
                SetFieldChanged(CNDoc6Name);
            }
        }
        /// <summary>
        /// 护士长ID
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Nurs1No", 93, false)]
        public string Nurs1No
        {
            get { return _Nurs1No; }
            set
            {
                // Only one head-nurse pair exists, stored independently of the doctor slots.
                if (!OnPropertyChanged(CNNurs1No, _Nurs1No, value))
                    return;
                _Nurs1No = value;
                SetFieldChanged(CNNurs1No);
            }
        }
        /// <summary>
        /// 护士长姓名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Nurs1Name", 94, false)]
        public string Nurs1Name
        {
            get { return _Nurs1Name; }
            set
            {
                if (!OnPropertyChanged(CNNurs1Name, _Nurs1Name, value))
                    return;
                _Nurs1Name = value;
                SetFieldChanged(CNNurs1Name);
            }
        }
        /// <summary>
        /// 编码员ID
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OperatorNo", 95, false)]
        public string OperatorNo
        {
            get { return _OperatorNo; }
            set
            {
                // The coder id and name are kept as a separate pair, not tied to AddUserId or
                // LastUserId.
                if (!OnPropertyChanged(CNOperatorNo, _OperatorNo, value))
                    return;
                _OperatorNo = value;
                SetFieldChanged(CNOperatorNo);
            }
        }
        /// <summary>
        /// 编码员姓名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OperatorName", 96, false)]
        public string OperatorName
        {
            get { return _OperatorName; }
            set
            {
                if (!OnPropertyChanged(CNOperatorName, _OperatorName, value))
                    return;
                _OperatorName = value;
                SetFieldChanged(CNOperatorName);
            }
        }
        /// <summary>
        /// 病案质量代码 1甲 2乙 3丙
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("QcLevelNo", 97, false)]
        public string QcLevelNo
        {
            get { return _QcLevelNo; }
            set
            {
                // The grade code is text, so values beyond those listed in the summary are stored
                // unchanged, and QcLevelName is not filled in from it.
                if (!OnPropertyChanged(CNQcLevelNo, _QcLevelNo, value))
                    return;
                _QcLevelNo = value;
                SetFieldChanged(CNQcLevelNo);
            }
        }
        /// <summary>
        /// 病案质量
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("QcLevelName", 98, false)]
        public string QcLevelName
        {
            get { return _QcLevelName; }
            set
            {
                if (!OnPropertyChanged(CNQcLevelName, _QcLevelName, value))
                    return;
                _QcLevelName = value;
                SetFieldChanged(CNQcLevelName);
            }
        }
        /// <summary>
        /// 病案质量（医师）ID
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("QcDocNo", 99, false)]
        public string QcDocNo
        {
            get { return _QcDocNo; }
            set
            {
                // The reviewing doctor's id is independent of the Doc1 to Doc6 slots.
                if (!OnPropertyChanged(CNQcDocNo, _QcDocNo, value))
                    return;
                _QcDocNo = value;
                SetFieldChanged(CNQcDocNo);
            }
        }
        /// <summary>
        /// 病案质量（医师）姓名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("QcDocName", 100, false)]
        public string QcDocName
        {
            get { return _QcDocName; }
            set
            {
                if (!OnPropertyChanged(CNQcDocName, _QcDocName, value))
                    return;
                _QcDocName = value;
                SetFieldChanged(CNQcDocName);
            }
        }
        /// <summary>
        /// 病案质量（护士）ID
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("QcNursNo", 101, false)]
        public string QcNursNo
        {
            get { return _QcNursNo; }
            set
            {
                // The reviewing nurse's id is independent of Nurs1No.
                if (!OnPropertyChanged(CNQcNursNo, _QcNursNo, value))
                    return;
                _QcNursNo = value;
                SetFieldChanged(CNQcNursNo);
            }
        }
        /// <summary>
        /// 病案质量（护士）姓名
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("QcNursName", 102, false)]
        public string QcNursName
        {
            get { return _QcNursName; }
            set
            {
                if (!OnPropertyChanged(CNQcNursName, _QcNursName, value))
                    return;
                _QcNursName = value;
                SetFieldChanged(CNQcNursName);
            }
        }
        /// <summary>
        /// 病案质量日期
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("QcTime", 103, false)]
        public DateTime? QcTime
        {
            // Null until a review time is assigned.
            get { return _QcTime; }
            set
            {
                // Nothing ties QcTime to the other review columns; setting the grade does not
                // stamp this time.
                if (!OnPropertyChanged(CNQcTime, _QcTime, value))
                    return;
                _QcTime = value;
                SetFieldChanged(CNQcTime);
            }
        }
        /// <summary>
        /// 离院时病人情况代码 1.治愈 2.好转 3.未愈 4.死亡
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OutCond", 104, false)]
        public string OutCond
        {
            get { return _OutCond; }
            set
            {
                // The setter does not restrict the code to the listed outcomes, and setting it
                // does not update OutCondName.
                if (!OnPropertyChanged(CNOutCond, _OutCond, value))
                    return;
                _OutCond = value;
                SetFieldChanged(CNOutCond);
            }
        }
        /// <summary>
        /// 离院时病人情况名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OutCondName", 105, false)]
        public string OutCondName
        {
            get { return _OutCondName; }
            set
            {
                if (!OnPropertyChanged(CNOutCondName, _OutCondName, value))
                    return;
                _OutCondName = value;
                SetFieldChanged(CNOutCondName);
            }
        }
        /// <summary>
        /// 离院方式代码  1.医嘱离院 2.医嘱转院 3.医嘱转社区卫生服务机构/乡镇卫生院
        /// 4.非医嘱离院 5.死亡 9.其他
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OutMode", 106, false)]
        public string OutMode
        {
            get { return _OutMode; }
            set
            {
                // OutMode is not cross-checked with OutTransferOrg1 or OutTransferOrg2. Choosing a
                // transfer code leaves the organisation columns as they were, and choosing another
                // code does not clear them.
                if (!OnPropertyChanged(CNOutMode, _OutMode, value))
                    return;
                _OutMode = value;
                SetFieldChanged(CNOutMode);
            }
        }
        /// <summary>
        /// 离院方式名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OutModeName", 107, false)]
        public string OutModeName
        {
            get { return _OutModeName; }
            set
            {
                if (!OnPropertyChanged(CNOutModeName, _OutModeName, value))
                    return;
                _OutModeName = value;
                SetFieldChanged(CNOutModeName);
            }
        }
        /// <summary>
        /// 医嘱转社区卫生服务机构/乡镇卫生院名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OutTransferOrg1", 108, false)]
        public string OutTransferOrg1
        {
            get { return _OutTransferOrg1; }
            set
            {
                // Filled independently of OutMode; the class never clears it when the discharge
                // method changes.
                if (!OnPropertyChanged(CNOutTransferOrg1, _OutTransferOrg1, value))
                    return;
                _OutTransferOrg1 = value;
                SetFieldChanged(CNOutTransferOrg1);
            }
        }
        /// <summary>
        /// 医嘱转院，拟接收医疗保健机构名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("OutTransferOrg2", 109, false)]
        public string OutTransferOrg2
        {
            get { return _OutTransferOrg2; }
            set
            {
                // Also independent of OutMode, so both organisation columns can hold text at once.
                if (!OnPropertyChanged(CNOutTransferOrg2, _OutTransferOrg2, value))
                    return;
                _OutTransferOrg2 = value;
                SetFieldChanged(CNOutTransferOrg2);
            }
        }
        /// <summary>
        /// 住院31天再住院计划代码
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("In31Day", 110, false)]
        public string In31Day
        {
            get { return _In31Day; }
            set
            {
                // The readmission-plan code and name are set separately, like the other pairs.
                if (!OnPropertyChanged(CNIn31Day, _In31Day, value))
                    return;
                _In31Day = value;
                SetFieldChanged(CNIn31Day);
            }
        }
        /// <summary>
        /// 住院31天再住院计划名称
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("In31DayName", 111, false)]
        public string In31DayName
        {
            get { return _In31DayName; }
            set
            {
                if (!OnPropertyChanged(CNIn31DayName, _In31DayName, value))
                    return;
                _In31DayName = value;
                SetFieldChanged(CNIn31DayName);
            }
        }
        /// <summary>
        /// 住院31天再住院目的
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("In31DayTarget", 112, false)]
        public string In31DayTarget
        {
            get { return _In31DayTarget; }
            set
            {
                // Free text, not checked against In31Day; a purpose can be stored even when the
                // plan code is empty.
                if (!OnPropertyChanged(CNIn31DayTarget, _In31DayTarget, value))
                    return;
                _In31DayTarget = value;
                SetFieldChanged(CNIn31DayTarget);
            }
        }
        /// <summary>
        /// 昏迷时间First 天，从住院到诊断为某病期间昏迷时间，
        /// 按天计算，若无昏迷则填0；昏迷小于1天按1天记
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ComaTime1D", 113, false)]
        public string ComaTime1D
        {
            get { return _ComaTime1D; }
            set
            {
                // The setter accepts any string, and the three parts are not normalised. For
                // example, 1 day, 30 hours and 90 minutes are stored exactly as those three
                // strings, with no carry into the larger units.
                if (!OnPropertyChanged(CNComaTime1D, _ComaTime1D, value))
                    return;
                _ComaTime1D = value;
                SetFieldChanged(CNComaTime1D);
            }
        }
        /// <summary>
        /// 昏迷时间First 小时 按小时计算
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ComaTime1H", 114, false)]
        public string ComaTime1H
        {
            get { return _ComaTime1H; }
            set
            {
                if (!OnPropertyChanged(CNComaTime1H, _ComaTime1H, value))
                    return;
                _ComaTime1H = value;
                SetFieldChanged(CNComaTime1H);
            }
        }
        /// <summary>
        /// 昏迷时间First 分钟 按分钟计算
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ComaTime1m", 115, false)]
        public string ComaTime1m
        {
            get { return _ComaTime1m; }
            set
            {
                // The minutes column of the first period, stored as text like its day and hour
                // columns.
                if (!OnPropertyChanged(CNComaTime1m, _ComaTime1m, value))
                    return;
                _ComaTime1m = value;
                SetFieldChanged(CNComaTime1m);
            }
        }
        /// <summary>
        /// 昏迷时间Second 天
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ComaTime2D", 116, false)]
        public string ComaTime2D
        {
            get { return _ComaTime2D; }
            set
            {
                // The second period has the same day, hour and minute split, kept separate from
                // the first period's columns.
                if (!OnPropertyChanged(CNComaTime2D, _ComaTime2D, value))
                    return;
                _ComaTime2D = value;
                SetFieldChanged(CNComaTime2D);
            }
        }
        /// <summary>
        /// 昏迷时间Second 小时
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ComaTime2H", 117, false)]
        public string ComaTime2H
        {
            get { return _ComaTime2H; }
            set
            {
                if (!OnPropertyChanged(CNComaTime2H, _ComaTime2H, value))
                    return;
                _ComaTime2H = value;
                SetFieldChanged(CNComaTime2H);
            }
        }
        /// <summary>
        /// 昏迷时间Second 分钟
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("ComaTime2m", 118, false)]
        public string ComaTime2m
        {
            get { return _ComaTime2m; }
            set
            {
                // The minutes column of the second period; the lower-case m in the name is shared
                // with the first period's minutes column.
                if (!OnPropertyChanged(CNComaTime2m, _ComaTime2m, value))
                    return;
                _ComaTime2m = value;
                SetFieldChanged(CNComaTime2m);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("Remark", 119, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                // Free-text remark, stored without length or content checks.
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                    return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("AddTime", 120, true)]
        public DateTime AddTime
        {
            // Returns DateTime.MinValue if the creation time was never assigned.
            get { return _AddTime; }
            set
            {
                // Nothing sets AddTime automatically; the caller that creates the record supplies
                // it, and it passes the true flag in its attribute.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                    return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        /// <summary>
        /// 添加人id
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("AddUserId", 121, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                // The creator id is stored as given, with no link to LastUserId.
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
                    return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        /// <summary>
        /// 添加计算机
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("AddHost", 122, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                // Creation machine text, set only by explicit assignment.
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                    return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        /// <summary>
        /// 上次修改时间
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("LastTime", 123, false)]
        public DateTime? LastTime
        {
            // Returns null while no modification time has been assigned.
            get { return _LastTime; }
            set
            {
                // Changing other properties does not update LastTime; a caller recording an edit
                // assigns it along with LastHost and LastUserId.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value))
                    return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        /// <summary>
        /// 上次修改计算机
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("LastHost", 124, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                // The last-edit machine text is independent of AddHost.
                if (!OnPropertyChanged(CNLastHost, _LastHost, value))
                    return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        /// <summary>
        /// 上次修改人id
        /// </summary>
        [EvtaVia.ORM.Entitys.EntityAttribute("LastUserId", 125, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // This setter is the last property in the class. Like each of the others it
                // reports its column through SetFieldChanged only after OnPropertyChanged has
                // accepted the value and the field has been assigned.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
                    return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
    }

}

/*
 * Holds the values of one Emr_Record entity in 38 properties with private backing fields, each
 * tagged with an EntityAttribute giving a name and an index from 0 to 37, and Id alone marked as
 * the primary key. Setting a property passes its CN constant, the old value and the new value to
 * OnPropertyChanged; only a true result lets the setter store the value and then call
 * SetFieldChanged under the same name. The constants at the end hold those names. No stored value
 * is derived from another; AgeCaption alone is computed, joining Age and AgeUnit each time it is
 * read.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// His.DBModel.Emr_Record 病历记录
    /// </summary>
    public class Emr_Record : EntityBase
    {
        /// <summary>
        /// AgeCaption is marked IsNotField and has no setter and no CN constant, so it is never
        /// passed to OnPropertyChanged or SetFieldChanged and is rebuilt on every read. The format
        /// puts Age and then AgeUnit with nothing between them: Age 3 with AgeUnit "M" gives "3M",
        /// a null AgeUnit gives just "3", and a fresh instance, with Age 0 and AgeUnit null, gives
        /// "0".
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string AgeCaption => string.Format("{0}{1}", Age, AgeUnit);

        #region 模型定义

        /// <summary>
        /// Like every backing field in this class, _Id is assigned only in its own setter after the
        /// change check; assigning it elsewhere would skip the check and leave no change mark.
        /// </summary>
        private string _Id;
        /// <summary>
        /// Id is the only property tagged IsPrimaryKey and holds index 0; the indexes on the mapped
        /// properties then run from 0 to 37 without gaps, in declaration order.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // The check is given the stored value before it is overwritten, so it can compare
                // old with new; a false result returns at once, keeping _Id and its change mark as
                // they were.
                if (!OnPropertyChanged(CNId, _Id, value))
                    return;
                // Storing first and marking second means the field already holds the new value
                // when SetFieldChanged is called with CNId.
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        private string _HosId;
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value))
                    return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        /// <summary>
        /// TplId and TplName are separate fields with separate change marks; setting TplId does not
        /// refresh TplName, so a caller that switches template sets both.
        /// </summary>
        private string _TplId;
        [EntityAttribute("TplId", 2, true)]
        public string TplId
        {
            get { return _TplId; }
            set
            {
                if (!OnPropertyChanged(CNTplId, _TplId, value))
                    return;
                _TplId = value;
                SetFieldChanged(CNTplId);
            }
        }

        private string _TplName;
        [EntityAttribute("TplName", 3, false)]
        public string TplName
        {
            get { return _TplName; }
            set
            {
                if (!OnPropertyChanged(CNTplName, _TplName, value))
                    return;
                _TplName = value;
                SetFieldChanged(CNTplName);
            }
        }

        /// <summary>
        /// TplType, RegType and EmpType are ints with no range check in their setters; each reads 0
        /// until it is set, and this class attaches no meaning to any particular value.
        /// </summary>
        private int _TplType;
        [EntityAttribute("TplType", 4, true)]
        public int TplType
        {
            get { return _TplType; }
            set
            {
                if (!OnPropertyChanged(CNTplType, _TplType, value))
                    return;
                _TplType = value;
                SetFieldChanged(CNTplType);
            }
        }

        /// <summary>
        /// RecordTime, RegTime, Birthday and AddTime are non-nullable DateTime values, so each
        /// reads DateTime.MinValue until assigned; LastTime is the only nullable date in this
        /// class.
        /// </summary>
        private DateTime _RecordTime;
        [EntityAttribute("RecordTime", 5, true)]
        public DateTime RecordTime
        {
            get { return _RecordTime; }
            set
            {
                if (!OnPropertyChanged(CNRecordTime, _RecordTime, value))
                    return;
                _RecordTime = value;
                SetFieldChanged(CNRecordTime);
            }
        }

        private string _RecordName;
        [EntityAttribute("RecordName", 6, false)]
        public string RecordName
        {
            get { return _RecordName; }
            set
            {
                if (!OnPropertyChanged(CNRecordName, _RecordName, value))
                    return;
                _RecordName = value;
                SetFieldChanged(CNRecordName);
            }
        }

        /// <summary>
        /// RecordIndex is stored as given; the class neither computes it nor renumbers other
        /// records, so two instances may hold the same index.
        /// </summary>
        private int _RecordIndex;
        [EntityAttribute("RecordIndex", 7, true)]
        public int RecordIndex
        {
            get { return _RecordIndex; }
            set
            {
                if (!OnPropertyChanged(CNRecordIndex, _RecordIndex, value))
                    return;
                _RecordIndex = value;
                SetFieldChanged(CNRecordIndex);
            }
        }

        /// <summary>
        /// PatInfoId, RegId and the other id strings are stored as given, with no format or null
        /// check in their setters.
        /// </summary>
        private string _PatInfoId;
        [EntityAttribute("PatInfoId", 8, true)]
        public string PatInfoId
        {
            get { return _PatInfoId; }
            set
            {
                if (!OnPropertyChanged(CNPatInfoId, _PatInfoId, value))
                    return;
                _PatInfoId = value;
                SetFieldChanged(CNPatInfoId);
            }
        }

        private int _RegType;
        [EntityAttribute("RegType", 9, true)]
        public int RegType
        {
            get { return _RegType; }
            set
            {
                if (!OnPropertyChanged(CNRegType, _RegType, value))
                    return;
                _RegType = value;
                SetFieldChanged(CNRegType);
            }
        }

        private string _RegId;
        [EntityAttribute("RegId", 10, true)]
        public string RegId
        {
            get { return _RegId; }
            set
            {
                if (!OnPropertyChanged(CNRegId, _RegId, value))
                    return;
                _RegId = value;
                SetFieldChanged(CNRegId);
            }
        }

        private DateTime _RegTime;
        [EntityAttribute("RegTime", 11, true)]
        public DateTime RegTime
        {
            get { return _RegTime; }
            set
            {
                if (!OnPropertyChanged(CNRegTime, _RegTime, value))
                    return;
                _RegTime = value;
                SetFieldChanged(CNRegTime);
            }
        }

        /// <summary>
        /// MRNo and RegNo are free strings set independently of each other and of RegId; the class
        /// does not derive any of them.
        /// </summary>
        private string _MRNo;
        [EntityAttribute("MRNo", 12, false)]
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

        private string _RegNo;
        [EntityAttribute("RegNo", 13, false)]
        public string RegNo
        {
            get { return _RegNo; }
            set
            {
                if (!OnPropertyChanged(CNRegNo, _RegNo, value))
                    return;
                _RegNo = value;
                SetFieldChanged(CNRegNo);
            }
        }

        private string _PatName;
        [EntityAttribute("PatName", 14, true)]
        public string PatName
        {
            get { return _PatName; }
            set
            {
                if (!OnPropertyChanged(CNPatName, _PatName, value))
                    return;
                _PatName = value;
                SetFieldChanged(CNPatName);
            }
        }

        /// <summary>
        /// Sex and SexCode are separate strings with separate change marks; setting SexCode leaves
        /// Sex untouched, and the reverse.
        /// </summary>
        private string _Sex;
        [EntityAttribute("Sex", 15, false)]
        public string Sex
        {
            get { return _Sex; }
            set
            {
                if (!OnPropertyChanged(CNSex, _Sex, value))
                    return;
                _Sex = value;
                SetFieldChanged(CNSex);
            }
        }

        private string _SexCode;
        [EntityAttribute("SexCode", 16, false)]
        public string SexCode
        {
            get { return _SexCode; }
            set
            {
                if (!OnPropertyChanged(CNSexCode, _SexCode, value))
                    return;
                _SexCode = value;
                SetFieldChanged(CNSexCode);
            }
        }

        /// <summary>
        /// Birthday and Age are both stored; Age is not computed from Birthday here, so the two can
        /// disagree, and AgeCaption prints Age, not anything taken from Birthday.
        /// </summary>
        private DateTime _Birthday;
        [EntityAttribute("Birthday", 17, true)]
        public DateTime Birthday
        {
            get { return _Birthday; }
            set
            {
                if (!OnPropertyChanged(CNBirthday, _Birthday, value))
                    return;
                _Birthday = value;
                SetFieldChanged(CNBirthday);
            }
        }

        private string _IDNo;
        [EntityAttribute("IDNo", 18, false)]
        public string IDNo
        {
            get { return _IDNo; }
            set
            {
                if (!OnPropertyChanged(CNIDNo, _IDNo, value))
                    return;
                _IDNo = value;
                SetFieldChanged(CNIDNo);
            }
        }

        private string _IDType;
        [EntityAttribute("IDType", 19, false)]
        public string IDType
        {
            get { return _IDType; }
            set
            {
                if (!OnPropertyChanged(CNIDType, _IDType, value))
                    return;
                _IDType = value;
                SetFieldChanged(CNIDType);
            }
        }

        /// <summary>
        /// Age has no lower or upper bound check in its setter; whatever int it holds, including 0
        /// or a negative number, is what AgeCaption prints.
        /// </summary>
        private int _Age;
        [EntityAttribute("Age", 20, true)]
        public int Age
        {
            get { return _Age; }
            set
            {
                if (!OnPropertyChanged(CNAge, _Age, value))
                    return;
                _Age = value;
                SetFieldChanged(CNAge);
            }
        }

        /// <summary>
        /// AgeUnit supplies the text after the number in AgeCaption, so a successful set here
        /// changes the next AgeCaption read, though the change is recorded only under CNAgeUnit.
        /// </summary>
        private string _AgeUnit;
        [EntityAttribute("AgeUnit", 21, true)]
        public string AgeUnit
        {
            get { return _AgeUnit; }
            set
            {
                if (!OnPropertyChanged(CNAgeUnit, _AgeUnit, value))
                    return;
                _AgeUnit = value;
                SetFieldChanged(CNAgeUnit);
            }
        }

        /// <summary>
        /// DeptId and DeptName are set independently; changing the id does not update the name.
        /// </summary>
        private string _DeptId;
        [EntityAttribute("DeptId", 22, false)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value))
                    return;
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }

        private string _DeptName;
        [EntityAttribute("DeptName", 23, false)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value))
                    return;
                _DeptName = value;
                SetFieldChanged(CNDeptName);
            }
        }

        /// <summary>
        /// IsSignName and IsSave are independent flags; this class does not tie one to the other
        /// and its setters do not refuse changes when either is true.
        /// </summary>
        private bool _IsSignName;
        [EntityAttribute("IsSignName", 24, true)]
        public bool IsSignName
        {
            get { return _IsSignName; }
            set
            {
                if (!OnPropertyChanged(CNIsSignName, _IsSignName, value))
                    return;
                _IsSignName = value;
                SetFieldChanged(CNIsSignName);
            }
        }

        private bool _IsSave;
        [EntityAttribute("IsSave", 25, true)]
        public bool IsSave
        {
            get { return _IsSave; }
            set
            {
                if (!OnPropertyChanged(CNIsSave, _IsSave, value))
                    return;
                _IsSave = value;
                SetFieldChanged(CNIsSave);
            }
        }

        private string _DocName;
        [EntityAttribute("DocName", 26, false)]
        public string DocName
        {
            get { return _DocName; }
            set
            {
                if (!OnPropertyChanged(CNDocName, _DocName, value))
                    return;
                _DocName = value;
                SetFieldChanged(CNDocName);
            }
        }

        /// <summary>
        /// EmpType is an int and EmpTypeName a string, each with its own change mark; nothing in
        /// this class maps one to the other.
        /// </summary>
        private int _EmpType;
        [EntityAttribute("EmpType", 27, true)]
        public int EmpType
        {
            get { return _EmpType; }
            set
            {
                if (!OnPropertyChanged(CNEmpType, _EmpType, value))
                    return;
                _EmpType = value;
                SetFieldChanged(CNEmpType);
            }
        }

        private string _EmpTypeName;
        [EntityAttribute("EmpTypeName", 28, true)]
        public string EmpTypeName
        {
            get { return _EmpTypeName; }
            set
            {
                if (!OnPropertyChanged(CNEmpTypeName, _EmpTypeName, value))
                    return;
                _EmpTypeName = value;
                SetFieldChanged(CNEmpTypeName);
            }
        }

        /// <summary>
        /// SortNo is a string, so any ordering that compares its values as text puts "10" before
        /// "9".
        /// </summary>
        private string _SortNo;
        [EntityAttribute("SortNo", 29, false)]
        public string SortNo
        {
            get { return _SortNo; }
            set
            {
                if (!OnPropertyChanged(CNSortNo, _SortNo, value))
                    return;
                _SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }

        /// <summary>
        /// IsValid is a stored flag like the others: a new instance reads false, and nothing in
        /// this class sets or reads it.
        /// </summary>
        private bool _IsValid;
        [EntityAttribute("IsValid", 30, true)]
        public bool IsValid
        {
            get { return _IsValid; }
            set
            {
                if (!OnPropertyChanged(CNIsValid, _IsValid, value))
                    return;
                _IsValid = value;
                SetFieldChanged(CNIsValid);
            }
        }

        private string _Remark;
        [EntityAttribute("Remark", 31, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                    return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        /// <summary>
        /// AddTime, AddUserId and AddHost are stored as given; this class does not fill them from
        /// the clock, the user or the host.
        /// </summary>
        private DateTime _AddTime;
        [EntityAttribute("AddTime", 32, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                    return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        private string _AddUserId;
        [EntityAttribute("AddUserId", 33, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
                    return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        private string _AddHost;
        [EntityAttribute("AddHost", 34, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                    return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        /// <summary>
        /// LastTime is nullable, so null can be stored and compared in the change check; the class
        /// does not copy AddTime into it.
        /// </summary>
        private Nullable<DateTime> _LastTime;
        [EntityAttribute("LastTime", 35, false)]
        public Nullable<DateTime> LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value))
                    return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        private string _LastHost;
        [EntityAttribute("LastHost", 36, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value))
                    return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>
        /// LastUserId is the last mapped property, at index 37; the constant list below has one
        /// name for each of the 38 mapped properties and none for AgeCaption.
        /// </summary>
        private string _LastUserId;
        [EntityAttribute("LastUserId", 37, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
                    return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion

        #region 可用于查询的属性名称常量

        /// <summary>
        /// Id(string)[主键] 
        /// </summary>
        public const string CNId = "Id";

        /// <summary>
        /// HosId(string) 
        /// </summary>
        public const string CNHosId = "HosId";

        /// <summary>
        /// TplId(string) 
        /// </summary>
        public const string CNTplId = "TplId";

        /// <summary>
        /// TplName(string) 
        /// </summary>
        public const string CNTplName = "TplName";

        /// <summary>
        /// TplType(int) 
        /// </summary>
        public const string CNTplType = "TplType";

        /// <summary>
        /// RecordTime(DateTime) 
        /// </summary>
        public const string CNRecordTime = "RecordTime";

        /// <summary>
        /// RecordName(string) 
        /// </summary>
        public const string CNRecordName = "RecordName";

        /// <summary>
        /// RecordIndex(int) 
        /// </summary>
        public const string CNRecordIndex = "RecordIndex";

        /// <summary>
        /// PatInfoId(string) 
        /// </summary>
        public const string CNPatInfoId = "PatInfoId";

        /// <summary>
        /// RegType(int) 
        /// </summary>
        public const string CNRegType = "RegType";

        /// <summary>
        /// RegId(string) 
        /// </summary>
        public const string CNRegId = "RegId";

        /// <summary>
        /// RegTime(DateTime) 
        /// </summary>
        public const string CNRegTime = "RegTime";

        /// <summary>
        /// MRNo(string) 
        /// </summary>
        public const string CNMRNo = "MRNo";

        /// <summary>
        /// RegNo(string) 
        /// </summary>
        public const string CNRegNo = "RegNo";

        /// <summary>
        /// PatName(string) 
        /// </summary>
        public const string CNPatName = "PatName";

        /// <summary>
        /// Sex(string) 
        /// </summary>
        public const string CNSex = "Sex";

        /// <summary>
        /// SexCode(string) 
        /// </summary>
        public const string CNSexCode = "SexCode";

        /// <summary>
        /// Birthday(DateTime) 
        /// </summary>
        public const string CNBirthday = "Birthday";

        /// <summary>
        /// IDNo(string) 
        /// </summary>
        public const string CNIDNo = "IDNo";

        /// <summary>
        /// IDType(string) 
        /// </summary>
        public const string CNIDType = "IDType";

        /// <summary>
        /// Age(int) 
        /// </summary>
        public const string CNAge = "Age";

        /// <summary>
        /// AgeUnit(string) 
        /// </summary>
        public const string CNAgeUnit = "AgeUnit";

        /// <summary>
        /// DeptId(string) 
        /// </summary>
        public const string CNDeptId = "DeptId";

        /// <summary>
        /// DeptName(string) 
        /// </summary>
        public const string CNDeptName = "DeptName";

        /// <summary>
        /// IsSignName(bool) 
        /// </summary>
        public const string CNIsSignName = "IsSignName";

        /// <summary>
        /// IsSave(bool) 
        /// </summary>
        public const string CNIsSave = "IsSave";

        /// <summary>
        /// DocName(string) 
        /// </summary>
        public const string CNDocName = "DocName";

        /// <summary>
        /// EmpType(int) 
        /// </summary>
        public const string CNEmpType = "EmpType";

        /// <summary>
        /// EmpTypeName(string) 
        /// </summary>
        public const string CNEmpTypeName = "EmpTypeName";

        /// <summary>
        /// SortNo(string) 
        /// </summary>
        public const string CNSortNo = "SortNo";

        /// <summary>
        /// IsValid(bool) 
        /// </summary>
        public const string CNIsValid = "IsValid";

        /// <summary>
        /// Remark(string) 
        /// </summary>
        public const string CNRemark = "Remark";

        /// <summary>
        /// AddTime(DateTime) 
        /// </summary>
        public const string CNAddTime = "AddTime";

        /// <summary>
        /// AddUserId(string) 
        /// </summary>
        public const string CNAddUserId = "AddUserId";

        /// <summary>
        /// AddHost(string) 
        /// </summary>
        public const string CNAddHost = "AddHost";

        /// <summary>
        /// LastTime(DateTime?) 
        /// </summary>
        public const string CNLastTime = "LastTime";

        /// <summary>
        /// LastHost(string) 
        /// </summary>
        public const string CNLastHost = "LastHost";

        /// <summary>
        /// LastUserId(string) 
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        #endregion
    }
}

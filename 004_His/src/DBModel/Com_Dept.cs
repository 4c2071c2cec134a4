/*
 * Maps one department row for an ORM built on EntityBase. Each public property is tied to a column
 * by an EntityAttribute that gives the column name and an ordinal from 0 to 26, and keeps its
 * value in a private backing field. Every setter first calls the inherited OnPropertyChanged with
 * the column-name constant, the old value and the new one. Only when that call returns true is the
 * field overwritten and SetFieldChanged called with the same constant, which lets the base class
 * record which columns were modified. Field initializers bypass the setters, so default values are
 * never recorded as changes.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 科室表
    /// </summary>
    public class Com_Dept : EntityBase
    {
        #region Model

        /// <summary>
        /// 科室编码
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Id is the primary key, as IsPrimaryKey in its attribute marks it; _Id has no
            // initializer, so a fresh instance returns null here until Id is assigned.
            get { return _Id; }
            // If OnPropertyChanged returns false, the assignment is dropped: _Id keeps its old
            // value and CNId is not marked, so a caller cannot assume the new key took effect.
            set { if (OnPropertyChanged(CNId, _Id, value)) { _Id = value; SetFieldChanged(CNId); } }
        }

        /// <summary>
        /// 医院编码
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            // Assigning the value the field already holds still goes through OnPropertyChanged;
            // that method, not this setter, decides whether the assignment counts as a change.
            set { if (OnPropertyChanged(CNHosId, _HosId, value)) { _HosId = value; SetFieldChanged(CNHosId); } }
        }

        /// <summary>
        /// 父科室编码
        /// </summary>
        [EntityAttribute("PId", 2, false)]
        public string PId
        {
            get { return _PId; }
            // PId holds the parent department code as a plain string; nothing here checks that it
            // names an existing department or differs from Id.
            set { if (OnPropertyChanged(CNPId, _PId, value)) { _PId = value; SetFieldChanged(CNPId); } }
        }

        /// <summary>
        /// 科室标识
        /// </summary>
        [EntityAttribute("DeptNo", 3, true)]
        public string DeptNo
        {
            get { return _DeptNo; }
            // DeptNo is a separate column from the key Id; changing it marks only CNDeptNo, never
            // CNId.
            set { if (OnPropertyChanged(CNDeptNo, _DeptNo, value)) { _DeptNo = value; SetFieldChanged(CNDeptNo); } }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        [EntityAttribute("DeptName", 4, true)]
        public string DeptName
        {
            get { return _DeptName; }
            // Example: setting DeptName to "内科" calls OnPropertyChanged(CNDeptName, old, "内科"); if
            // that returns true, _DeptName becomes "内科" and "DeptName" is marked, otherwise both
            // stay as they were.
            set { if (OnPropertyChanged(CNDeptName, _DeptName, value)) { _DeptName = value; SetFieldChanged(CNDeptName); } }
        }

        /// <summary>
        /// 拼音码
        /// </summary>
        [EntityAttribute("EasyCode", 5, false)]
        public string EasyCode
        {
            get { return _EasyCode; }
            // EasyCode and MICode are stored exactly as given; no code here derives them from
            // DeptName, so renaming a department leaves both unchanged until they are set
            // separately.
            set { if (OnPropertyChanged(CNEasyCode, _EasyCode, value)) { _EasyCode = value; SetFieldChanged(CNEasyCode); } }
        }

        /// <summary>
        /// 五笔码
        /// </summary>
        [EntityAttribute("MICode", 6, false)]
        public string MICode
        {
            get { return _MICode; }
            set { if (OnPropertyChanged(CNMICode, _MICode, value)) { _MICode = value; SetFieldChanged(CNMICode); } }
        }

        /// <summary>
        /// 科室类型：1住院 2门诊 3高部优先 4检查类型 5药房药剂
        /// </summary>
        [EntityAttribute("DeptType", 7, true)]
        public int DeptType
        {
            get { return _DeptType; }
            // DeptType is stored as a raw int; the setter accepts any value, including values
            // outside the 1 to 5 codes listed in the summary.
            set { if (OnPropertyChanged(CNDeptType, _DeptType, value)) { _DeptType = value; SetFieldChanged(CNDeptType); } }
        }

        /// <summary>
        /// 科室类型名称
        /// </summary>
        [EntityAttribute("DeptTypeName", 8, false)]
        public string DeptTypeName
        {
            get { return _DeptTypeName; }
            // DeptTypeName is not derived from DeptType; changing the type code leaves this name
            // as it was until a caller sets it too.
            set { if (OnPropertyChanged(CNDeptTypeName, _DeptTypeName, value)) { _DeptTypeName = value; SetFieldChanged(CNDeptTypeName); } }
        }

        /// <summary>
        /// 是否挂号科室
        /// </summary>
        [EntityAttribute("IsRegDept", 9, true)]
        public bool IsRegDept
        {
            get { return _IsRegDept; }
            // The flags from IsRegDept through IsIpt are independent columns; setting one never
            // changes another, so a department may carry several of these roles at once, or none.
            set { if (OnPropertyChanged(CNIsRegDept, _IsRegDept, value)) { _IsRegDept = value; SetFieldChanged(CNIsRegDept); } }
        }

        /// <summary>
        /// 是否分诊科室
        /// </summary>
        [EntityAttribute("IsTatDept", 10, true)]
        public bool IsTatDept
        {
            get { return _IsTatDept; }
            set { if (OnPropertyChanged(CNIsTatDept, _IsTatDept, value)) { _IsTatDept = value; SetFieldChanged(CNIsTatDept); } }
        }

        /// <summary>
        /// 是否执行科室
        /// </summary>
        [EntityAttribute("IsExecDept", 11, true)]
        public bool IsExecDept
        {
            get { return _IsExecDept; }
            set { if (OnPropertyChanged(CNIsExecDept, _IsExecDept, value)) { _IsExecDept = value; SetFieldChanged(CNIsExecDept); } }
        }

        /// <summary>
        /// 是否检验科室
        /// </summary>
        [EntityAttribute("IsTestDept", 12, true)]
        public bool IsTestDept
        {
            get { return _IsTestDept; }
            set { if (OnPropertyChanged(CNIsTestDept, _IsTestDept, value)) { _IsTestDept = value; SetFieldChanged(CNIsTestDept); } }
        }

        /// <summary>
        /// 是否检查科室
        /// </summary>
        [EntityAttribute("IsCheckDept", 13, true)]
        public bool IsCheckDept
        {
            get { return _IsCheckDept; }
            set { if (OnPropertyChanged(CNIsCheckDept, _IsCheckDept, value)) { _IsCheckDept = value; SetFieldChanged(CNIsCheckDept); } }
        }

        /// <summary>
        /// 是否治疗科室
        /// </summary>
        [EntityAttribute("IsCureDept", 14, true)]
        public bool IsCureDept
        {
            get { return _IsCureDept; }
            set { if (OnPropertyChanged(CNIsCureDept, _IsCureDept, value)) { _IsCureDept = value; SetFieldChanged(CNIsCureDept); } }
        }

        /// <summary>
        /// 是否门诊开立科室
        /// </summary>
        [EntityAttribute("IsOpt", 15, true)]
        public bool IsOpt
        {
            get { return _IsOpt; }
            set { if (OnPropertyChanged(CNIsOpt, _IsOpt, value)) { _IsOpt = value; SetFieldChanged(CNIsOpt); } }
        }

        /// <summary>
        /// 是否住院开立科室
        /// </summary>
        [EntityAttribute("IsIpt", 16, true)]
        public bool IsIpt
        {
            get { return _IsIpt; }
            set { if (OnPropertyChanged(CNIsIpt, _IsIpt, value)) { _IsIpt = value; SetFieldChanged(CNIsIpt); } }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute("Remark", 17, false)]
        public string Remark
        {
            get { return _Remark; }
            set { if (OnPropertyChanged(CNRemark, _Remark, value)) { _Remark = value; SetFieldChanged(CNRemark); } }
        }

        /// <summary>
        /// 是否有效
        /// </summary>
        [EntityAttribute("IsValid", 18, true)]
        public bool IsValid
        {
            get { return _IsValid; }
            // A new entity reads false here and the column is not marked until IsValid is assigned
            // through this setter.
            set { if (OnPropertyChanged(CNIsValid, _IsValid, value)) { _IsValid = value; SetFieldChanged(CNIsValid); } }
        }

        /// <summary>
        /// 是否公共科室
        /// </summary>
        [EntityAttribute("IsPublic", 19, true)]
        public bool IsPublic
        {
            get { return _IsPublic; }
            set { if (OnPropertyChanged(CNIsPublic, _IsPublic, value)) { _IsPublic = value; SetFieldChanged(CNIsPublic); } }
        }

        /// <summary>
        /// 来源编码
        /// </summary>
        [EntityAttribute("SrcId", 20, false)]
        public string SrcId
        {
            get { return _SrcId; }
            set { if (OnPropertyChanged(CNSrcId, _SrcId, value)) { _SrcId = value; SetFieldChanged(CNSrcId); } }
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        [EntityAttribute("AddTime", 21, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            // AddTime is a non-nullable DateTime, so an entity that never had it set carries
            // DateTime.MinValue rather than null.
            set { if (OnPropertyChanged(CNAddTime, _AddTime, value)) { _AddTime = value; SetFieldChanged(CNAddTime); } }
        }

        /// <summary>
        /// 添加人
        /// </summary>
        [EntityAttribute("AddUserId", 22, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            // AddUserId, AddHost and AddTime are only stored here; nothing in this class fills
            // them when an entity is created.
            set { if (OnPropertyChanged(CNAddUserId, _AddUserId, value)) { _AddUserId = value; SetFieldChanged(CNAddUserId); } }
        }

        /// <summary>
        /// 添加终端
        /// </summary>
        [EntityAttribute("AddHost", 23, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set { if (OnPropertyChanged(CNAddHost, _AddHost, value)) { _AddHost = value; SetFieldChanged(CNAddHost); } }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        [EntityAttribute("LastTime", 24, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            // LastTime is nullable, unlike AddTime, so it stays null until a caller assigns it.
            set { if (OnPropertyChanged(CNLastTime, _LastTime, value)) { _LastTime = value; SetFieldChanged(CNLastTime); } }
        }

        /// <summary>
        /// 修改终端
        /// </summary>
        [EntityAttribute("LastHost", 25, false)]
        public string LastHost
        {
            get { return _LastHost; }
            // LastTime, LastHost and LastUserId are set only by callers; a setter on another
            // column does not touch them.
            set { if (OnPropertyChanged(CNLastHost, _LastHost, value)) { _LastHost = value; SetFieldChanged(CNLastHost); } }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        [EntityAttribute("LastUserId", 26, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set { if (OnPropertyChanged(CNLastUserId, _LastUserId, value)) { _LastUserId = value; SetFieldChanged(CNLastUserId); } }
        }
        #endregion
        #region Private Members

        /// <summary>
        /// Assigning these fields directly inside the class would skip both OnPropertyChanged and
        /// SetFieldChanged, so that change would go unrecorded.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _PId;
        private string _DeptNo;
        private string _DeptName;
        private string _EasyCode;
        private string _MICode;
        /// <summary>
        /// _DeptType starts at 0, which is not one of the codes 1 to 5 listed on DeptType, so an
        /// unset entity cannot be mistaken for any listed type.
        /// </summary>
        private int _DeptType = 0;
        private string _DeptTypeName;
        private bool _IsRegDept = false;
        private bool _IsTatDept = false;
        private bool _IsExecDept = false;
        private bool _IsTestDept = false;
        private bool _IsCheckDept = false;
        private bool _IsCureDept = false;
        private bool _IsOpt = false;
        private bool _IsIpt = false;
        private string _Remark;
        /// <summary>
        /// _IsValid has no initializer but still starts false, the same value the explicit false
        /// initializers give the other flags.
        /// </summary>
        private bool _IsValid;
        private bool _IsPublic = false;
        private string _SrcId;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        #endregion
        #region Column Names
        /// <summary>
        /// Each constant equals the name in the matching EntityAttribute and is the key passed to
        /// OnPropertyChanged and SetFieldChanged; changing one without the other would make the
        /// tracked name differ from the mapped column name.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNPId = "PId";
        public const string CNDeptNo = "DeptNo";
        public const string CNDeptName = "DeptName";
        public const string CNEasyCode = "EasyCode";
        public const string CNMICode = "MICode";
        public const string CNDeptType = "DeptType";
        public const string CNDeptTypeName = "DeptTypeName";
        public const string CNIsRegDept = "IsRegDept";
        public const string CNIsTatDept = "IsTatDept";
        public const string CNIsExecDept = "IsExecDept";
        public const string CNIsTestDept = "IsTestDept";
        public const string CNIsCheckDept = "IsCheckDept";
        public const string CNIsCureDept = "IsCureDept";
        public const string CNIsOpt = "IsOpt";
        public const string CNIsIpt = "IsIpt";
        public const string CNRemark = "Remark";
        public const string CNIsValid = "IsValid";
        public const string CNIsPublic = "IsPublic";
        public const string CNSrcId = "SrcId";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";
        #endregion
    }
}

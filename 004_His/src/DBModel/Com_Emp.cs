/*
 * Maps one employee row the same way: each property's EntityAttribute gives a column name and an
 * ordinal from 0 to 33, and each setter overwrites its private field and calls SetFieldChanged
 * with the matching CN constant only when the inherited OnPropertyChanged returns true. Beyond the
 * mapped columns, the class has three properties marked IsNotField that skip that guarded setter
 * pattern: a signature byte array, a flag alongside it, and a selection state. Selection is not
 * stored on each object. It lives in one static ModelSelectedHelper keyed by Id, which the static
 * SetSelectedIds, ClearSelectedIds and GetSelectedIds methods drive for all employees at once.
 */
using System;
using EvtaVia.ORM.Entitys;
using His.Com;

namespace His.DBModel
{
    /// <summary>
    /// 员工表
    /// </summary>
    public class Com_Emp : EntityBase
    {
        #region Model
        /// <summary>
        /// 员工编码
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Id is also the key that IsSelected uses, so its current value decides which
            // selection entry this employee reads and writes.
            get { return _Id; }
            // Nothing in this setter updates the selection helper, so after Id changes IsSelected
            // reads the entry for the new Id, and the entry stored under the old Id stays as it
            // was.
            set { if (OnPropertyChanged(CNId, _Id, value)) { _Id = value; SetFieldChanged(CNId); } }
        }

        /// <summary>
        /// 医院编码
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set { if (OnPropertyChanged(CNHosId, _HosId, value)) { _HosId = value; SetFieldChanged(CNHosId); } }
        }

        /// <summary>
        /// 是否有登录权限
        /// </summary>
        [EntityAttribute("IsLogin", 2, true)]
        public bool IsLogin
        {
            get { return _IsLogin; }
            // IsLogin and LoginName are separate columns; setting IsLogin to true does not require
            // or fill LoginName here.
            set { if (OnPropertyChanged(CNIsLogin, _IsLogin, value)) { _IsLogin = value; SetFieldChanged(CNIsLogin); } }
        }

        /// <summary>
        /// 是否管理员
        /// </summary>
        [EntityAttribute("IsManager", 3, true)]
        public bool IsManager
        {
            get { return _IsManager; }
            set { if (OnPropertyChanged(CNIsManager, _IsManager, value)) { _IsManager = value; SetFieldChanged(CNIsManager); } }
        }

        /// <summary>
        /// 登录名
        /// </summary>
        [EntityAttribute("LoginName", 4, false)]
        public string LoginName
        {
            get { return _LoginName; }
            // LoginName is stored as given, and this class does not check it for uniqueness or
            // emptiness.
            set { if (OnPropertyChanged(CNLoginName, _LoginName, value)) { _LoginName = value; SetFieldChanged(CNLoginName); } }
        }

        /// <summary>
        /// 员工类型：1医生 2护士 3药师 4其他
        /// </summary>
        [EntityAttribute("EmpType", 5, true)]
        public int EmpType
        {
            get { return _EmpType; }
            // EmpType is a raw int; its initializer leaves a new entity at 0, outside the 1 to 4
            // codes in the summary, and the setter accepts any value.
            set { if (OnPropertyChanged(CNEmpType, _EmpType, value)) { _EmpType = value; SetFieldChanged(CNEmpType); } }
        }

        /// <summary>
        /// 员工类型名称
        /// </summary>
        [EntityAttribute("EmpTypeName", 6, false)]
        public string EmpTypeName
        {
            get { return _EmpTypeName; }
            // EmpTypeName is not derived from EmpType; each must be set by the caller for them to
            // agree.
            set { if (OnPropertyChanged(CNEmpTypeName, _EmpTypeName, value)) { _EmpTypeName = value; SetFieldChanged(CNEmpTypeName); } }
        }

        /// <summary>
        /// 工号
        /// </summary>
        [EntityAttribute("EmpNo", 7, false)]
        public string EmpNo
        {
            get { return _EmpNo; }
            set { if (OnPropertyChanged(CNEmpNo, _EmpNo, value)) { _EmpNo = value; SetFieldChanged(CNEmpNo); } }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        [EntityAttribute("EmpName", 8, false)]
        public string EmpName
        {
            get { return _EmpName; }
            set { if (OnPropertyChanged(CNEmpName, _EmpName, value)) { _EmpName = value; SetFieldChanged(CNEmpName); } }
        }

        /// <summary>
        /// 手机号码
        /// </summary>
        [EntityAttribute("PhoneNo", 9, false)]
        public string PhoneNo
        {
            get { return _PhoneNo; }
            set { if (OnPropertyChanged(CNPhoneNo, _PhoneNo, value)) { _PhoneNo = value; SetFieldChanged(CNPhoneNo); } }
        }

        /// <summary>
        /// 拼音码
        /// </summary>
        [EntityAttribute("EasyCode", 10, false)]
        public string EasyCode
        {
            get { return _EasyCode; }
            set { if (OnPropertyChanged(CNEasyCode, _EasyCode, value)) { _EasyCode = value; SetFieldChanged(CNEasyCode); } }
        }

        /// <summary>
        /// 性别编码：字典值：012
        /// </summary>
        [EntityAttribute("SexCode", 11, false)]
        public string SexCode
        {
            get { return _SexCode; }
            // SexCode holds a dictionary code and SexName its display text; each is set on its
            // own, so the code and the name can disagree unless the caller sets both.
            set { if (OnPropertyChanged(CNSexCode, _SexCode, value)) { _SexCode = value; SetFieldChanged(CNSexCode); } }
        }

        /// <summary>
        /// 性别名称
        /// </summary>
        [EntityAttribute("SexName", 12, false)]
        public string SexName
        {
            get { return _SexName; }
            set { if (OnPropertyChanged(CNSexName, _SexName, value)) { _SexName = value; SetFieldChanged(CNSexName); } }
        }

        /// <summary>
        /// 出生日期
        /// </summary>
        [EntityAttribute("Birthday", 13, false)]
        public DateTime? Birthday
        {
            get { return _Birthday; }
            // Birthday is nullable, so an unknown date stays null, whereas the non-nullable
            // AddTime falls back to DateTime.MinValue.
            set { if (OnPropertyChanged(CNBirthday, _Birthday, value)) { _Birthday = value; SetFieldChanged(CNBirthday); } }
        }

        /// <summary>
        /// 身份证号码
        /// </summary>
        [EntityAttribute("IDNo", 14, false)]
        public string IDNo
        {
            get { return _IDNo; }
            set { if (OnPropertyChanged(CNIDNo, _IDNo, value)) { _IDNo = value; SetFieldChanged(CNIDNo); } }
        }

        /// <summary>
        /// 主任医师
        /// </summary>
        [EntityAttribute("IsCharge", 15, true)]
        public bool IsCharge
        {
            get { return _IsCharge; }
            // IsCharge starts false through its field initializer and, like every flag here, is
            // marked only once it is assigned through the setter.
            set { if (OnPropertyChanged(CNIsCharge, _IsCharge, value)) { _IsCharge = value; SetFieldChanged(CNIsCharge); } }
        }

        /// <summary>
        /// 职务编码：字典值JBZY
        /// </summary>
        [EntityAttribute("PostCode", 16, false)]
        public string PostCode
        {
            get { return _PostCode; }
            // As with SexCode and SexName, PostCode, LevlCode and EducationCode each pair with a
            // name column that this class never fills from the code.
            set { if (OnPropertyChanged(CNPostCode, _PostCode, value)) { _PostCode = value; SetFieldChanged(CNPostCode); } }
        }

        /// <summary>
        /// 职务名称
        /// </summary>
        [EntityAttribute("PostName", 17, false)]
        public string PostName
        {
            get { return _PostName; }
            set { if (OnPropertyChanged(CNPostName, _PostName, value)) { _PostName = value; SetFieldChanged(CNPostName); } }
        }

        /// <summary>
        /// 职称编码：字典值YYJSZC
        /// </summary>
        [EntityAttribute("LevlCode", 18, false)]
        public string LevlCode
        {
            get { return _LevlCode; }
            set { if (OnPropertyChanged(CNLevlCode, _LevlCode, value)) { _LevlCode = value; SetFieldChanged(CNLevlCode); } }
        }

        /// <summary>
        /// 职称名称
        /// </summary>
        [EntityAttribute("LevlName", 19, false)]
        public string LevlName
        {
            get { return _LevlName; }
            set { if (OnPropertyChanged(CNLevlName, _LevlName, value)) { _LevlName = value; SetFieldChanged(CNLevlName); } }
        }

        /// <summary>
        /// 文化程度编码：字典值WHCD
        /// </summary>
        [EntityAttribute("EducationCode", 20, false)]
        public string EducationCode
        {
            get { return _EducationCode; }
            set { if (OnPropertyChanged(CNEducationCode, _EducationCode, value)) { _EducationCode = value; SetFieldChanged(CNEducationCode); } }
        }

        /// <summary>
        /// 文化程度名称
        /// </summary>
        [EntityAttribute("EducationName", 21, false)]
        public string EducationName
        {
            get { return _EducationName; }
            set { if (OnPropertyChanged(CNEducationName, _EducationName, value)) { _EducationName = value; SetFieldChanged(CNEducationName); } }
        }

        /// <summary>
        /// 科室编码
        /// </summary>
        [EntityAttribute("DeptId", 22, false)]
        public string DeptId
        {
            get { return _DeptId; }
            // DeptId is plain text and is not checked against Com_Dept.Id; DeptName here is a
            // separate copy that does not follow later changes to the department's own DeptName.
            set { if (OnPropertyChanged(CNDeptId, _DeptId, value)) { _DeptId = value; SetFieldChanged(CNDeptId); } }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        [EntityAttribute("DeptName", 23, false)]
        public string DeptName
        {
            get { return _DeptName; }
            set { if (OnPropertyChanged(CNDeptName, _DeptName, value)) { _DeptName = value; SetFieldChanged(CNDeptName); } }
        }

        /// <summary>
        /// 职称证书编号1
        /// </summary>
        [EntityAttribute("PsnCertNo1", 24, false)]
        public string PsnCertNo1
        {
            get { return _PsnCertNo1; }
            // The three certificate numbers are independent columns at ordinals 24 to 26, not a
            // collection, so adding another would need a new property, field, constant and
            // ordinal.
            set { if (OnPropertyChanged(CNPsnCertNo1, _PsnCertNo1, value)) { _PsnCertNo1 = value; SetFieldChanged(CNPsnCertNo1); } }
        }

        /// <summary>
        /// 职称证书编号2
        /// </summary>
        [EntityAttribute("PsnCertNo2", 25, false)]
        public string PsnCertNo2
        {
            get { return _PsnCertNo2; }
            set { if (OnPropertyChanged(CNPsnCertNo2, _PsnCertNo2, value)) { _PsnCertNo2 = value; SetFieldChanged(CNPsnCertNo2); } }
        }
        /// <summary>
        /// 职称证书编号3
        /// </summary>
        [EntityAttribute("PsnCertNo3", 26, false)]
        public string PsnCertNo3
        {
            get { return _PsnCertNo3; }
            set { if (OnPropertyChanged(CNPsnCertNo3, _PsnCertNo3, value)) { _PsnCertNo3 = value; SetFieldChanged(CNPsnCertNo3); } }
        }

        /// <summary>
        /// 是否有效
        /// </summary>
        [EntityAttribute("IsValid", 27, true)]
        public bool IsValid
        {
            get { return _IsValid; }
            // IsValid has no field initializer, so it reads false until assigned.
            set { if (OnPropertyChanged(CNIsValid, _IsValid, value)) { _IsValid = value; SetFieldChanged(CNIsValid); } }
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        [EntityAttribute("AddTime", 28, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            // AddTime is non-nullable and reads DateTime.MinValue on an entity where it was never
            // set.
            set { if (OnPropertyChanged(CNAddTime, _AddTime, value)) { _AddTime = value; SetFieldChanged(CNAddTime); } }
        }

        /// <summary>
        /// 添加人
        /// </summary>
        [EntityAttribute("AddUserId", 29, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set { if (OnPropertyChanged(CNAddUserId, _AddUserId, value)) { _AddUserId = value; SetFieldChanged(CNAddUserId); } }
        }

        /// <summary>
        /// 添加终端
        /// </summary>
        [EntityAttribute("AddHost", 30, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set { if (OnPropertyChanged(CNAddHost, _AddHost, value)) { _AddHost = value; SetFieldChanged(CNAddHost); } }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        [EntityAttribute("LastTime", 31, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            // LastTime, LastHost and LastUserId are written only by callers; changing other
            // columns leaves them untouched.
            set { if (OnPropertyChanged(CNLastTime, _LastTime, value)) { _LastTime = value; SetFieldChanged(CNLastTime); } }
        }

        /// <summary>
        /// 修改终端
        /// </summary>
        [EntityAttribute("LastHost", 32, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set { if (OnPropertyChanged(CNLastHost, _LastHost, value)) { _LastHost = value; SetFieldChanged(CNLastHost); } }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        [EntityAttribute("LastUserId", 33, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set { if (OnPropertyChanged(CNLastUserId, _LastUserId, value)) { _LastUserId = value; SetFieldChanged(CNLastUserId); } }
        }
        #endregion
        #region Private Members

        /// <summary>
        /// The reference-typed fields and _IsValid have no initializer and start as null or false;
        /// none of these starting values is recorded through SetFieldChanged.
        /// </summary>
        private string _Id;
        private string _HosId;
        private bool _IsLogin = false;
        private bool _IsManager = false;
        private string _LoginName;
        private int _EmpType = 0;
        private string _EmpTypeName;
        private string _EmpNo;
        private string _EmpName;
        private string _PhoneNo;
        private string _EasyCode;
        private string _SexCode;
        private string _SexName;
        private DateTime? _Birthday;
        private string _IDNo;
        private bool _IsCharge = false;
        private string _PostCode;
        private string _PostName;
        private string _LevlCode;
        private string _LevlName;
        private string _EducationCode;
        private string _EducationName;
        private string _DeptId;
        private string _DeptName;
        private string _PsnCertNo1;
        private string _PsnCertNo2;
        private string _PsnCertNo3;
        private bool _IsValid;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        #endregion
        #region Column Names
        /// <summary>
        /// Each constant matches the name in its property's EntityAttribute and is the key used for
        /// change tracking; keep the two in step when renaming a column.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNIsLogin = "IsLogin";
        public const string CNIsManager = "IsManager";
        public const string CNLoginName = "LoginName";
        public const string CNEmpType = "EmpType";
        public const string CNEmpTypeName = "EmpTypeName";
        public const string CNEmpNo = "EmpNo";
        public const string CNEmpName = "EmpName";
        public const string CNPhoneNo = "PhoneNo";
        public const string CNEasyCode = "EasyCode";
        public const string CNSexCode = "SexCode";
        public const string CNSexName = "SexName";
        public const string CNBirthday = "Birthday";
        public const string CNIDNo = "IDNo";
        public const string CNIsCharge = "IsCharge";
        public const string CNPostCode = "PostCode";
        public const string CNPostName = "PostName";
        public const string CNLevlCode = "LevlCode";
        public const string CNLevlName = "LevlName";
        public const string CNEducationCode = "EducationCode";
        public const string CNEducationName = "EducationName";
        public const string CNDeptId = "DeptId";
        public const string CNDeptName = "DeptName";
        public const string CNPsnCertNo1 = "PsnCertNo1";
        public const string CNPsnCertNo2 = "PsnCertNo2";
        public const string CNPsnCertNo3 = "PsnCertNo3";
        public const string CNIsValid = "IsValid";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";
        #endregion

        /// <summary>
        /// One static helper shared by every Com_Emp instance; it is created once and is not reset
        /// when new employees are constructed, so selection outlives any single object.
        /// </summary>
        private static ModelSelectedHelper SelectedHelper = new ModelSelectedHelper();

        /// <summary>
        /// 存放签名图片bit流数据
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public byte[] SignData { get; set; }

        /// <summary>
        /// SignChange, like SignData above it, is a plain auto-property marked IsNotField;
        /// assigning either bypasses OnPropertyChanged and SetFieldChanged, and neither has a CN
        /// constant.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public bool SignChange { get; set; }

        /// <summary>
        /// IsSelected holds no state of its own: both accessors go to the shared helper using the
        /// current Id.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public bool IsSelected
        {
            // Two Com_Emp objects loaded for the same employee read the same entry here, because
            // the lookup key is the Id, not the object.
            get { return SelectedHelper.GetSelected(this.Id); }
            // Example: setting IsSelected to true on an employee whose Id is "E01" makes
            // IsSelected read true on every other instance whose Id is "E01".
            set { SelectedHelper.SetSelected(this.Id, value); }
        }

        /// <summary>
        /// Passes all the given ids to the helper in one call; called with no arguments, params
        /// supplies an empty array rather than null.
        /// </summary>
        public static void SetSelectedIds(params string[] ids)
        {
            SelectedHelper.SetSelectedIds(ids);
        }

        /// <summary>
        /// Acts on the shared helper, so it affects the selection seen by every Com_Emp instance,
        /// not just one.
        /// </summary>
        public static void ClearSelectedIds()
        {
            SelectedHelper.ClearSelectedIds();
        }

        /// <summary>
        /// The result includes selections made through both the IsSelected setter and
        /// SetSelectedIds, since both write to the same static helper.
        /// </summary>
        public static string[] GetSelectedIds()
        {
            return SelectedHelper.GetSelectedIds();
        }
    }
}

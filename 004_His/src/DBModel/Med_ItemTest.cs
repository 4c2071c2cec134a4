/*
 * Maps one test group record as an entity with thirty-one column-backed properties. Their
 * EntityAttribute ordinals run 0 to 30 in declaration order, and each property is made from a
 * private field and a name constant. A Details array of Med_Item_SaveDetail sits beside these
 * columns; it is marked IsNotField and has no backing field or change tracking. Column setters
 * hand the constant, the old value and the new value to OnPropertyChanged, and they store the
 * value and call SetFieldChanged only when that call returns true. Code and name pairs such as
 * SpecimenCode and SpecimenName are separate columns, so nothing here keeps a name in step with
 * its code. The Add and Last audit columns are ordinary settable properties that this class never
 * fills in itself.
 */
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;
namespace His.DBModel
{
    /// <summary>
    /// All column behaviour comes from the EntityBase helpers called in each setter; the class
    /// declares no methods or constructors of its own, so a new instance has every field at its
    /// default.
    /// </summary>
    public class Med_ItemTest : EntityBase
    {
        /// <summary>
        /// 检验字典
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public Med_Item_SaveDetail[] Details { get; set; }
       #region 字段属性及字段名称常量...
        /// <summary>
        /// Details above this region is a plain auto-property, so assigning it calls neither
        /// OnPropertyChanged nor SetFieldChanged, and it starts null on a new instance; the fields
        /// below back only the column properties.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _CategoryCode;
        private string _CategoryName;
        private string _GroupNo;
        private string _GroupName;
        private string _GroupNamePY;
        private string _SpecimenCode;
        private string _SpecimenName;
        private string _TestTubeCode;
        private string _TestTubeName;
        private string _SpecimenTypeCode;
        private string _SpecimenTypeName;
        private string _PrintTypeCode;
        private string _PrintTypeName;
        private string _ExecDeptId;
        private string _ExecDeptName;
        /// <summary>
        /// The seven bool flags from IsOutpatient through IsValid default to false, so a new
        /// instance has every flag false, including IsValid, until its setter runs.
        /// </summary>
        private bool _IsOutpatient;
        private bool _IsInpatient;
        private bool _IsFree;
        private bool _IsOutside;
        private bool _IsLongOrder;
        private bool _IsShortOrder;
        private bool _IsValid;
        private string _Remark;
        /// <summary>
        /// Fully qualified because this file has no using for System; as a non-nullable DateTime,
        /// an AddTime that was never set reads DateTime.MinValue.
        /// </summary>
        private System.DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// System.Nullable&lt;System.DateTime&gt; is the same type as DateTime?, so a new instance
        /// has LastTime null, unlike AddTime.
        /// </summary>
        private System.Nullable<System.DateTime> _LastTime;
        private string _LastHost;
        private string _LastUserId;
        /// <summary>
        /// 唯一Id
        ///</summary>
        public const string CNId = "Id";
        /// <summary>
        /// 医疗机构编码
        ///</summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// 分类编码
        ///</summary>
        public const string CNCategoryCode = "CategoryCode";
        /// <summary>
        /// 分类名称
        ///</summary>
        public const string CNCategoryName = "CategoryName";
        /// <summary>
        /// 组套号
        ///</summary>
        public const string CNGroupNo = "GroupNo";
        /// <summary>
        /// 组套名称
        ///</summary>
        public const string CNGroupName = "GroupName";
        /// <summary>
        /// 组套名称拼音
        ///</summary>
        public const string CNGroupNamePY = "GroupNamePY";
        /// <summary>
        /// 标本编码
        ///</summary>
        public const string CNSpecimenCode = "SpecimenCode";
        /// <summary>
        /// 标本名称
        ///</summary>
        public const string CNSpecimenName = "SpecimenName";
        /// <summary>
        /// 标本容器编码
        ///</summary>
        public const string CNTestTubeCode = "TestTubeCode";
        /// <summary>
        /// 标本容器名称
        ///</summary>
        public const string CNTestTubeName = "TestTubeName";
        /// <summary>
        /// 标本类型编码
        ///</summary>
        public const string CNSpecimenTypeCode = "SpecimenTypeCode";
        /// <summary>
        /// 标本类型名称
        ///</summary>
        public const string CNSpecimenTypeName = "SpecimenTypeName";
        /// <summary>
        /// 打印分类编码
        ///</summary>
        public const string CNPrintTypeCode = "PrintTypeCode";
        /// <summary>
        /// 打印分类名称
        ///</summary>
        public const string CNPrintTypeName = "PrintTypeName";
        /// <summary>
        /// 默认执行科室Id
        ///</summary>
        public const string CNExecDeptId = "ExecDeptId";
        /// <summary>
        /// 默认执行科室名称
        ///</summary>
        public const string CNExecDeptName = "ExecDeptName";
        /// <summary>
        /// 门诊开单
        ///</summary>
        public const string CNIsOutpatient = "IsOutpatient";
        /// <summary>
        /// 住院开单
        ///</summary>
        public const string CNIsInpatient = "IsInpatient";
        /// <summary>
        /// 是否免费
        ///</summary>
        public const string CNIsFree = "IsFree";
        /// <summary>
        /// 是否外送
        ///</summary>
        public const string CNIsOutside = "IsOutside";
        /// <summary>
        /// 长期医嘱
        ///</summary>
        public const string CNIsLongOrder = "IsLongOrder";
        /// <summary>
        /// 临时医嘱
        ///</summary>
        public const string CNIsShortOrder = "IsShortOrder";
        /// <summary>
        /// 是否有效
        ///</summary>
        public const string CNIsValid = "IsValid";
        /// <summary>
        /// 说明
        ///</summary>
        public const string CNRemark = "Remark";
        /// <summary>
        /// 添加时间
        ///</summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// 添加人员
        ///</summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// 添加人员计算机名
        ///</summary>
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// 最后修改时间
        ///</summary>
        public const string CNLastTime = "LastTime";
        /// <summary>
        /// 最后修改计算机名
        ///</summary>
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// 最后修改人员
        ///</summary>
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// 唯一Id
        ///</summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // The getter returns the field as is, so an unset Id reads null; this is the only
            // property marked IsPrimaryKey, at ordinal 0.
            get { return _Id; }
            set
            {
                // The value is stored only when OnPropertyChanged returns true; on false the
                // previous Id stays and SetFieldChanged is skipped.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // Runs after the assignment, so the field named by CNId already holds the new
                    // value when the change is recorded.
                    SetFieldChanged(CNId);
                }
            }
        }
        /// <summary>
        /// 医疗机构编码
        ///</summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                // HosId follows the same guard; like Id and CategoryCode, it carries true as its
                // third attribute argument.
                if (OnPropertyChanged(CNHosId, _HosId, value))
                {
                    _HosId = value;
                    SetFieldChanged(CNHosId);
                }
            }
        }
        /// <summary>
        /// 分类编码
        ///</summary>
        [EntityAttribute("CategoryCode", 2, true)]
        public string CategoryCode
        {
            get { return _CategoryCode; }
            set
            {
                // CategoryCode and CategoryName are stored independently, so setting one leaves
                // the other unchanged and records only its own field.
                if (OnPropertyChanged(CNCategoryCode, _CategoryCode, value))
                {
                    _CategoryCode = value;
                    SetFieldChanged(CNCategoryCode);
                }
            }
        }
        /// <summary>
        /// 分类名称
        ///</summary>
        [EntityAttribute("CategoryName", 3, false)]
        public string CategoryName
        {
            get { return _CategoryName; }
            set
            {
                if (OnPropertyChanged(CNCategoryName, _CategoryName, value))
                {
                    _CategoryName = value;
                    SetFieldChanged(CNCategoryName);
                }
            }
        }
        /// <summary>
        /// 组套号
        ///</summary>
        [EntityAttribute("GroupNo", 4, false)]
        public string GroupNo
        {
            get { return _GroupNo; }
            set
            {
                // GroupNo carries false as its third attribute argument, while GroupName next to
                // it carries true; both go through the same guard.
                if (OnPropertyChanged(CNGroupNo, _GroupNo, value))
                {
                    _GroupNo = value;
                    SetFieldChanged(CNGroupNo);
                }
            }
        }
        /// <summary>
        /// 组套名称
        ///</summary>
        [EntityAttribute("GroupName", 5, true)]
        public string GroupName
        {
            get { return _GroupName; }
            set
            {
                if (OnPropertyChanged(CNGroupName, _GroupName, value))
                {
                    _GroupName = value;
                    SetFieldChanged(CNGroupName);
                }
            }
        }
        /// <summary>
        /// 组套名称拼音
        ///</summary>
        [EntityAttribute("GroupNamePY", 6, false)]
        public string GroupNamePY
        {
            get { return _GroupNamePY; }
            set
            {
                // GroupNamePY is not derived from GroupName anywhere in this class; it changes
                // only when its own setter is called.
                if (OnPropertyChanged(CNGroupNamePY, _GroupNamePY, value))
                {
                    _GroupNamePY = value;
                    SetFieldChanged(CNGroupNamePY);
                }
            }
        }
        /// <summary>
        /// 标本编码
        ///</summary>
        [EntityAttribute("SpecimenCode", 7, true)]
        public string SpecimenCode
        {
            get { return _SpecimenCode; }
            set
            {
                // The specimen, tube and specimen-type code and name pairs at ordinals 7 to 12
                // each pass through their own guard, so one assignment records one field change.
                if (OnPropertyChanged(CNSpecimenCode, _SpecimenCode, value))
                {
                    _SpecimenCode = value;
                    SetFieldChanged(CNSpecimenCode);
                }
            }
        }
        /// <summary>
        /// 标本名称
        ///</summary>
        [EntityAttribute("SpecimenName", 8, true)]
        public string SpecimenName
        {
            get { return _SpecimenName; }
            set
            {
                if (OnPropertyChanged(CNSpecimenName, _SpecimenName, value))
                {
                    _SpecimenName = value;
                    SetFieldChanged(CNSpecimenName);
                }
            }
        }
        /// <summary>
        /// 标本容器编码
        ///</summary>
        [EntityAttribute("TestTubeCode", 9, true)]
        public string TestTubeCode
        {
            get { return _TestTubeCode; }
            set
            {
                // TestTubeCode and TestTubeName carry true like the specimen pair before them,
                // while the specimen-type pair after them carries false.
                if (OnPropertyChanged(CNTestTubeCode, _TestTubeCode, value))
                {
                    _TestTubeCode = value;
                    SetFieldChanged(CNTestTubeCode);
                }
            }
        }
        /// <summary>
        /// 标本容器名称
        ///</summary>
        [EntityAttribute("TestTubeName", 10, true)]
        public string TestTubeName
        {
            get { return _TestTubeName; }
            set
            {
                if (OnPropertyChanged(CNTestTubeName, _TestTubeName, value))
                {
                    _TestTubeName = value;
                    SetFieldChanged(CNTestTubeName);
                }
            }
        }
        /// <summary>
        /// 标本类型编码
        ///</summary>
        [EntityAttribute("SpecimenTypeCode", 11, false)]
        public string SpecimenTypeCode
        {
            get { return _SpecimenTypeCode; }
            set
            {
                if (OnPropertyChanged(CNSpecimenTypeCode, _SpecimenTypeCode, value))
                {
                    _SpecimenTypeCode = value;
                    SetFieldChanged(CNSpecimenTypeCode);
                }
            }
        }
        /// <summary>
        /// 标本类型名称
        ///</summary>
        [EntityAttribute("SpecimenTypeName", 12, false)]
        public string SpecimenTypeName
        {
            get { return _SpecimenTypeName; }
            set
            {
                if (OnPropertyChanged(CNSpecimenTypeName, _SpecimenTypeName, value))
                {
                    _SpecimenTypeName = value;
                    SetFieldChanged(CNSpecimenTypeName);
                }
            }
        }
        /// <summary>
        /// 打印分类编码
        ///</summary>
        [EntityAttribute("PrintTypeCode", 13, false)]
        public string PrintTypeCode
        {
            get { return _PrintTypeCode; }
            set
            {
                // The print-type pair at ordinals 13 and 14 carries false as its third attribute
                // argument and is set independently of every other column.
                if (OnPropertyChanged(CNPrintTypeCode, _PrintTypeCode, value))
                {
                    _PrintTypeCode = value;
                    SetFieldChanged(CNPrintTypeCode);
                }
            }
        }
        /// <summary>
        /// 打印分类名称
        ///</summary>
        [EntityAttribute("PrintTypeName", 14, false)]
        public string PrintTypeName
        {
            get { return _PrintTypeName; }
            set
            {
                if (OnPropertyChanged(CNPrintTypeName, _PrintTypeName, value))
                {
                    _PrintTypeName = value;
                    SetFieldChanged(CNPrintTypeName);
                }
            }
        }
        /// <summary>
        /// 默认执行科室Id
        ///</summary>
        [EntityAttribute("ExecDeptId", 15, true)]
        public string ExecDeptId
        {
            get { return _ExecDeptId; }
            set
            {
                // ExecDeptId and ExecDeptName both carry true; each is stored and recorded on its
                // own, so changing the id leaves the stored name as it was.
                if (OnPropertyChanged(CNExecDeptId, _ExecDeptId, value))
                {
                    _ExecDeptId = value;
                    SetFieldChanged(CNExecDeptId);
                }
            }
        }
        /// <summary>
        /// 默认执行科室名称
        ///</summary>
        [EntityAttribute("ExecDeptName", 16, true)]
        public string ExecDeptName
        {
            get { return _ExecDeptName; }
            set
            {
                if (OnPropertyChanged(CNExecDeptName, _ExecDeptName, value))
                {
                    _ExecDeptName = value;
                    SetFieldChanged(CNExecDeptName);
                }
            }
        }
        /// <summary>
        /// 门诊开单
        ///</summary>
        [EntityAttribute("IsOutpatient", 17, true)]
        public bool IsOutpatient
        {
            get { return _IsOutpatient; }
            set
            {
                // Bool setters pass the old and new bool to the same guard; with a false default,
                // setting false on a new instance hands OnPropertyChanged two equal values.
                if (OnPropertyChanged(CNIsOutpatient, _IsOutpatient, value))
                {
                    _IsOutpatient = value;
                    SetFieldChanged(CNIsOutpatient);
                }
            }
        }
        /// <summary>
        /// 住院开单
        ///</summary>
        [EntityAttribute("IsInpatient", 18, true)]
        public bool IsInpatient
        {
            get { return _IsInpatient; }
            set
            {
                if (OnPropertyChanged(CNIsInpatient, _IsInpatient, value))
                {
                    _IsInpatient = value;
                    SetFieldChanged(CNIsInpatient);
                }
            }
        }
        /// <summary>
        /// 是否免费
        ///</summary>
        [EntityAttribute("IsFree", 19, true)]
        public bool IsFree
        {
            get { return _IsFree; }
            set
            {
                if (OnPropertyChanged(CNIsFree, _IsFree, value))
                {
                    _IsFree = value;
                    SetFieldChanged(CNIsFree);
                }
            }
        }
        /// <summary>
        /// 是否外送
        ///</summary>
        [EntityAttribute("IsOutside", 20, true)]
        public bool IsOutside
        {
            get { return _IsOutside; }
            set
            {
                if (OnPropertyChanged(CNIsOutside, _IsOutside, value))
                {
                    _IsOutside = value;
                    SetFieldChanged(CNIsOutside);
                }
            }
        }
        /// <summary>
        /// 长期医嘱
        ///</summary>
        [EntityAttribute("IsLongOrder", 21, true)]
        public bool IsLongOrder
        {
            get { return _IsLongOrder; }
            set
            {
                // IsLongOrder and IsShortOrder are separate flags, and no code here stops both
                // from being true or both from being false.
                if (OnPropertyChanged(CNIsLongOrder, _IsLongOrder, value))
                {
                    _IsLongOrder = value;
                    SetFieldChanged(CNIsLongOrder);
                }
            }
        }
        /// <summary>
        /// 临时医嘱
        ///</summary>
        [EntityAttribute("IsShortOrder", 22, true)]
        public bool IsShortOrder
        {
            get { return _IsShortOrder; }
            set
            {
                if (OnPropertyChanged(CNIsShortOrder, _IsShortOrder, value))
                {
                    _IsShortOrder = value;
                    SetFieldChanged(CNIsShortOrder);
                }
            }
        }
        /// <summary>
        /// 是否有效
        ///</summary>
        [EntityAttribute("IsValid", 23, true)]
        public bool IsValid
        {
            get { return _IsValid; }
            set
            {
                // IsValid at ordinal 23 is the last of the seven flags, which occupy ordinals 17
                // to 23 and all carry true as their third attribute argument.
                if (OnPropertyChanged(CNIsValid, _IsValid, value))
                {
                    _IsValid = value;
                    SetFieldChanged(CNIsValid);
                }
            }
        }
        /// <summary>
        /// 说明
        ///</summary>
        [EntityAttribute("Remark", 24, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                // Remark at ordinal 24 carries false as its third attribute argument and is stored
                // through the same guard as the other columns.
                if (OnPropertyChanged(CNRemark, _Remark, value))
                {
                    _Remark = value;
                    SetFieldChanged(CNRemark);
                }
            }
        }
        /// <summary>
        /// 添加时间
        ///</summary>
        [EntityAttribute("AddTime", 25, true)]
        public System.DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // AddTime at ordinal 25 carries true, while AddUserId and AddHost after it carry
                // false; nothing here sets them automatically on insert.
                if (OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    _AddTime = value;
                    SetFieldChanged(CNAddTime);
                }
            }
        }
        /// <summary>
        /// 添加人员
        ///</summary>
        [EntityAttribute("AddUserId", 26, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    _AddUserId = value;
                    SetFieldChanged(CNAddUserId);
                }
            }
        }
        /// <summary>
        /// 添加人员计算机名
        ///</summary>
        [EntityAttribute("AddHost", 27, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    _AddHost = value;
                    SetFieldChanged(CNAddHost);
                }
            }
        }
        /// <summary>
        /// 最后修改时间
        ///</summary>
        [EntityAttribute("LastTime", 28, false)]
        public System.Nullable<System.DateTime> LastTime
        {
            get { return _LastTime; }
            set
            {
                // Both null and a date pass through the guard, so clearing LastTime is stored and
                // recorded like any other change when OnPropertyChanged returns true.
                if (OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    _LastTime = value;
                    SetFieldChanged(CNLastTime);
                }
            }
        }
        /// <summary>
        /// 最后修改计算机名
        ///</summary>
        [EntityAttribute("LastHost", 29, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                // LastHost and LastUserId, like LastTime, are plain settable columns; this class
                // does not update them when other properties change.
                if (OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    _LastHost = value;
                    SetFieldChanged(CNLastHost);
                }
            }
        }
        /// <summary>
        /// 最后修改人员
        ///</summary>
        [EntityAttribute("LastUserId", 30, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // Ordinal 30 is the last column, and the ordinals follow field declaration order
                // throughout the class.
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    _LastUserId = value;
                    SetFieldChanged(CNLastUserId);
                }
            }
        }

        #endregion
    }
}

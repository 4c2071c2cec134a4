/*
 * Keeps one record of 26 values as a mutable entity derived from EntityBase, with one private
 * backing field, one name constant and one property for each value. Every setter runs the same
 * path: it passes the column name, the current field value and the incoming value to the inherited
 * OnPropertyChanged, and only when that returns true does it store the value and then call
 * SetFieldChanged with the same name. Each name constant feeds those two calls and the property's
 * EntityAttribute, so the mapping key and the change key for a column are one string. Attribute
 * indices run from 0 to 25 in declaration order, and only Id is flagged with IsPrimaryKey.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 诊断管理_门诊_医生检验项目
    /// </summary>
    public class Doc_Opt_OrderTest : EntityBase
    {
        #region Model
        /// <summary>
        /// The getters return these backing fields unchanged. The string fields start as null, and
        /// because they are private, only the matching setter in this class can replace them.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _RegId;
        private string _MRNo;
        private string _SeeNo;
        private string _OrderMainId;
        private string _ApplyNo;
        private string _CategoryCode;
        private string _CategoryName;
        private string _ItemGroupId;
        private string _ItemGroupNo;
        private string _ItemGroupName;
        /// <summary>
        /// Being a decimal, _Amount starts at 0 rather than null, so a new instance reports Amount
        /// as 0 before any assignment, and the getter alone cannot show whether that 0 was set on
        /// purpose.
        /// </summary>
        private decimal _Amount;
        private string _SpecimenCode;
        private string _SpecimenName;
        private string _TestTubeCode;
        private string _TestTubeName;
        private string _PrintTypeCode;
        private string _PrintTypeName;
        private string _ExecDeptId;
        private string _ExecDeptName;
        private string _Remark;
        private string _AddUserName;
        /// <summary>
        /// _AddTime starts at DateTime.MinValue, not the current time. Nothing in this class fills
        /// it, so a caller that never uses the AddTime setter keeps that minimum date.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// 主键
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// 医院ID
        /// </summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// 就诊ID
        /// </summary>
        public const string CNRegId = "RegId";
        /// <summary>
        /// 病历号
        /// </summary>
        public const string CNMRNo = "MRNo";
        /// <summary>
        /// 诊次
        /// </summary>
        public const string CNSeeNo = "SeeNo";
        /// <summary>
        /// 医嘱号
        /// </summary>
        public const string CNOrderMainId = "OrderMainId";
        /// <summary>
        /// 申请单号
        /// </summary>
        public const string CNApplyNo = "ApplyNo";
        /// <summary>
        /// 项目分类代码
        /// </summary>
        public const string CNCategoryCode = "CategoryCode";
        /// <summary>
        /// 项目分类名称
        /// </summary>
        public const string CNCategoryName = "CategoryName";
        /// <summary>
        /// 项目组ID
        /// </summary>
        public const string CNItemGroupId = "ItemGroupId";
        /// <summary>
        /// 项目组号
        /// </summary>
        public const string CNItemGroupNo = "ItemGroupNo";
        /// <summary>
        /// 项目组名称
        /// </summary>
        public const string CNItemGroupName = "ItemGroupName";
        /// <summary>
        /// 数量
        /// </summary>
        public const string CNAmount = "Amount";
        /// <summary>
        /// 标本代码
        /// </summary>
        public const string CNSpecimenCode = "SpecimenCode";
        /// <summary>
        /// 标本名称
        /// </summary>
        public const string CNSpecimenName = "SpecimenName";
        /// <summary>
        /// 试管代码
        /// </summary>
        public const string CNTestTubeCode = "TestTubeCode";
        /// <summary>
        /// 试管名称
        /// </summary>
        public const string CNTestTubeName = "TestTubeName";
        /// <summary>
        /// 打印类型代码
        /// </summary>
        public const string CNPrintTypeCode = "PrintTypeCode";
        /// <summary>
        /// 打印类型名称
        /// </summary>
        public const string CNPrintTypeName = "PrintTypeName";
        /// <summary>
        /// 执行科室ID
        /// </summary>
        public const string CNExecDeptId = "ExecDeptId";
        /// <summary>
        /// 执行科室名称
        /// </summary>
        public const string CNExecDeptName = "ExecDeptName";
        /// <summary>
        /// 备注
        /// </summary>
        public const string CNRemark = "Remark";
        /// <summary>
        /// 创建人
        /// </summary>
        public const string CNAddUserName = "AddUserName";
        /// <summary>
        /// 创建时间
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// 创建人ID
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// 创建主机
        /// </summary>
        public const string CNAddHost = "AddHost";

        /// <summary>
        /// 主键
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Returns the stored field with no conversion or fallback, so an Id that was never set
            // reads as null.
            get { return _Id; }
            set
            {
                // The old value is read from _Id before the assignment below. Reversing the order
                // would give the check the new value twice. When the call returns false, the store
                // and the change mark are both skipped, _Id keeps its earlier value, and no error
                // is raised here.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // Marking comes after the store, so _Id already holds the new value when
                    // SetFieldChanged runs. It uses CNId, the same key given to EntityAttribute,
                    // so editing that one constant keeps both in step.
                    SetFieldChanged(CNId);
                }
            }
        }
        /// <summary>
        /// 医院ID
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                // Follows the same guarded order as Id. A false result leaves _HosId exactly as it
                // was.
                if (OnPropertyChanged(CNHosId, _HosId, value))
                {
                    _HosId = value;
                    SetFieldChanged(CNHosId);
                }
            }
        }
        /// <summary>
        /// 就诊ID
        /// </summary>
        [EntityAttribute(CNRegId, 2, true)]
        public string RegId
        {
            get { return _RegId; }
            set
            {
                if (OnPropertyChanged(CNRegId, _RegId, value))
                {
                    _RegId = value;
                    // SetFieldChanged receives only the name CNRegId and not the value. After this
                    // call, the new value can be reached only through RegId or its field.
                    SetFieldChanged(CNRegId);
                }
            }
        }
        /// <summary>
        /// 病历号
        /// </summary>
        [EntityAttribute(CNMRNo, 3, false)]
        public string MRNo
        {
            get { return _MRNo; }
            set
            {
                // The setter makes no null or empty check of its own. A null or empty string goes
                // to OnPropertyChanged like any other value and is stored as given when that
                // returns true.
                if (OnPropertyChanged(CNMRNo, _MRNo, value))
                {
                    _MRNo = value;
                    SetFieldChanged(CNMRNo);
                }
            }
        }
        /// <summary>
        /// 诊次
        /// </summary>
        [EntityAttribute(CNSeeNo, 4, false)]
        public string SeeNo
        {
            get { return _SeeNo; }
            set
            {
                // SeeNo is kept as a string, so the value is stored as text and no numeric parsing
                // happens in this class.
                if (OnPropertyChanged(CNSeeNo, _SeeNo, value))
                {
                    _SeeNo = value;
                    SetFieldChanged(CNSeeNo);
                }
            }
        }
        /// <summary>
        /// 医嘱号
        /// </summary>
        [EntityAttribute(CNOrderMainId, 5, true)]
        public string OrderMainId
        {
            get { return _OrderMainId; }
            set
            {
                // No trimming or length check is done here. Any string that OnPropertyChanged
                // accepts goes into _OrderMainId verbatim.
                if (OnPropertyChanged(CNOrderMainId, _OrderMainId, value))
                {
                    _OrderMainId = value;
                    SetFieldChanged(CNOrderMainId);
                }
            }
        }
        /// <summary>
        /// 申请单号
        /// </summary>
        [EntityAttribute(CNApplyNo, 6, true)]
        public string ApplyNo
        {
            get { return _ApplyNo; }
            set
            {
                // Assigning the value ApplyNo already holds still calls OnPropertyChanged. Whether
                // that counts as a change is decided by its return value, not by this setter.
                if (OnPropertyChanged(CNApplyNo, _ApplyNo, value))
                {
                    _ApplyNo = value;
                    SetFieldChanged(CNApplyNo);
                }
            }
        }
        /// <summary>
        /// 项目分类代码
        /// </summary>
        [EntityAttribute(CNCategoryCode, 7, true)]
        public string CategoryCode
        {
            get { return _CategoryCode; }
            set
            {
                // CategoryCode and CategoryName are separate properties. Setting one never updates
                // the other, so callers have to keep the code and name pair consistent themselves.
                if (OnPropertyChanged(CNCategoryCode, _CategoryCode, value))
                {
                    _CategoryCode = value;
                    SetFieldChanged(CNCategoryCode);
                }
            }
        }
        /// <summary>
        /// 项目分类名称
        /// </summary>
        [EntityAttribute(CNCategoryName, 8, false)]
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
        /// 项目组ID
        /// </summary>
        [EntityAttribute(CNItemGroupId, 9, true)]
        public string ItemGroupId
        {
            get { return _ItemGroupId; }
            set
            {
                // ItemGroupId, ItemGroupNo and ItemGroupName have no link inside this class. Each
                // setter touches only its own field and its own change key.
                if (OnPropertyChanged(CNItemGroupId, _ItemGroupId, value))
                {
                    _ItemGroupId = value;
                    SetFieldChanged(CNItemGroupId);
                }
            }
        }
        /// <summary>
        /// 项目组号
        /// </summary>
        [EntityAttribute(CNItemGroupNo, 10, false)]
        public string ItemGroupNo
        {
            get { return _ItemGroupNo; }
            set
            {
                // ItemGroupNo sits at attribute index 10, between ItemGroupId at 9 and
                // ItemGroupName at 11. Inserting a property means renumbering the indices after it
                // to keep the sequence unbroken.
                if (OnPropertyChanged(CNItemGroupNo, _ItemGroupNo, value))
                {
                    _ItemGroupNo = value;
                    SetFieldChanged(CNItemGroupNo);
                }
            }
        }
        /// <summary>
        /// 项目组名称
        /// </summary>
        [EntityAttribute(CNItemGroupName, 11, true)]
        public string ItemGroupName
        {
            get { return _ItemGroupName; }
            set
            {
                if (OnPropertyChanged(CNItemGroupName, _ItemGroupName, value))
                {
                    _ItemGroupName = value;
                    SetFieldChanged(CNItemGroupName);
                }
            }
        }
        /// <summary>
        /// 数量
        /// </summary>
        [EntityAttribute(CNAmount, 12, true)]
        public decimal Amount
        {
            get { return _Amount; }
            set
            {
                // There is no range check here. Zero or negative decimals are stored whenever
                // OnPropertyChanged returns true.
                if (OnPropertyChanged(CNAmount, _Amount, value))
                {
                    _Amount = value;
                    SetFieldChanged(CNAmount);
                }
            }
        }
        /// <summary>
        /// 标本代码
        /// </summary>
        [EntityAttribute(CNSpecimenCode, 13, false)]
        public string SpecimenCode
        {
            get { return _SpecimenCode; }
            set
            {
                // SpecimenCode and SpecimenName, like the test tube, print type and department
                // pairs below, are stored independently, with one guarded setter each.
                if (OnPropertyChanged(CNSpecimenCode, _SpecimenCode, value))
                {
                    _SpecimenCode = value;
                    SetFieldChanged(CNSpecimenCode);
                }
            }
        }
        /// <summary>
        /// 标本名称
        /// </summary>
        [EntityAttribute(CNSpecimenName, 14, false)]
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
        /// 试管代码
        /// </summary>
        [EntityAttribute(CNTestTubeCode, 15, false)]
        public string TestTubeCode
        {
            get { return _TestTubeCode; }
            set
            {
                // Receives the old _TestTubeCode before any store, so a rejected value leaves both
                // the field and its change mark untouched.
                if (OnPropertyChanged(CNTestTubeCode, _TestTubeCode, value))
                {
                    _TestTubeCode = value;
                    SetFieldChanged(CNTestTubeCode);
                }
            }
        }
        /// <summary>
        /// 试管名称
        /// </summary>
        [EntityAttribute(CNTestTubeName, 16, false)]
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
        /// 打印类型代码
        /// </summary>
        [EntityAttribute(CNPrintTypeCode, 17, false)]
        public string PrintTypeCode
        {
            get { return _PrintTypeCode; }
            set
            {
                // PrintTypeCode has index 17 and the same false third attribute argument as the
                // other optional-looking text columns. The setter itself treats every property
                // alike, whatever that flag is.
                if (OnPropertyChanged(CNPrintTypeCode, _PrintTypeCode, value))
                {
                    _PrintTypeCode = value;
                    SetFieldChanged(CNPrintTypeCode);
                }
            }
        }
        /// <summary>
        /// 打印类型名称
        /// </summary>
        [EntityAttribute(CNPrintTypeName, 18, false)]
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
        /// 执行科室ID
        /// </summary>
        [EntityAttribute(CNExecDeptId, 19, true)]
        public string ExecDeptId
        {
            get { return _ExecDeptId; }
            set
            {
                // ExecDeptId and ExecDeptName carry true as the third attribute argument. Nothing
                // in the setter enforces that value; it is only passed to the attribute.
                if (OnPropertyChanged(CNExecDeptId, _ExecDeptId, value))
                {
                    _ExecDeptId = value;
                    SetFieldChanged(CNExecDeptId);
                }
            }
        }
        /// <summary>
        /// 执行科室名称
        /// </summary>
        [EntityAttribute(CNExecDeptName, 20, true)]
        public string ExecDeptName
        {
            get { return _ExecDeptName; }
            set
            {
                // A false result from OnPropertyChanged drops the new department name silently, so
                // callers cannot learn of the rejection from this setter.
                if (OnPropertyChanged(CNExecDeptName, _ExecDeptName, value))
                {
                    _ExecDeptName = value;
                    SetFieldChanged(CNExecDeptName);
                }
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute(CNRemark, 21, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                // Remark is free text with no length or content limit applied in this class.
                if (OnPropertyChanged(CNRemark, _Remark, value))
                {
                    _Remark = value;
                    SetFieldChanged(CNRemark);
                }
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [EntityAttribute(CNAddUserName, 22, false)]
        public string AddUserName
        {
            get { return _AddUserName; }
            set
            {
                // The audit fields AddUserName, AddTime, AddUserId and AddHost get no defaults or
                // automatic values here. Each holds only what a caller assigns through its setter.
                if (OnPropertyChanged(CNAddUserName, _AddUserName, value))
                {
                    _AddUserName = value;
                    SetFieldChanged(CNAddUserName);
                }
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [EntityAttribute(CNAddTime, 23, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // A DateTime is passed by value to OnPropertyChanged, and the stored _AddTime
                // keeps whatever Kind and precision the caller supplied.
                if (OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    _AddTime = value;
                    SetFieldChanged(CNAddTime);
                }
            }
        }
        /// <summary>
        /// 创建人ID
        /// </summary>
        [EntityAttribute(CNAddUserId, 24, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                // AddUserId and AddUserName are set separately, so this class does not keep them
                // consistent with each other.
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    _AddUserId = value;
                    SetFieldChanged(CNAddUserId);
                }
            }
        }
        /// <summary>
        /// 创建主机
        /// </summary>
        [EntityAttribute(CNAddHost, 25, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                // AddHost is the last property, at index 25, and closes the 0 to 25 sequence that
                // matches declaration order.
                if (OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    _AddHost = value;
                    SetFieldChanged(CNAddHost);
                }
            }
        }
        #endregion Model
    }
}

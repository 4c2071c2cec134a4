/*
 * Keeps a second record shape of 22 values as an EntityBase entity. It uses the same guarded
 * property pattern: each setter calls OnPropertyChanged with the name constant, the old field
 * value and the new value, and stores the value and calls SetFieldChanged only when that returns
 * true. Compared with Doc_Opt_OrderTest, it carries no MRNo, SeeNo, OrderMainId or ApplyNo. Its
 * attribute indices run from 0 to 21, so a shared property name sits at a different index in each
 * class. CategoryName, SpecimenCode, SpecimenName, TestTubeCode and TestTubeName pass true as the
 * third attribute argument here, where Doc_Opt_OrderTest passes false.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 诊断管理_门诊_医生检验项目_临时
    /// </summary>
    public class Doc_Opt_OrderTest_Tmp : EntityBase
    {
        #region Model
        /// <summary>
        /// Private backing fields read straight back by the getters. String fields stay null until
        /// their setter stores a value that OnPropertyChanged accepts.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _RegId;
        private string _CategoryCode;
        private string _CategoryName;
        private string _ItemGroupId;
        private string _ItemGroupNo;
        private string _ItemGroupName;
        /// <summary>
        /// _Amount defaults to 0m, so an unset Amount is indistinguishable from an explicit 0 when
        /// read back.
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
        /// _AddTime defaults to DateTime.MinValue, and this class never fills it by itself.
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
            // Returns _Id directly, so it reads as null until a value is stored.
            get { return _Id; }
            set
            {
                // The current _Id is captured before the store. If this returns false, the new
                // value is discarded and SetFieldChanged is not called.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // SetFieldChanged runs only after _Id holds the new value, and it uses the
                    // same CNId key that EntityAttribute maps.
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
                // HosId repeats the same check, store and mark order. Its attribute index is 1 in
                // both classes.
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
                // RegId keeps index 2 here as in Doc_Opt_OrderTest. From CategoryCode on, the
                // indices diverge between the two classes.
                if (OnPropertyChanged(CNRegId, _RegId, value))
                {
                    _RegId = value;
                    SetFieldChanged(CNRegId);
                }
            }
        }
        /// <summary>
        /// 项目分类代码
        /// </summary>
        [EntityAttribute(CNCategoryCode, 3, true)]
        public string CategoryCode
        {
            get { return _CategoryCode; }
            set
            {
                // CategoryCode is index 3 here but 7 in Doc_Opt_OrderTest. Any code that copies
                // values between the two must match by name, not by index.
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
        [EntityAttribute(CNCategoryName, 4, true)]
        public string CategoryName
        {
            get { return _CategoryName; }
            set
            {
                // CategoryName is set independently of CategoryCode, so the setter does not keep
                // the pair in step.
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
        [EntityAttribute(CNItemGroupId, 5, true)]
        public string ItemGroupId
        {
            get { return _ItemGroupId; }
            set
            {
                // ItemGroupId, ItemGroupNo and ItemGroupName each touch only their own field and
                // change key.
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
        [EntityAttribute(CNItemGroupNo, 6, false)]
        public string ItemGroupNo
        {
            get { return _ItemGroupNo; }
            set
            {
                // ItemGroupNo is the only item group property with false as the third attribute
                // argument, the same as in Doc_Opt_OrderTest.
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
        [EntityAttribute(CNItemGroupName, 7, true)]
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
        [EntityAttribute(CNAmount, 8, true)]
        public decimal Amount
        {
            get { return _Amount; }
            set
            {
                // No sign or range check is applied. Any decimal is stored whenever
                // OnPropertyChanged returns true, including zero or negative amounts.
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
        [EntityAttribute(CNSpecimenCode, 9, true)]
        public string SpecimenCode
        {
            get { return _SpecimenCode; }
            set
            {
                // SpecimenCode passes true as the third attribute argument here, but false in
                // Doc_Opt_OrderTest. The setter logic is identical either way.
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
        [EntityAttribute(CNSpecimenName, 10, true)]
        public string SpecimenName
        {
            get { return _SpecimenName; }
            set
            {
                // A rejected specimen name leaves the previous _SpecimenName in place without any
                // signal from this setter.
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
        [EntityAttribute(CNTestTubeCode, 11, true)]
        public string TestTubeCode
        {
            get { return _TestTubeCode; }
            set
            {
                // TestTubeCode at index 11 and TestTubeName at 12 are separate values. Changing
                // one does not change the other.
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
        [EntityAttribute(CNTestTubeName, 12, true)]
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
        [EntityAttribute(CNPrintTypeCode, 13, false)]
        public string PrintTypeCode
        {
            get { return _PrintTypeCode; }
            set
            {
                // PrintTypeCode and PrintTypeName keep false as the third attribute argument in
                // both classes.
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
        [EntityAttribute(CNPrintTypeName, 14, false)]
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
        [EntityAttribute(CNExecDeptId, 15, true)]
        public string ExecDeptId
        {
            get { return _ExecDeptId; }
            set
            {
                // ExecDeptId is stored as given, with no lookup or check against ExecDeptName.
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
        [EntityAttribute(CNExecDeptName, 16, true)]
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
        /// 备注
        /// </summary>
        [EntityAttribute(CNRemark, 17, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                // Remark has no length or content limit applied in this class.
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
        [EntityAttribute(CNAddUserName, 18, false)]
        public string AddUserName
        {
            get { return _AddUserName; }
            set
            {
                // The audit fields receive no automatic values. AddUserName holds only what a
                // caller assigns.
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
        [EntityAttribute(CNAddTime, 19, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // AddTime compares and stores the caller's DateTime as it is. Its Kind and
                // precision are not normalised here.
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
        [EntityAttribute(CNAddUserId, 20, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                // AddUserId is independent of AddUserName, so keeping the two consistent is left
                // to the caller.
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
        [EntityAttribute(CNAddHost, 21, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                // AddHost is the last property, at index 21, and ends the 0 to 21 sequence that
                // follows declaration order.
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

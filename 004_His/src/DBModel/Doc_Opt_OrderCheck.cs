/*
 * Holds one check-item row as an EntityBase subclass, with a name constant, a backing field and a
 * property for each of its 24 columns, numbered 0 through 23 in EntityAttribute. Each setter hands
 * the column constant, the old value and the new value to OnPropertyChanged, and returns untouched
 * when that gives false. Otherwise it stores the value and then calls SetFieldChanged with the
 * same constant. OrderMainId, RegId, MRNo, SeeNo and ApplyNo are plain strings, and nothing here
 * loads or checks other rows by them. Code and name pairs such as CheckTypeId and CheckTypeName
 * are set one at a time, so the caller keeps each pair consistent.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 门诊医嘱检验项目表
    /// </summary>
    public class Doc_Opt_OrderCheck : EntityBase
    {
        #region Table Column Name , Just for enable Intellisense
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        /// <summary>
        /// The setter stores OrderMainId exactly as given, with no lookup or format check.
        /// </summary>
        public const string CNOrderMainId = "OrderMainId";
        public const string CNRegId = "RegId";
        public const string CNMRNo = "MRNo";
        public const string CNSeeNo = "SeeNo";
        public const string CNApplyNo = "ApplyNo";
        public const string CNCategoryCode = "CategoryCode";
        public const string CNCategoryName = "CategoryName";
        public const string CNCheckTypeId = "CheckTypeId";
        public const string CNCheckTypeName = "CheckTypeName";
        public const string CNItemGroupId = "ItemGroupId";
        public const string CNItemGroupNo = "ItemGroupNo";
        public const string CNItemGroupName = "ItemGroupName";
        public const string CNCheckMethod = "CheckMethod";
        public const string CNAmount = "Amount";
        public const string CNCheckTarget = "CheckTarget";
        public const string CNExecDeptId = "ExecDeptId";
        public const string CNExecDeptName = "ExecDeptName";
        public const string CNRemark = "Remark";
        public const string CNAddUserName = "AddUserName";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// CNAddHost closes the 24 constants. Each constant string equals its property name and its
        /// EntityAttribute column name, and the setters pass these constants rather than literals.
        /// </summary>
        public const string CNAddHost = "AddHost";
        #endregion
        #region 属性 - Properties

        /// <summary>
        /// Id is the only property flagged IsPrimaryKey; like every string column here, it is null
        /// on a new instance.
        /// </summary>
        private string _Id;
        /// <summary>
        ///  (字段：Id)
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                // When OnPropertyChanged returns false, the assignment is dropped silently: _Id
                // keeps its previous value and SetFieldChanged is not called for this column.
                if(OnPropertyChanged(CNId, this._Id, value)== false) return;
                this._Id = value;
                SetFieldChanged(CNId);
            }
        }

        private string _HosId;
        /// <summary>
        ///  (字段：HosId)
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return this._HosId; }
            set
            {
                if(OnPropertyChanged(CNHosId, this._HosId, value)== false) return;
                this._HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        private string _OrderMainId;
        /// <summary>
        ///  (字段：OrderMainId)
        /// </summary>
        [EntityAttribute("OrderMainId", 2, true)]
        public string OrderMainId
        {
            get { return this._OrderMainId; }
            set
            {
                if(OnPropertyChanged(CNOrderMainId, this._OrderMainId, value)== false) return;
                this._OrderMainId = value;
                SetFieldChanged(CNOrderMainId);
            }
        }

        /// <summary>
        /// RegId has the same column name as Doc_Opt_Diag.RegId but its own constant, so renaming
        /// one leaves the other unchanged.
        /// </summary>
        private string _RegId;
        /// <summary>
        /// 挂号单流水号 (字段：RegId)
        /// </summary>
        [EntityAttribute("RegId", 3, true)]
        public string RegId
        {
            get { return this._RegId; }
            set
            {
                if(OnPropertyChanged(CNRegId, this._RegId, value)== false) return;
                this._RegId = value;
                SetFieldChanged(CNRegId);
            }
        }

        /// <summary>
        /// MRNo and SeeNo pass false as the third EntityAttribute argument, while RegId and ApplyNo
        /// around them pass true.
        /// </summary>
        private string _MRNo;
        /// <summary>
        /// 病历号 (字段：MRNo)
        /// </summary>
        [EntityAttribute("MRNo", 4, false)]
        public string MRNo
        {
            get { return this._MRNo; }
            set
            {
                if(OnPropertyChanged(CNMRNo, this._MRNo, value)== false) return;
                this._MRNo = value;
                SetFieldChanged(CNMRNo);
            }
        }

        private string _SeeNo;
        /// <summary>
        ///  (字段：SeeNo)
        /// </summary>
        [EntityAttribute("SeeNo", 5, false)]
        public string SeeNo
        {
            get { return this._SeeNo; }
            set
            {
                if(OnPropertyChanged(CNSeeNo, this._SeeNo, value)== false) return;
                this._SeeNo = value;
                SetFieldChanged(CNSeeNo);
            }
        }

        private string _ApplyNo;
        /// <summary>
        /// 申请单号 (字段：ApplyNo)
        /// </summary>
        [EntityAttribute("ApplyNo", 6, true)]
        public string ApplyNo
        {
            get { return this._ApplyNo; }
            set
            {
                if(OnPropertyChanged(CNApplyNo, this._ApplyNo, value)== false) return;
                this._ApplyNo = value;
                SetFieldChanged(CNApplyNo);
            }
        }

        /// <summary>
        /// CategoryCode and CategoryName are independent columns, and setting the code does not set
        /// the name; both pass true as the third EntityAttribute argument.
        /// </summary>
        private string _CategoryCode;
        /// <summary>
        /// 医嘱分类编码 (字段：CategoryCode)
        /// </summary>
        [EntityAttribute("CategoryCode", 7, true)]
        public string CategoryCode
        {
            get { return this._CategoryCode; }
            set
            {
                if(OnPropertyChanged(CNCategoryCode, this._CategoryCode, value)== false) return;
                this._CategoryCode = value;
                SetFieldChanged(CNCategoryCode);
            }
        }

        private string _CategoryName;
        /// <summary>
        /// 医嘱分类名称 (字段：CategoryName)
        /// </summary>
        [EntityAttribute("CategoryName", 8, true)]
        public string CategoryName
        {
            get { return this._CategoryName; }
            set
            {
                if(OnPropertyChanged(CNCategoryName, this._CategoryName, value)== false) return;
                this._CategoryName = value;
                SetFieldChanged(CNCategoryName);
            }
        }

        /// <summary>
        /// CheckTypeId and CheckTypeName are likewise set separately, so a caller changing the type
        /// must assign both.
        /// </summary>
        private string _CheckTypeId;
        /// <summary>
        /// 检验分类ID (字段：CheckTypeId)
        /// </summary>
        [EntityAttribute("CheckTypeId", 9, true)]
        public string CheckTypeId
        {
            get { return this._CheckTypeId; }
            set
            {
                if(OnPropertyChanged(CNCheckTypeId, this._CheckTypeId, value)== false) return;
                this._CheckTypeId = value;
                SetFieldChanged(CNCheckTypeId);
            }
        }

        private string _CheckTypeName;
        /// <summary>
        /// 检验分类名称 (字段：CheckTypeName)
        /// </summary>
        [EntityAttribute("CheckTypeName", 10, true)]
        public string CheckTypeName
        {
            get { return this._CheckTypeName; }
            set
            {
                if(OnPropertyChanged(CNCheckTypeName, this._CheckTypeName, value)== false) return;
                this._CheckTypeName = value;
                SetFieldChanged(CNCheckTypeName);
            }
        }

        /// <summary>
        /// ItemGroupId, ItemGroupNo and ItemGroupName are three separate columns, and of these only
        /// ItemGroupNo passes false as the third EntityAttribute argument.
        /// </summary>
        private string _ItemGroupId;
        /// <summary>
        ///  (字段：ItemGroupId)
        /// </summary>
        [EntityAttribute("ItemGroupId", 11, true)]
        public string ItemGroupId
        {
            get { return this._ItemGroupId; }
            set
            {
                if(OnPropertyChanged(CNItemGroupId, this._ItemGroupId, value)== false) return;
                this._ItemGroupId = value;
                SetFieldChanged(CNItemGroupId);
            }
        }

        private string _ItemGroupNo;
        /// <summary>
        /// 项目编码 (字段：ItemGroupNo)
        /// </summary>
        [EntityAttribute("ItemGroupNo", 12, false)]
        public string ItemGroupNo
        {
            get { return this._ItemGroupNo; }
            set
            {
                if(OnPropertyChanged(CNItemGroupNo, this._ItemGroupNo, value)== false) return;
                this._ItemGroupNo = value;
                SetFieldChanged(CNItemGroupNo);
            }
        }

        private string _ItemGroupName;
        /// <summary>
        /// 组合项目名称 (字段：ItemGroupName)
        /// </summary>
        [EntityAttribute("ItemGroupName", 13, true)]
        public string ItemGroupName
        {
            get { return this._ItemGroupName; }
            set
            {
                if(OnPropertyChanged(CNItemGroupName, this._ItemGroupName, value)== false) return;
                this._ItemGroupName = value;
                SetFieldChanged(CNItemGroupName);
            }
        }

        private string _CheckMethod;
        /// <summary>
        /// 检验方法 (字段：CheckMethod)
        /// </summary>
        [EntityAttribute("CheckMethod", 14, false)]
        public string CheckMethod
        {
            get { return this._CheckMethod; }
            set
            {
                if(OnPropertyChanged(CNCheckMethod, this._CheckMethod, value)== false) return;
                this._CheckMethod = value;
                SetFieldChanged(CNCheckMethod);
            }
        }

        /// <summary>
        /// Amount is a decimal that defaults to 0, and the setter does no range check: assigning
        /// 1.5 stores 1.5, and a negative value is stored as well.
        /// </summary>
        private decimal _Amount;
        /// <summary>
        /// 组合标本试管数 (字段：Amount)
        /// </summary>
        [EntityAttribute("Amount", 15, true)]
        public decimal Amount
        {
            get { return this._Amount; }
            set
            {
                // The setter makes no equality test of its own, so assigning the Amount it already
                // holds still calls OnPropertyChanged.
                if(OnPropertyChanged(CNAmount, this._Amount, value)== false) return;
                this._Amount = value;
                SetFieldChanged(CNAmount);
            }
        }

        private string _CheckTarget;
        /// <summary>
        ///  (字段：CheckTarget)
        /// </summary>
        [EntityAttribute("CheckTarget", 16, false)]
        public string CheckTarget
        {
            // CheckTarget and CheckMethod pass false as the third EntityAttribute argument and
            // default to null until assigned.
            get { return this._CheckTarget; }
            set
            {
                if(OnPropertyChanged(CNCheckTarget, this._CheckTarget, value)== false) return;
                this._CheckTarget = value;
                SetFieldChanged(CNCheckTarget);
            }
        }

        /// <summary>
        /// ExecDeptId and ExecDeptName are independent columns; both pass true as the third
        /// EntityAttribute argument.
        /// </summary>
        private string _ExecDeptId;
        /// <summary>
        /// 执行科室ID (字段：ExecDeptId)
        /// </summary>
        [EntityAttribute("ExecDeptId", 17, true)]
        public string ExecDeptId
        {
            get { return this._ExecDeptId; }
            set
            {
                // The constant named here must stay CNExecDeptId: naming CNExecDeptName instead
                // would write _ExecDeptId while reporting the name column.
                if(OnPropertyChanged(CNExecDeptId, this._ExecDeptId, value)== false) return;
                this._ExecDeptId = value;
                SetFieldChanged(CNExecDeptId);
            }
        }

        private string _ExecDeptName;
        /// <summary>
        /// 执行科室名称 (字段：ExecDeptName)
        /// </summary>
        [EntityAttribute("ExecDeptName", 18, true)]
        public string ExecDeptName
        {
            get { return this._ExecDeptName; }
            set
            {
                if(OnPropertyChanged(CNExecDeptName, this._ExecDeptName, value)== false) return;
                this._ExecDeptName = value;
                SetFieldChanged(CNExecDeptName);
            }
        }

        /// <summary>
        /// The setter does not interpret Remark's content and stores any string, including null.
        /// </summary>
        private string _Remark;
        /// <summary>
        /// 备注  (2014-05-26 废弃，用于标志是否查重复项目 1:不检查有重复检验申请，2:检查重复) (字段：Remark)
        /// </summary>
        [EntityAttribute("Remark", 19, false)]
        public string Remark
        {
            get { return this._Remark; }
            set
            {
                if(OnPropertyChanged(CNRemark, this._Remark, value)== false) return;
                this._Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        /// <summary>
        /// AddUserName, AddUserId and AddHost pass false as the third EntityAttribute argument,
        /// while AddTime between them passes true.
        /// </summary>
        private string _AddUserName;
        /// <summary>
        /// 保存成功的用户名 (字段：AddUserName)
        /// </summary>
        [EntityAttribute("AddUserName", 20, false)]
        public string AddUserName
        {
            get { return this._AddUserName; }
            set
            {
                if(OnPropertyChanged(CNAddUserName, this._AddUserName, value)== false) return;
                this._AddUserName = value;
                SetFieldChanged(CNAddUserName);
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime holding DateTime.MinValue until it is assigned, and
        /// this class has no column for a later edit time.
        /// </summary>
        private DateTime _AddTime;
        /// <summary>
        /// 保存时间 (字段：AddTime)
        /// </summary>
        [EntityAttribute("AddTime", 21, true)]
        public DateTime AddTime
        {
            get { return this._AddTime; }
            set
            {
                if(OnPropertyChanged(CNAddTime, this._AddTime, value)== false) return;
                this._AddTime = value;
                // Since AddTime cannot be null, assigning DateTime.MinValue explicitly leaves the
                // same value as never setting it.
                SetFieldChanged(CNAddTime);
            }
        }

        private string _AddUserId;
        /// <summary>
        ///  (字段：AddUserId)
        /// </summary>
        [EntityAttribute("AddUserId", 22, false)]
        public string AddUserId
        {
            get { return this._AddUserId; }
            set
            {
                if(OnPropertyChanged(CNAddUserId, this._AddUserId, value)== false) return;
                this._AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        /// <summary>
        /// AddHost takes position 23, the last. A new column would take 24 and must pass its own
        /// constant to both OnPropertyChanged and SetFieldChanged.
        /// </summary>
        private string _AddHost;
        /// <summary>
        ///  (字段：AddHost)
        /// </summary>
        [EntityAttribute("AddHost", 23, false)]
        public string AddHost
        {
            get { return this._AddHost; }
            set
            {
                if(OnPropertyChanged(CNAddHost, this._AddHost, value)== false) return;
                this._AddHost = value;
                // SetFieldChanged runs only after _AddHost already holds the new value, the same
                // order as in every other setter of the three classes.
                SetFieldChanged(CNAddHost);
            }
        }
        #endregion 属性结束
	} // End Class
} // End Namespace

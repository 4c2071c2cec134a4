/*
 * Holds one row of the Doc_Tpl_OrderItem table, seventeen columns at positions 0 to 16, exposed as
 * properties that share EntityBase's change tracking. Each setter asks OnPropertyChanged with the
 * field's CN constant, the stored value and the new value. It returns without writing on false;
 * otherwise it stores the value and calls SetFieldChanged with that same constant. MainId, GroupId
 * and ExecDeptId are each stored beside a name column, and names are copied in by callers, never
 * looked up here. GroupType is a bare int whose allowed values appear only in its summary.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 医嘱组合项目
    /// 表名：Doc_Tpl_OrderItem
    /// 类名：Doc_Tpl_OrderItem
    /// </summary>
    public partial class Doc_Tpl_OrderItem : EntityBase
    {
        /// <summary>
        /// This field is null on a new instance until the setter assigns it.
        /// </summary>
        private string _Id;
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // A refused write returns before the assignment, so the old key stays in place and
                // no change mark is set for Id.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // The change is marked after the new value is in the field, so the mark matches
                // what a read returns.
                SetFieldChanged(CNId);
            }
        }
        public const string CNId = "Id";

        private string _HosId;
        /// <summary>
        /// 医院Id
        /// </summary>		
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get
            {
                return _HosId;
            }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        public const string CNHosId = "HosId";

        /// <summary>
        /// MainId is a string reference. This class does not check that it matches any row.
        /// </summary>
        private string _MainId;
        /// <summary>
        /// 主项Id
        /// </summary>		
        [EntityAttribute("MainId", 2, true)]
        public string MainId
        {
            get
            {
                return _MainId;
            }
            set
            {
                if (!OnPropertyChanged(CNMainId, _MainId, value)) return;
                _MainId = value;
                SetFieldChanged(CNMainId);
            }
        }
        public const string CNMainId = "MainId";

        /// <summary>
        /// MainName is stored as given. If MainId changes, this name keeps its old text until a
        /// caller sets it again.
        /// </summary>
        private string _MainName;
        /// <summary>
        /// 主项名称
        /// </summary>		
        [EntityAttribute("MainName", 3, true)]
        public string MainName
        {
            get
            {
                return _MainName;
            }
            set
            {
                if (!OnPropertyChanged(CNMainName, _MainName, value)) return;
                _MainName = value;
                SetFieldChanged(CNMainName);
            }
        }
        public const string CNMainName = "MainName";

        /// <summary>
        /// The summary gives 1, 2 and 3, and the setter accepts any int without checking. A new
        /// instance holds 0, which is outside that list.
        /// </summary>
        private int _GroupType;
        /// <summary>
        /// 项目类别 可取值:1、药疗组；2、诊疗组；3、其它；
        /// </summary>		
        [EntityAttribute("GroupType", 4, true)]
        public int GroupType
        {
            get
            {
                return _GroupType;
            }
            set
            {
                if (!OnPropertyChanged(CNGroupType, _GroupType, value)) return;
                _GroupType = value;
                SetFieldChanged(CNGroupType);
            }
        }
        public const string CNGroupType = "GroupType";

        /// <summary>
        /// GroupTypeName is not derived from GroupType in this class, so a caller that changes the
        /// code should set the name as well.
        /// </summary>
        private string _GroupTypeName;
        /// <summary>
        /// 项目类别名称
        /// </summary>		
        [EntityAttribute("GroupTypeName", 5, false)]
        public string GroupTypeName
        {
            get
            {
                return _GroupTypeName;
            }
            set
            {
                if (!OnPropertyChanged(CNGroupTypeName, _GroupTypeName, value)) return;
                _GroupTypeName = value;
                SetFieldChanged(CNGroupTypeName);
            }
        }
        public const string CNGroupTypeName = "GroupTypeName";

        /// <summary>
        /// GroupId and GroupName work like MainId and MainName: two independent columns that only
        /// agree if the caller sets both.
        /// </summary>
        private string _GroupId;
        /// <summary>
        /// 项目Id
        /// </summary>		
        [EntityAttribute("GroupId", 6, true)]
        public string GroupId
        {
            get
            {
                return _GroupId;
            }
            set
            {
                if (!OnPropertyChanged(CNGroupId, _GroupId, value)) return;
                _GroupId = value;
                SetFieldChanged(CNGroupId);
            }
        }
        public const string CNGroupId = "GroupId";

        private string _GroupName;
        /// <summary>
        /// 项目名称
        /// </summary>		
        [EntityAttribute("GroupName", 7, true)]
        public string GroupName
        {
            get
            {
                return _GroupName;
            }
            set
            {
                if (!OnPropertyChanged(CNGroupName, _GroupName, value)) return;
                _GroupName = value;
                SetFieldChanged(CNGroupName);
            }
        }
        public const string CNGroupName = "GroupName";

        /// <summary>
        /// ExecDeptId and ExecDeptName may both stay null, and nothing here keeps them in step.
        /// </summary>
        private string _ExecDeptId;
        /// <summary>
        /// 执行科室Id
        /// </summary>		
        [EntityAttribute("ExecDeptId", 8, false)]
        public string ExecDeptId
        {
            get
            {
                return _ExecDeptId;
            }
            set
            {
                if (!OnPropertyChanged(CNExecDeptId, _ExecDeptId, value)) return;
                _ExecDeptId = value;
                SetFieldChanged(CNExecDeptId);
            }
        }
        public const string CNExecDeptId = "ExecDeptId";

        private string _ExecDeptName;
        /// <summary>
        /// 执行科室名称
        /// </summary>		
        [EntityAttribute("ExecDeptName", 9, false)]
        public string ExecDeptName
        {
            get
            {
                return _ExecDeptName;
            }
            set
            {
                if (!OnPropertyChanged(CNExecDeptName, _ExecDeptName, value)) return;
                _ExecDeptName = value;
                SetFieldChanged(CNExecDeptName);
            }
        }
        public const string CNExecDeptName = "ExecDeptName";

        private string _Remark;
        /// <summary>
        /// 备注
        /// </summary>		
        [EntityAttribute("Remark", 10, false)]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
        public const string CNRemark = "Remark";

        /// <summary>
        /// AddTime cannot be null, so it reads DateTime.MinValue until a value is set.
        /// </summary>
        private DateTime _AddTime;
        [EntityAttribute("AddTime", 11, true)]
        public DateTime AddTime
        {
            get
            {
                return _AddTime;
            }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        public const string CNAddTime = "AddTime";

        private string _AddUserId;
        [EntityAttribute("AddUserId", 12, false)]
        public string AddUserId
        {
            get
            {
                return _AddUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        public const string CNAddUserId = "AddUserId";

        private string _AddHost;
        [EntityAttribute("AddHost", 13, false)]
        public string AddHost
        {
            get
            {
                return _AddHost;
            }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        public const string CNAddHost = "AddHost";

        /// <summary>
        /// LastTime is nullable, so null marks a row with no last time recorded.
        /// </summary>
        private DateTime? _LastTime;
        [EntityAttribute("LastTime", 14, false)]
        public DateTime? LastTime
        {
            get
            {
                return _LastTime;
            }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        public const string CNLastTime = "LastTime";

        private string _LastHost;
        [EntityAttribute("LastHost", 15, false)]
        public string LastHost
        {
            get
            {
                return _LastHost;
            }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        public const string CNLastHost = "LastHost";

        private string _LastUserId;
        [EntityAttribute("LastUserId", 16, false)]
        public string LastUserId
        {
            get
            {
                return _LastUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        /// <summary>
        /// This last CN constant matches the column at position 16, the highest position in this
        /// class.
        /// </summary>
        public const string CNLastUserId = "LastUserId";
    }
}

/*
 * Holds one row of the Doc_Tpl_Mat table as typed properties, and every property is built the same
 * way on EntityBase's change tracking. Each setter first passes the field's name constant, the
 * stored value and the incoming value to OnPropertyChanged. A false result ends the set. Otherwise
 * the value is stored and the same name goes to SetFieldChanged. Each EntityAttribute gives a
 * column name and a position, and the positions run from 0 for Id to 17 for LastUserId with no
 * gaps. The public CN constants repeat those column names, so callers can name a field without
 * writing a literal string.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 耗材模板
    /// 表名：Doc_Tpl_Mat
    /// 类名：Doc_Tpl_Mat
    /// </summary>
    public partial class Doc_Tpl_Mat : EntityBase
    {
        /// <summary>
        /// No initializer or constructor in this class sets the key, so a new instance holds null
        /// here until the setter runs.
        /// </summary>
        private string _Id;
        /// <summary>
        /// Position 0 together with IsPrimaryKey marks this column as the key; no other property in
        /// this class sets IsPrimaryKey.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // OnPropertyChanged gets the old value while it is still in _Id, together with the
                // new one. When it returns false the setter leaves at once, so the field keeps its
                // old value and no change is recorded.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // The change is marked only after the assignment, so a field flagged as changed
                // already holds its new value.
                SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// This one string is passed to both OnPropertyChanged and SetFieldChanged. In every
        /// property of this class the constant's text equals the column name in the attribute, and
        /// the two are kept identical.
        /// </summary>
        public const string CNId = "Id";

        private string _HosId;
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

        private string _TplName;
        /// <summary>
        /// 模板名称
        /// </summary>		
        [EntityAttribute("TplName", 2, true)]
        public string TplName
        {
            get
            {
                return _TplName;
            }
            set
            {
                if (!OnPropertyChanged(CNTplName, _TplName, value)) return;
                _TplName = value;
                SetFieldChanged(CNTplName);
            }
        }
        public const string CNTplName = "TplName";

        /// <summary>
        /// The short spelling is a column of its own and nothing here derives it from TplName, so
        /// renaming a template leaves this value as it was unless the caller sets it as well.
        /// </summary>
        private string _TplNamePY;
        /// <summary>
        /// 名称简拼
        /// </summary>		
        [EntityAttribute("TplNamePY", 3, false)]
        public string TplNamePY
        {
            get
            {
                return _TplNamePY;
            }
            set
            {
                if (!OnPropertyChanged(CNTplNamePY, _TplNamePY, value)) return;
                _TplNamePY = value;
                SetFieldChanged(CNTplNamePY);
            }
        }
        public const string CNTplNamePY = "TplNamePY";

        /// <summary>
        /// The setter accepts any int with no range check. The summary lists 1, 2 and 3, but a new
        /// instance starts at the int default of 0, which is none of them until a value is
        /// assigned.
        /// </summary>
        private int _UseScene;
        /// <summary>
        /// 适用范围 1、个人；2、科室；3、全院
        /// </summary>		
        [EntityAttribute("UseScene", 4, true)]
        public int UseScene
        {
            get
            {
                return _UseScene;
            }
            set
            {
                if (!OnPropertyChanged(CNUseScene, _UseScene, value)) return;
                _UseScene = value;
                SetFieldChanged(CNUseScene);
            }
        }
        public const string CNUseScene = "UseScene";

        private string _UseSceneName;
        /// <summary>
        /// 适用范围名称
        /// </summary>		
        [EntityAttribute("UseSceneName", 5, true)]
        public string UseSceneName
        {
            get
            {
                return _UseSceneName;
            }
            set
            {
                // UseSceneName is stored separately and is never filled from UseScene in this
                // class, so a caller that changes one must set the other if the two should agree.
                if (!OnPropertyChanged(CNUseSceneName, _UseSceneName, value)) return;
                _UseSceneName = value;
                SetFieldChanged(CNUseSceneName);
            }
        }
        public const string CNUseSceneName = "UseSceneName";

        /// <summary>
        /// DeptId and DoctorId are plain strings that may stay null, and no code here ties either
        /// one to the value of UseScene.
        /// </summary>
        private string _DeptId;
        /// <summary>
        /// 科室Id
        /// </summary>		
        [EntityAttribute("DeptId", 6, false)]
        public string DeptId
        {
            get
            {
                return _DeptId;
            }
            set
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value)) return;
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }
        public const string CNDeptId = "DeptId";

        private string _DeptName;
        /// <summary>
        /// 科室名称
        /// </summary>		
        [EntityAttribute("DeptName", 7, false)]
        public string DeptName
        {
            get
            {
                return _DeptName;
            }
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value)) return;
                _DeptName = value;
                SetFieldChanged(CNDeptName);
            }
        }
        public const string CNDeptName = "DeptName";

        private string _DoctorId;
        /// <summary>
        /// 医生Id
        /// </summary>		
        [EntityAttribute("DoctorId", 8, false)]
        public string DoctorId
        {
            get
            {
                return _DoctorId;
            }
            set
            {
                if (!OnPropertyChanged(CNDoctorId, _DoctorId, value)) return;
                _DoctorId = value;
                SetFieldChanged(CNDoctorId);
            }
        }
        public const string CNDoctorId = "DoctorId";

        private string _DoctorName;
        /// <summary>
        /// 医生名称
        /// </summary>		
        [EntityAttribute("DoctorName", 9, false)]
        public string DoctorName
        {
            get
            {
                return _DoctorName;
            }
            set
            {
                if (!OnPropertyChanged(CNDoctorName, _DoctorName, value)) return;
                _DoctorName = value;
                SetFieldChanged(CNDoctorName);
            }
        }
        public const string CNDoctorName = "DoctorName";

        /// <summary>
        /// SortNo starts at 0 on a new instance, so rows whose order was never set all share that
        /// value.
        /// </summary>
        private int _SortNo;
        /// <summary>
        /// 显示顺序号
        /// </summary>		
        [EntityAttribute("SortNo", 10, true)]
        public int SortNo
        {
            get
            {
                return _SortNo;
            }
            set
            {
                if (!OnPropertyChanged(CNSortNo, _SortNo, value)) return;
                _SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }
        public const string CNSortNo = "SortNo";

        private string _Remark;
        /// <summary>
        /// 备注
        /// </summary>		
        [EntityAttribute("Remark", 11, false)]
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
        /// AddTime is a non-nullable DateTime, so if it is never set it reads as DateTime.MinValue
        /// rather than as empty.
        /// </summary>
        private DateTime _AddTime;
        [EntityAttribute("AddTime", 12, true)]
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
        [EntityAttribute("AddUserId", 13, false)]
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
        [EntityAttribute("AddHost", 14, false)]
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
        /// LastTime is nullable, unlike AddTime, so null here means no last time has been assigned.
        /// </summary>
        private DateTime? _LastTime;
        [EntityAttribute("LastTime", 15, false)]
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
        [EntityAttribute("LastHost", 16, false)]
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
        [EntityAttribute("LastUserId", 17, false)]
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
        /// This is the last of the CN constants, matching the column at position 17.
        /// </summary>
        public const string CNLastUserId = "LastUserId";
    }
}

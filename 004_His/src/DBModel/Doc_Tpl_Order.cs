/*
 * Holds one row of the Doc_Tpl_Order table, fourteen columns at positions 0 to 13, each behind a
 * property. Every setter offers the change to OnPropertyChanged first. It drops the write on a
 * false result; otherwise it stores the value and marks the field through SetFieldChanged, using
 * the same CN constant as the attribute's column name. Rows can refer to one another through PId.
 * The type code TplType and its display name are stored as separate columns.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 医嘱组合项目
    /// 表名：Doc_Tpl_Order
    /// 类名：Doc_Tpl_Order
    /// </summary>
    public partial class Doc_Tpl_Order : EntityBase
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
                // The old key is still in _Id while OnPropertyChanged decides, so a refused change
                // leaves the row's key as it was.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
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
        /// PId is a string that may stay null. This class does not check that it refers to an
        /// existing row, so any text is accepted.
        /// </summary>
        private string _PId;
        /// <summary>
        /// 父级Id
        /// </summary>		
        [EntityAttribute("PId", 2, false)]
        public string PId
        {
            get
            {
                return _PId;
            }
            set
            {
                if (!OnPropertyChanged(CNPId, _PId, value)) return;
                _PId = value;
                SetFieldChanged(CNPId);
            }
        }
        public const string CNPId = "PId";

        private string _TplName;
        /// <summary>
        /// 模板名称
        /// </summary>		
        [EntityAttribute("TplName", 3, true)]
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

        private string _TplNamePY;
        /// <summary>
        /// 名称简拼
        /// </summary>		
        [EntityAttribute("TplNamePY", 4, false)]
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
        /// The summary lists 1, 2 and 3, but the setter takes any int. A new instance holds 0 until
        /// a value is set.
        /// </summary>
        private int _TplType;
        /// <summary>
        /// 项目类型 1、人员；2、诊断，3、项目组合
        /// </summary>		
        [EntityAttribute("TplType", 5, true)]
        public int TplType
        {
            get
            {
                return _TplType;
            }
            set
            {
                if (!OnPropertyChanged(CNTplType, _TplType, value)) return;
                _TplType = value;
                SetFieldChanged(CNTplType);
            }
        }
        public const string CNTplType = "TplType";

        /// <summary>
        /// TplTypeName is a separate column and is not produced from TplType here, so both have to
        /// be set for them to agree.
        /// </summary>
        private string _TplTypeName;
        /// <summary>
        /// 项目类型名称
        /// </summary>		
        [EntityAttribute("TplTypeName", 6, false)]
        public string TplTypeName
        {
            get
            {
                return _TplTypeName;
            }
            set
            {
                if (!OnPropertyChanged(CNTplTypeName, _TplTypeName, value)) return;
                _TplTypeName = value;
                SetFieldChanged(CNTplTypeName);
            }
        }
        public const string CNTplTypeName = "TplTypeName";

        /// <summary>
        /// TplDeptId is a plain string that may stay null, and nothing here relates it to TplType.
        /// </summary>
        private string _TplDeptId;
        /// <summary>
        /// 科室
        /// </summary>		
        [EntityAttribute("TplDeptId", 7, false)]
        public string TplDeptId
        {
            get
            {
                return _TplDeptId;
            }
            set
            {
                if (!OnPropertyChanged(CNTplDeptId, _TplDeptId, value)) return;
                _TplDeptId = value;
                SetFieldChanged(CNTplDeptId);
            }
        }
        public const string CNTplDeptId = "TplDeptId";

        /// <summary>
        /// AddTime cannot be null, so if it was never set it reads DateTime.MinValue.
        /// </summary>
        private DateTime _AddTime;
        [EntityAttribute("AddTime", 8, true)]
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
        [EntityAttribute("AddUserId", 9, false)]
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
        [EntityAttribute("AddHost", 10, false)]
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
        /// Null here means no last time has been set.
        /// </summary>
        private DateTime? _LastTime;
        [EntityAttribute("LastTime", 11, false)]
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
        [EntityAttribute("LastHost", 12, false)]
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
        [EntityAttribute("LastUserId", 13, false)]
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
        /// This constant closes the sequence at position 13.
        /// </summary>
        public const string CNLastUserId = "LastUserId";
    }
}

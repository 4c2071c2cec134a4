/*
 * Holds one row of a backup-scheme table as a change-tracked entity built on EntityBase. Each
 * column has a name constant, a private backing field and a property whose EntityAttribute gives
 * the column name, an ordinal and a boolean flag. Every setter first passes the column name, the
 * current value and the new value to the inherited OnPropertyChanged. It stores the value only if
 * that call returns true, then calls SetFieldChanged with the same name, so a rejected value
 * leaves both the field and its changed state as they were. The class has no logic beyond these
 * accessors.
 */
using System;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 备份方案设置
    /// 说明：备份方案设置 . 
    /// </summary>
    public class Cfg_BakScheme : EntityBase
    {
        #region 字段名称定义
        /// <summary>
        /// Each constant's value equals the name of the property it serves and is passed both to
        /// EntityAttribute and to the setter's two tracking calls, so a column name is spelled
        /// once. Being public, the constants also let other code refer to a column by a checked
        /// name rather than a string literal.
        /// </summary>
        public const String CNId = "Id";
        public const String CNDBName = "DBName";
        public const String CNStartTime = "StartTime";
        public const String CNEndTime = "EndTime";
        public const String CNFrontStr = "FrontStr";
        public const String CNTimeFormat = "TimeFormat";
        public const String CNExtName = "ExtName";
        public const String CNBakPath = "BakPath";
        public const String CNIsValid = "IsValid";
        public const String CNLastBakTime = "LastBakTime";
        public const String CNLastBakFullName = "LastBakFullName";
        public const String CNRemark = "Remark";
        public const String CNAddTime = "AddTime";
        public const String CNAddUserId = "AddUserId";
        public const String CNAddHost = "AddHost";
        public const String CNLastTime = "LastTime";
        public const String CNLastHost = "LastHost";
        public const String CNLastUserId = "LastUserId";
        #endregion


        #region 属性
        /// <summary>
        /// 主键
        /// </summary>
        private string _Id;
        /// <summary>
        /// IsPrimaryKey marks Id as the key; ordinals 0 through 17 follow the same order as the
        /// constants above and the properties below, with no gaps.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // OnPropertyChanged is called before the assignment, so it still receives the old
                // value from _Id next to the new one; a false result returns early, leaving the
                // old key in place and no change mark.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // SetFieldChanged comes only after the store, so a column is marked changed only
                // when its new value was actually kept.
                SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// 数据库名称
        /// </summary>
        private string _DBName;
        /// <summary>
        /// The boolean after the ordinal is true here and for StartTime, EndTime, TimeFormat,
        /// ExtName, BakPath, IsValid and AddTime, and false for the rest; across these entities
        /// every non-nullable value-type column carries true and every DateTime? column carries
        /// false.
        /// </summary>
        [EntityAttribute(CNDBName, 1, true)]
        public string DBName
        {
            get { return _DBName; }
            set
            {
                if (!OnPropertyChanged(CNDBName, _DBName, value)) return;
                _DBName = value;
                SetFieldChanged(CNDBName);
            }
        }
        /// <summary>
        /// 备份开始时间
        /// </summary>
        private TimeSpan _StartTime;
        /// <summary>
        /// StartTime and EndTime are TimeSpan values, so until their setters run they hold
        /// TimeSpan.Zero rather than null.
        /// </summary>
        [EntityAttribute(CNStartTime, 2, true)]
        public TimeSpan StartTime
        {
            get { return _StartTime; }
            set
            {
                if (!OnPropertyChanged(CNStartTime, _StartTime, value)) return;
                _StartTime = value;
                SetFieldChanged(CNStartTime);
            }
        }
        /// <summary>
        /// 备份结束时间
        /// </summary>
        private TimeSpan _EndTime;
        [EntityAttribute(CNEndTime, 3, true)]
        public TimeSpan EndTime
        {
            get { return _EndTime; }
            set
            {
                if (!OnPropertyChanged(CNEndTime, _EndTime, value)) return;
                _EndTime = value;
                SetFieldChanged(CNEndTime);
            }
        }
        /// <summary>
        /// 备份文件自定义字符
        /// </summary>
        private string _FrontStr;
        [EntityAttribute(CNFrontStr, 4, false)]
        public string FrontStr
        {
            // The getter returns the backing field as is; a write made to _FrontStr instead of
            // this property would skip both OnPropertyChanged and SetFieldChanged, so code inside
            // the class should also assign through the property.
            get { return _FrontStr; }
            set
            {
                if (!OnPropertyChanged(CNFrontStr, _FrontStr, value)) return;
                _FrontStr = value;
                SetFieldChanged(CNFrontStr);
            }
        }
        /// <summary>
        /// 备份文件日期格式
        /// </summary>
        private string _TimeFormat;
        [EntityAttribute(CNTimeFormat, 5, true)]
        public string TimeFormat
        {
            get { return _TimeFormat; }
            set
            {
                if (!OnPropertyChanged(CNTimeFormat, _TimeFormat, value)) return;
                _TimeFormat = value;
                SetFieldChanged(CNTimeFormat);
            }
        }
        /// <summary>
        /// 备份文件后缀名
        /// </summary>
        private string _ExtName;
        [EntityAttribute(CNExtName, 6, true)]
        public string ExtName
        {
            get { return _ExtName; }
            set
            {
                if (!OnPropertyChanged(CNExtName, _ExtName, value)) return;
                _ExtName = value;
                SetFieldChanged(CNExtName);
            }
        }
        /// <summary>
        /// 备份文件路径
        /// </summary>
        private string _BakPath;
        [EntityAttribute(CNBakPath, 7, true)]
        public string BakPath
        {
            get { return _BakPath; }
            set
            {
                if (!OnPropertyChanged(CNBakPath, _BakPath, value)) return;
                _BakPath = value;
                SetFieldChanged(CNBakPath);
            }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        private bool _IsValid;
        /// <summary>
        /// A new instance starts with IsValid false, the default for bool, until the setter is
        /// called.
        /// </summary>
        [EntityAttribute(CNIsValid, 8, true)]
        public bool IsValid
        {
            get { return _IsValid; }
            set
            {
                if (!OnPropertyChanged(CNIsValid, _IsValid, value)) return;
                _IsValid = value;
                SetFieldChanged(CNIsValid);
            }
        }
        /// <summary>
        /// 最后备份时间
        /// </summary>
        private DateTime? _LastBakTime;
        /// <summary>
        /// LastBakTime and LastBakFullName are both flagged false and are nullable or reference
        /// types, so a row can leave both as null.
        /// </summary>
        [EntityAttribute(CNLastBakTime, 9, false)]
        public DateTime? LastBakTime
        {
            get { return _LastBakTime; }
            set
            {
                if (!OnPropertyChanged(CNLastBakTime, _LastBakTime, value)) return;
                _LastBakTime = value;
                SetFieldChanged(CNLastBakTime);
            }
        }
        /// <summary>
        /// 最后备份目标名称
        /// </summary>
        private string _LastBakFullName;
        [EntityAttribute(CNLastBakFullName, 10, false)]
        public string LastBakFullName
        {
            get { return _LastBakFullName; }
            set
            {
                if (!OnPropertyChanged(CNLastBakFullName, _LastBakFullName, value)) return;
                _LastBakFullName = value;
                SetFieldChanged(CNLastBakFullName);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
        [EntityAttribute(CNRemark, 11, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        private DateTime _AddTime;
        /// <summary>
        /// AddTime is a non-nullable DateTime, so an instance created without setting it holds
        /// DateTime.MinValue; AddTime through LastUserId form the same six audit columns used in
        /// the other entities here.
        /// </summary>
        [EntityAttribute(CNAddTime, 12, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        /// <summary>
        /// 添加用户ID
        /// </summary>
        private string _AddUserId;
        [EntityAttribute(CNAddUserId, 13, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        /// <summary>
        /// 添加主机
        /// </summary>
        private string _AddHost;
        [EntityAttribute(CNAddHost, 14, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        private DateTime? _LastTime;
        /// <summary>
        /// LastTime, unlike AddTime, is DateTime? and starts as null.
        /// </summary>
        [EntityAttribute(CNLastTime, 15, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        /// <summary>
        /// 最后修改主机
        /// </summary>
        private string _LastHost;
        [EntityAttribute(CNLastHost, 16, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        /// <summary>
        /// 最后修改用户ID
        /// </summary>
        private string _LastUserId;
        [EntityAttribute(CNLastUserId, 17, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // As with every setter here, a value that OnPropertyChanged rejects is dropped by
                // the early return, and the caller gets no signal from this accessor that it was
                // dropped.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }

        #endregion
    }
}

/*
 * Stores the seventeen column values of one record in an EntityBase-derived entity, following the
 * same pattern as Sys_GridCombox. Every setter passes the column's CN constant, the current value
 * and the proposed value to the inherited OnPropertyChanged. Only when that call returns true does
 * it write the backing field and call SetFieldChanged with that constant. The first
 * EntityAttribute argument repeats each property name, and the second numbers the columns 0 to 16
 * in declaration order. Id is a string flagged as primary key, with no IsIdentity flag.
 */
using EvtaVia.ORM.Entitys;
using System;

namespace His.DBModel
{

    /// <summary>
    /// 实体类 下来列表列--Sys_GridCombox_Column(Sys_GridCombox_Column)。	/// </summary>
    public class Sys_GridCombox_Column : EntityBase
    {

        /// <summary>
        /// The string key reads null on a new instance until assigned.
        /// </summary>
        private string _Id;
        /// <summary>
        /// Nothing in this class checks this value against any other record's key.
        /// </summary>
        private string _MainId;
        /// <summary>
        /// Defaults to 0; two instances may hold the same index because no uniqueness is enforced
        /// here.
        /// </summary>
        private int _ColumnIndex;
        private string _ColumnCaption;
        private string _FieldName;
        private bool _IsVisible;
        /// <summary>
        /// An int width with default 0; this class does not reject negative values.
        /// </summary>
        private int _ColumnWidth;
        /// <summary>
        /// Stored as given; the format text is not parsed or validated here.
        /// </summary>
        private string _FormatStr;
        /// <summary>
        /// Alignment, AutoSizeMode and ColumnType are free strings, so any text can be stored in
        /// them.
        /// </summary>
        private string _Alignment;
        private string _AutoSizeMode;
        private string _ColumnType;
        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until set, while _LastTime below reads null.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// Nullable, so it can hold null where _AddTime cannot.
        /// </summary>
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
                        
        /// <summary>
        /// 属性Id，主键, 
        ///</summary>
        public const string CNId = "Id";
                        
        /// <summary>
        /// 属性MainId，关联下来列表表, 
        ///</summary>
        public const string CNMainId = "MainId";
                        
        /// <summary>
        /// 属性ColumnIndex，列序号, 
        ///</summary>
        public const string CNColumnIndex = "ColumnIndex";
                        
        /// <summary>
        /// 属性ColumnCaption，名称, 
        ///</summary>
        public const string CNColumnCaption = "ColumnCaption";
                        
        /// <summary>
        /// 属性FieldName，字段名称, 
        ///</summary>
        public const string CNFieldName = "FieldName";
                        
        /// <summary>
        /// 属性IsVisible，是否可见, 
        ///</summary>
        public const string CNIsVisible = "IsVisible";
                        
        /// <summary>
        /// 属性ColumnWidth，列宽, 
        ///</summary>
        public const string CNColumnWidth = "ColumnWidth";
                        
        /// <summary>
        /// 属性FormatStr，字段格式, 
        ///</summary>
        public const string CNFormatStr = "FormatStr";
                        
        /// <summary>
        /// 属性Alignment，对齐方式, 
        ///</summary>
        public const string CNAlignment = "Alignment";
                        
        /// <summary>
        /// 属性AutoSizeMode，自动调整方式, 
        ///</summary>
        public const string CNAutoSizeMode = "AutoSizeMode";
                        
        /// <summary>
        /// 属性ColumnType，列类型, 
        ///</summary>
        public const string CNColumnType = "ColumnType";
                        
        /// <summary>
        /// 属性AddTime，添加时间, 
        ///</summary>
        public const string CNAddTime = "AddTime";
                        
        /// <summary>
        /// 属性AddUserId，添加人标示, 
        ///</summary>
        public const string CNAddUserId = "AddUserId";
                        
        /// <summary>
        /// 属性AddHost，添加终端, 
        ///</summary>
        public const string CNAddHost = "AddHost";
                        
        /// <summary>
        /// 属性LastTime，最后修改时间, 
        ///</summary>
        public const string CNLastTime = "LastTime";
                        
        /// <summary>
        /// 属性LastHost，最终修改终端, 
        ///</summary>
        public const string CNLastHost = "LastHost";
                        
        /// <summary>
        /// 属性LastUserId，最终修改人, 
        ///</summary>
        public const string CNLastUserId = "LastUserId";


        /// <summary>
        /// 属性Id，主键, 
        ///</summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Returns the stored key, which is null when none has been assigned.
            get { return _Id; }
            set
            {
                if (!OnPropertyChanged(CNId, _Id, value))
                {
                    return;
                }
                _Id = value;
                SetFieldChanged(CNId);
            }
        }
                        
        /// <summary>
        /// 属性MainId，关联下来列表表, 
        ///</summary>
        [EntityAttribute("MainId", 1, true)]
        public string MainId
        {
            get { return _MainId; }
            set
            {
                // Any string, null included, is passed to the guard; a false result leaves the old
                // MainId in place and records no change.
                if (!OnPropertyChanged(CNMainId, _MainId, value))
                {
                    return;
                }
                _MainId = value;
                SetFieldChanged(CNMainId);
            }
        }
                        
        /// <summary>
        /// 属性ColumnIndex，列序号, 
        ///</summary>
        [EntityAttribute("ColumnIndex", 2, true)]
        public int ColumnIndex
        {
            get { return _ColumnIndex; }
            set
            {
                // Example: setting 2 on a new instance calls the guard with old value 0 and new
                // value 2. If it returns true, the field becomes 2 and CNColumnIndex is marked; if
                // it returns false, the field stays 0.
                if (!OnPropertyChanged(CNColumnIndex, _ColumnIndex, value))
                {
                    return;
                }
                _ColumnIndex = value;
                SetFieldChanged(CNColumnIndex);
            }
        }
                        
        /// <summary>
        /// 属性ColumnCaption，名称, 
        ///</summary>
        [EntityAttribute("ColumnCaption", 3, true)]
        public string ColumnCaption
        {
            get { return _ColumnCaption; }
            set
            {
                if (!OnPropertyChanged(CNColumnCaption, _ColumnCaption, value))
                {
                    return;
                }
                _ColumnCaption = value;
                SetFieldChanged(CNColumnCaption);
            }
        }
                        
        /// <summary>
        /// 属性FieldName，字段名称, 
        ///</summary>
        [EntityAttribute("FieldName", 4, true)]
        public string FieldName
        {
            get { return _FieldName; }
            set
            {
                // No check is made that the name exists anywhere; the string goes to the guard as
                // given.
                if (!OnPropertyChanged(CNFieldName, _FieldName, value))
                {
                    return;
                }
                _FieldName = value;
                SetFieldChanged(CNFieldName);
            }
        }
                        
        /// <summary>
        /// 属性IsVisible，是否可见, 
        ///</summary>
        [EntityAttribute("IsVisible", 5, true)]
        public bool IsVisible
        {
            get { return _IsVisible; }
            set
            {
                // Example: assigning false to a new instance passes false as both the old and the
                // new value, and the guard alone decides whether that is a change.
                if (!OnPropertyChanged(CNIsVisible, _IsVisible, value))
                {
                    return;
                }
                _IsVisible = value;
                SetFieldChanged(CNIsVisible);
            }
        }
                        
        /// <summary>
        /// 属性ColumnWidth，列宽, 
        ///</summary>
        [EntityAttribute("ColumnWidth", 6, true)]
        public int ColumnWidth
        {
            get { return _ColumnWidth; }
            set
            {
                // There is no range check: zero or negative widths reach the guard unchanged.
                if (!OnPropertyChanged(CNColumnWidth, _ColumnWidth, value))
                {
                    return;
                }
                _ColumnWidth = value;
                SetFieldChanged(CNColumnWidth);
            }
        }
                        
        /// <summary>
        /// 属性FormatStr，字段格式, 
        ///</summary>
        [EntityAttribute("FormatStr", 7, false)]
        public string FormatStr
        {
            get { return _FormatStr; }
            set
            {
                if (!OnPropertyChanged(CNFormatStr, _FormatStr, value))
                {
                    return;
                }
                _FormatStr = value;
                SetFieldChanged(CNFormatStr);
            }
        }
                        
        /// <summary>
        /// 属性Alignment，对齐方式, 
        ///</summary>
        [EntityAttribute("Alignment", 8, false)]
        public string Alignment
        {
            get { return _Alignment; }
            set
            {
                if (!OnPropertyChanged(CNAlignment, _Alignment, value))
                {
                    return;
                }
                _Alignment = value;
                SetFieldChanged(CNAlignment);
            }
        }
                        
        /// <summary>
        /// 属性AutoSizeMode，自动调整方式, 
        ///</summary>
        [EntityAttribute("AutoSizeMode", 9, false)]
        public string AutoSizeMode
        {
            get { return _AutoSizeMode; }
            set
            {
                if (!OnPropertyChanged(CNAutoSizeMode, _AutoSizeMode, value))
                {
                    return;
                }
                _AutoSizeMode = value;
                SetFieldChanged(CNAutoSizeMode);
            }
        }
                        
        /// <summary>
        /// 属性ColumnType，列类型, 
        ///</summary>
        [EntityAttribute("ColumnType", 10, true)]
        public string ColumnType
        {
            get { return _ColumnType; }
            set
            {
                // The string is stored as is; no conversion to any other type happens in this
                // setter.
                if (!OnPropertyChanged(CNColumnType, _ColumnType, value))
                {
                    return;
                }
                _ColumnType = value;
                SetFieldChanged(CNColumnType);
            }
        }
                        
        /// <summary>
        /// 属性AddTime，添加时间, 
        ///</summary>
        [EntityAttribute("AddTime", 11, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // On the first assignment, the old value given to the guard is DateTime.MinValue.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    return;
                }
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
                        
        /// <summary>
        /// 属性AddUserId，添加人标示, 
        ///</summary>
        [EntityAttribute("AddUserId", 12, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    return;
                }
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
                        
        /// <summary>
        /// 属性AddHost，添加终端, 
        ///</summary>
        [EntityAttribute("AddHost", 13, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    return;
                }
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
                        
        /// <summary>
        /// 属性LastTime，最后修改时间, 
        ///</summary>
        [EntityAttribute("LastTime", 14, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // Both arguments are DateTime?, so null can be passed as the old value, the new
                // value or both. Assigning null clears the field once the guard returns true.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    return;
                }
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
                        
        /// <summary>
        /// 属性LastHost，最终修改终端, 
        ///</summary>
        [EntityAttribute("LastHost", 15, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    return;
                }
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
                        
        /// <summary>
        /// 属性LastUserId，最终修改人, 
        ///</summary>
        [EntityAttribute("LastUserId", 16, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // LastUserId is the last column, at ordinal 16. A new column needs its own field,
                // CN constant, next ordinal and guarded setter.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    return;
                }
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
                        
    }

}

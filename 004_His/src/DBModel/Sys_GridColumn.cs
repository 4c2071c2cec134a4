/*
 * Holds one row of a grid column layout as a change-tracked entity built on EntityBase. Each
 * mapped property keeps its value in a private field and exposes it through a setter that first
 * calls OnPropertyChanged and then SetFieldChanged, both keyed by the matching CN constant. The
 * column name, an ordinal and, on some properties, a true flag come from the EntityAttribute on
 * each property. IsSelected is marked IsNotField, so it has no column name or ordinal. Property
 * values are read and written in any order; the class itself imposes no call sequence.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 表格列表
    /// </summary>
    public class Sys_GridColumn : EntityBase
    {
        #region Model
        /// <summary>
        /// Backing fields start at the language defaults: ColumnIndex and ColumnWidth are 0, the
        /// four bool flags are false, AddTime is DateTime.MinValue and LastTime is null until a
        /// setter stores something else.
        /// </summary>
        private string _Id;
        private string _FormName;
        private string _DgvName;
        private int _ColumnIndex;
        private string _ColumnName;
        private string _ColumnTitle;
        private string _ColumnType;
        private int _ColumnWidth;
        private string _Alignment;
        private bool _IsReadOnly;
        private bool _IsVisible;
        private bool _IsAdSearch;
        private bool _IsFrozen;
        private string _DataType;
        private string _AutoSizeMode;
        private string _FormatStr;
        private string _Remark;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        /// <summary>
        /// Each constant equals both its property name and the column name in that property's
        /// EntityAttribute, and the setters pass it to OnPropertyChanged and SetFieldChanged, so
        /// renaming a column means changing the constant, the attribute string and the property
        /// together.
        /// </summary>
        public const string CNId = "Id";
        public const string CNFormName = "FormName";
        public const string CNDgvName = "DgvName";
        public const string CNColumnIndex = "ColumnIndex";
        public const string CNColumnName = "ColumnName";
        public const string CNColumnTitle = "ColumnTitle";
        public const string CNColumnType = "ColumnType";
        public const string CNColumnWidth = "ColumnWidth";
        public const string CNAlignment = "Alignment";
        public const string CNIsReadOnly = "IsReadOnly";
        public const string CNIsVisible = "IsVisible";
        public const string CNIsAdSearch = "IsAdSearch";
        public const string CNIsFrozen = "IsFrozen";
        public const string CNDataType = "DataType";
        public const string CNAutoSizeMode = "AutoSizeMode";
        public const string CNFormatStr = "FormatStr";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// 附加字段：选择项
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public bool IsSelected { get; set; }
        /// <summary>
        /// Id is the only property flagged IsPrimaryKey. The ordinals run from 0 here to 22 on
        /// LastUserId in declaration order. The third positional true is absent on Alignment,
        /// DataType, AutoSizeMode, FormatStr, Remark, AddUserId, AddHost, LastTime, LastHost and
        /// LastUserId.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get => _Id;
            set
            {
                // When OnPropertyChanged returns false the setter exits early, so the old value
                // stays in _Id and SetFieldChanged is not called. Only a true result lets the
                // assignment and the change mark happen.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // The field is marked changed after the new value is stored, using the same
                // constant passed to OnPropertyChanged; a copied setter must update both constants
                // or it will report the wrong field.
                SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// 窗口名称
        /// </summary>
        [EntityAttribute("FormName", 1, true)]
        public string FormName
        {
            get => _FormName;
            set
            {
                if (!OnPropertyChanged(CNFormName, _FormName, value)) return;
                _FormName = value;
                SetFieldChanged(CNFormName);
            }
        }
        /// <summary>
        /// 表格名称
        /// </summary>
        [EntityAttribute("DgvName", 2, true)]
        public string DgvName
        {
            get => _DgvName;
            set
            {
                // Same guarded pattern as Id; FormName and DgvName are independent strings, and
                // the setter accepts null or empty without checking.
                if (!OnPropertyChanged(CNDgvName, _DgvName, value)) return;
                _DgvName = value;
                SetFieldChanged(CNDgvName);
            }
        }
        /// <summary>
        /// 字段位置
        /// </summary>
        [EntityAttribute("ColumnIndex", 3, true)]
        public int ColumnIndex
        {
            get => _ColumnIndex;
            set
            {
                // No range or uniqueness check happens in this setter, so a negative index or two
                // rows with the same index are stored as given unless OnPropertyChanged refuses
                // them.
                if (!OnPropertyChanged(CNColumnIndex, _ColumnIndex, value)) return;
                _ColumnIndex = value;
                SetFieldChanged(CNColumnIndex);
            }
        }
        /// <summary>
        /// 字段名
        /// </summary>
        [EntityAttribute("ColumnName", 4, true)]
        public string ColumnName
        {
            get => _ColumnName;
            set
            {
                // ColumnName is a plain string with no link to the CN constants here; the setter
                // stores whatever text it is given.
                if (!OnPropertyChanged(CNColumnName, _ColumnName, value)) return;
                _ColumnName = value;
                SetFieldChanged(CNColumnName);
            }
        }
        /// <summary>
        /// 标题
        /// </summary>
        [EntityAttribute("ColumnTitle", 5, true)]
        public string ColumnTitle
        {
            get => _ColumnTitle;
            set
            {
                if (!OnPropertyChanged(CNColumnTitle, _ColumnTitle, value)) return;
                _ColumnTitle = value;
                SetFieldChanged(CNColumnTitle);
            }
        }
        /// <summary>
        /// 列类型（文本框、数字框、选择框、日期框）
        /// </summary>
        [EntityAttribute("ColumnType", 6, true)]
        public string ColumnType
        {
            get => _ColumnType;
            set
            {
                // Although the doc comment names four kinds of column, the property is a free
                // string and the setter accepts any value, including one outside those four.
                if (!OnPropertyChanged(CNColumnType, _ColumnType, value)) return;
                _ColumnType = value;
                SetFieldChanged(CNColumnType);
            }
        }
        /// <summary>
        /// 列宽
        /// </summary>
        [EntityAttribute("ColumnWidth", 7, true)]
        public int ColumnWidth
        {
            get => _ColumnWidth;
            set
            {
                // Width is an int with no lower bound in this setter; 0 is both the default and an
                // accepted value.
                if (!OnPropertyChanged(CNColumnWidth, _ColumnWidth, value)) return;
                _ColumnWidth = value;
                SetFieldChanged(CNColumnWidth);
            }
        }
        /// <summary>
        /// 对齐方式
        /// </summary>
        [EntityAttribute("Alignment", 8)]
        public string Alignment
        {
            get => _Alignment;
            set
            {
                // Alignment is held as text rather than an enum, so any string passes through this
                // setter unchanged.
                if (!OnPropertyChanged(CNAlignment, _Alignment, value)) return;
                _Alignment = value;
                SetFieldChanged(CNAlignment);
            }
        }
        /// <summary>
        /// 是否单元格只读
        /// </summary>
        [EntityAttribute("IsReadOnly", 9, true)]
        public bool IsReadOnly
        {
            get => _IsReadOnly;
            set
            {
                // IsReadOnly, IsVisible, IsAdSearch and IsFrozen all start false on a new instance
                // and change only through their own guarded setters.
                if (!OnPropertyChanged(CNIsReadOnly, _IsReadOnly, value)) return;
                _IsReadOnly = value;
                SetFieldChanged(CNIsReadOnly);
            }
        }
        /// <summary>
        /// 是否列可见
        /// </summary>
        [EntityAttribute("IsVisible", 10, true)]
        public bool IsVisible
        {
            get => _IsVisible;
            set
            {
                // Because the default is false, a row built in code without setting IsVisible
                // holds false for visibility.
                if (!OnPropertyChanged(CNIsVisible, _IsVisible, value)) return;
                _IsVisible = value;
                SetFieldChanged(CNIsVisible);
            }
        }
        /// <summary>
        /// 是否高级查询列
        /// </summary>
        [EntityAttribute("IsAdSearch", 11, true)]
        public bool IsAdSearch
        {
            get => _IsAdSearch;
            set
            {
                if (!OnPropertyChanged(CNIsAdSearch, _IsAdSearch, value)) return;
                _IsAdSearch = value;
                SetFieldChanged(CNIsAdSearch);
            }
        }
        /// <summary>
        /// 是否冻结列
        /// </summary>
        [EntityAttribute("IsFrozen", 12, true)]
        public bool IsFrozen
        {
            get => _IsFrozen;
            set
            {
                if (!OnPropertyChanged(CNIsFrozen, _IsFrozen, value)) return;
                _IsFrozen = value;
                SetFieldChanged(CNIsFrozen);
            }
        }
        /// <summary>
        /// 数据类型
        /// </summary>
        [EntityAttribute("DataType", 13)]
        public string DataType
        {
            get => _DataType;
            set
            {
                // DataType is a free string mapped at ordinal 13 without the true flag that
                // ColumnType carries.
                if (!OnPropertyChanged(CNDataType, _DataType, value)) return;
                _DataType = value;
                SetFieldChanged(CNDataType);
            }
        }
        /// <summary>
        /// 自动大小方式
        /// </summary>
        [EntityAttribute("AutoSizeMode", 14)]
        public string AutoSizeMode
        {
            get => _AutoSizeMode;
            set
            {
                // AutoSizeMode is stored as text with no conversion or validation in this setter.
                if (!OnPropertyChanged(CNAutoSizeMode, _AutoSizeMode, value)) return;
                _AutoSizeMode = value;
                SetFieldChanged(CNAutoSizeMode);
            }
        }
        /// <summary>
        /// 格式化字符串
        /// </summary>
        [EntityAttribute("FormatStr", 15)]
        public string FormatStr
        {
            get => _FormatStr;
            set
            {
                // The format string is stored verbatim; nothing here checks that it is a valid
                // format pattern.
                if (!OnPropertyChanged(CNFormatStr, _FormatStr, value)) return;
                _FormatStr = value;
                SetFieldChanged(CNFormatStr);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute("Remark", 16)]
        public string Remark
        {
            get => _Remark;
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
        [EntityAttribute("AddTime", 17, true)]
        public DateTime AddTime
        {
            get => _AddTime;
            set
            {
                // AddTime is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
                // rather than null.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        /// <summary>
        /// 添加人
        /// </summary>
        [EntityAttribute("AddUserId", 18)]
        public string AddUserId
        {
            get => _AddUserId;
            set
            {
                // AddUserId and AddHost are plain strings; the setter assigns neither
                // automatically.
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        /// <summary>
        /// 添加主机
        /// </summary>
        [EntityAttribute("AddHost", 19)]
        public string AddHost
        {
            get => _AddHost;
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        [EntityAttribute("LastTime", 20)]
        public DateTime? LastTime
        {
            get => _LastTime;
            set
            {
                // LastTime is nullable, so null is both its default and a value the setter passes
                // to OnPropertyChanged like any other.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        /// <summary>
        /// 更新主机
        /// </summary>
        [EntityAttribute("LastHost", 21)]
        public string LastHost
        {
            get => _LastHost;
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        [EntityAttribute("LastUserId", 22)]
        public string LastUserId
        {
            get => _LastUserId;
            set
            {
                // The last mapped property, at ordinal 22, uses the same guard, assign and mark
                // sequence as the others.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion Model
    }
}

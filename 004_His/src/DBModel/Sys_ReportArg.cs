/*
 * Holds one report query argument as a change-tracked entity on EntityBase. Each mapped property
 * writes its private field only when OnPropertyChanged, called with the matching CN constant,
 * returns true, and then calls SetFieldChanged with that constant. The DataSource column is a
 * string. DataSourceList is an IsNotField list of the nested DataSourceModel pairs. This class
 * never copies values between the two, so whoever fills the list decides how it relates to
 * DataSource.
 */
using System;
using System.Collections.Generic;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 报表查询参数
    /// </summary>
    public class Sys_ReportArg : EntityBase
    {
        #region Model
        /// <summary>
        /// Ints start at 0, IsSplit at false, AddTime at DateTime.MinValue and LastTime at null
        /// until a setter stores another value.
        /// </summary>
        private string _Id;
        private string _MainId;
        private string _FormName;
        private string _Caption;
        private int _OrderNo;
        private int _ToolStripNo;
        private int _ControlType;
        private string _ControlTypeName;
        private bool _IsSplit;
        private int _ControlWidth;
        private string _ArgName;
        private string _DataType;
        private string _DataFormat;
        private string _DefaultValue;
        private string _DataSource;
        private string _Remark;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        /// <summary>
        /// Each constant equals its property name and its column name in EntityAttribute; the
        /// setters pass it to both base calls, so the three must be renamed together.
        /// </summary>
        public const string CNId = "Id";
        public const string CNMainId = "MainId";
        public const string CNFormName = "FormName";
        public const string CNCaption = "Caption";
        public const string CNOrderNo = "OrderNo";
        public const string CNToolStripNo = "ToolStripNo";
        public const string CNControlType = "ControlType";
        public const string CNControlTypeName = "ControlTypeName";
        public const string CNIsSplit = "IsSplit";
        public const string CNControlWidth = "ControlWidth";
        public const string CNArgName = "ArgName";
        public const string CNDataType = "DataType";
        public const string CNDataFormat = "DataFormat";
        public const string CNDefaultValue = "DefaultValue";
        public const string CNDataSource = "DataSource";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// 数据源
        /// </summary> 
        [EntityAttribute(IsNotField = true)]
        public List<DataSourceModel> DataSourceList { get; set; }

        /// <summary>
        /// Id is the only primary key. The ordinals run from 0 here to 21 on LastUserId in
        /// declaration order. The third positional true is absent on DataFormat, DefaultValue,
        /// DataSource, Remark, AddUserId, AddHost, LastTime, LastHost and LastUserId.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get => _Id;
            set
            {
                // An OnPropertyChanged result of false stops the setter before _Id is changed or
                // marked. On true, the value is stored and then SetFieldChanged records the same
                // column.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// MainId carries the same true flag as Id but no key flag, and its setter accepts any
        /// string, including null.
        /// </summary>
        [EntityAttribute("MainId", 1, true)]
        public string MainId
        {
            get => _MainId;
            set
            {
                if (!OnPropertyChanged(CNMainId, _MainId, value)) return;
                _MainId = value;
                SetFieldChanged(CNMainId);
            }
        }
        /// <summary>
        /// 窗口名称
        /// </summary>
        [EntityAttribute("FormName", 2, true)]
        public string FormName
        {
            get => _FormName;
            set
            {
                // FormName is free text; nothing in this class checks it against any other entity.
                if (!OnPropertyChanged(CNFormName, _FormName, value)) return;
                _FormName = value;
                SetFieldChanged(CNFormName);
            }
        }
        /// <summary>
        /// 标题
        /// </summary>
        [EntityAttribute("Caption", 3, true)]
        public string Caption
        {
            get => _Caption;
            set
            {
                if (!OnPropertyChanged(CNCaption, _Caption, value)) return;
                _Caption = value;
                SetFieldChanged(CNCaption);
            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        [EntityAttribute("OrderNo", 4, true)]
        public int OrderNo
        {
            get => _OrderNo;
            set
            {
                // OrderNo and ToolStripNo are separate ints with no check linking them, so two
                // arguments can share either number.
                if (!OnPropertyChanged(CNOrderNo, _OrderNo, value)) return;
                _OrderNo = value;
                SetFieldChanged(CNOrderNo);
            }
        }
        /// <summary>
        /// 工具条序号
        /// </summary>
        [EntityAttribute("ToolStripNo", 5, true)]
        public int ToolStripNo
        {
            get => _ToolStripNo;
            set
            {
                if (!OnPropertyChanged(CNToolStripNo, _ToolStripNo, value)) return;
                _ToolStripNo = value;
                SetFieldChanged(CNToolStripNo);
            }
        }
        /// <summary>
        /// 控件类型
        /// </summary>
        [EntityAttribute("ControlType", 6, true)]
        public int ControlType
        {
            get => _ControlType;
            set
            {
                // ControlType and ControlTypeName are stored independently; setting the number
                // never updates the name or the reverse, so keeping them consistent is up to the
                // caller.
                if (!OnPropertyChanged(CNControlType, _ControlType, value)) return;
                _ControlType = value;
                SetFieldChanged(CNControlType);
            }
        }
        /// <summary>
        /// 控件类型名称
        /// </summary>
        [EntityAttribute("ControlTypeName", 7, true)]
        public string ControlTypeName
        {
            get => _ControlTypeName;
            set
            {
                if (!OnPropertyChanged(CNControlTypeName, _ControlTypeName, value)) return;
                _ControlTypeName = value;
                SetFieldChanged(CNControlTypeName);
            }
        }
        /// <summary>
        /// 是否分割线
        /// </summary>
        [EntityAttribute("IsSplit", 8, true)]
        public bool IsSplit
        {
            get => _IsSplit;
            set
            {
                // IsSplit defaults to false and is mapped like the other required-flagged columns.
                if (!OnPropertyChanged(CNIsSplit, _IsSplit, value)) return;
                _IsSplit = value;
                SetFieldChanged(CNIsSplit);
            }
        }
        /// <summary>
        /// ControlWidth has no doc comment and no range check in its setter; 0 is both the default
        /// and an accepted value.
        /// </summary>
        [EntityAttribute("ControlWidth", 9, true)]
        public int ControlWidth
        {
            get => _ControlWidth;
            set
            {
                if (!OnPropertyChanged(CNControlWidth, _ControlWidth, value)) return;
                _ControlWidth = value;
                SetFieldChanged(CNControlWidth);
            }
        }
        /// <summary>
        /// 参数名称
        /// </summary>
        [EntityAttribute("ArgName", 10, true)]
        public string ArgName
        {
            get => _ArgName;
            set
            {
                // ArgName is stored as given, with no check for empty text or duplicates within
                // one MainId.
                if (!OnPropertyChanged(CNArgName, _ArgName, value)) return;
                _ArgName = value;
                SetFieldChanged(CNArgName);
            }
        }
        /// <summary>
        /// 数据类型
        /// </summary>
        [EntityAttribute("DataType", 11, true)]
        public string DataType
        {
            get => _DataType;
            set
            {
                // DataType is a free string; neither DataFormat nor DefaultValue is converted or
                // validated against it here.
                if (!OnPropertyChanged(CNDataType, _DataType, value)) return;
                _DataType = value;
                SetFieldChanged(CNDataType);
            }
        }
        /// <summary>
        /// 数据格式
        /// </summary>
        [EntityAttribute("DataFormat", 12)]
        public string DataFormat
        {
            get => _DataFormat;
            set
            {
                if (!OnPropertyChanged(CNDataFormat, _DataFormat, value)) return;
                _DataFormat = value;
                SetFieldChanged(CNDataFormat);
            }
        }
        /// <summary>
        /// 默认值
        /// </summary>
        [EntityAttribute("DefaultValue", 13)]
        public string DefaultValue
        {
            get => _DefaultValue;
            set
            {
                // The default value stays a string whatever DataType holds, so any parsing happens
                // outside this class.
                if (!OnPropertyChanged(CNDefaultValue, _DefaultValue, value)) return;
                _DefaultValue = value;
                SetFieldChanged(CNDefaultValue);
            }
        }
        /// <summary>
        /// 数据源
        /// </summary>
        [EntityAttribute("DataSource", 14)]
        public string DataSource
        {
            get => _DataSource;
            set
            {
                // Writing this string does not touch DataSourceList, and changes to that list do
                // not reach this column or SetFieldChanged.
                if (!OnPropertyChanged(CNDataSource, _DataSource, value)) return;
                _DataSource = value;
                SetFieldChanged(CNDataSource);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute("Remark", 15)]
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
        [EntityAttribute("AddTime", 16, true)]
        public DateTime AddTime
        {
            get => _AddTime;
            set
            {
                // AddTime is non-nullable, so an unset value reads as DateTime.MinValue.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        /// <summary>
        /// 添加人
        /// </summary>
        [EntityAttribute("AddUserId", 17)]
        public string AddUserId
        {
            get => _AddUserId;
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
        [EntityAttribute("AddHost", 18)]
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
        [EntityAttribute("LastTime", 19)]
        public DateTime? LastTime
        {
            get => _LastTime;
            set
            {
                // LastTime is nullable; null is its default and goes through the same guard as any
                // other value.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        /// <summary>
        /// 更新主机
        /// </summary>
        [EntityAttribute("LastHost", 20)]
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
        [EntityAttribute("LastUserId", 21)]
        public string LastUserId
        {
            get => _LastUserId;
            set
            {
                // The last mapped property, at ordinal 21, uses the same guard, assign and mark
                // sequence.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion Model

        #region 数据源 

        /// <summary>
        /// Plain nested class with auto-properties and no EntityBase base, so its values have no
        /// OnPropertyChanged guard or change marking; it only carries the items of DataSourceList.
        /// </summary>
        public class DataSourceModel
        {
            /// <summary>
            /// Id and Val are unchecked strings, and the class does not enforce that Ids are unique
            /// within a list.
            /// </summary>
            public string Id { get; set; }
            public string Val { get; set; }
        }
        #endregion 数据源
    }
}

/*
 * Holds the values of one Emr_Element entity in 33 properties, each backed by a private field and
 * tagged with an EntityAttribute that gives a name and an index from 0 to 32, with Id alone marked
 * as the primary key. Every setter first passes its CN constant, the stored value and the incoming
 * value to OnPropertyChanged. Only when that returns true does the setter overwrite the field and
 * then call SetFieldChanged with the same name. The CN constants at the end supply those names, so
 * each property name, its attribute name and its constant are spelled alike. UnitList is the one
 * derived member: it splits DataUnit each time it is read.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// His.DBModel.Emr_Element
    /// </summary>
    public class Emr_Element : EntityBase
    {
        /// <summary>
        /// UnitList is flagged IsNotField, unlike every other property here, and has only a getter,
        /// so it has no backing field, no CN constant and no change tracking; its whole value comes
        /// from DataUnit at the moment of reading.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string[] UnitList
        {
            // Splits on comma, vertical bar or semicolon without dropping empty entries, so
            // "mg|ml;g" gives three items and "mg,,ml" gives mg, an empty string and ml. A null
            // DataUnit yields null rather than an empty array, and an empty DataUnit yields one
            // empty string. Each read builds a new array, so editing the returned array does not
            // change DataUnit.
            get { return DataUnit?.Split(new[] {',', '|', ';'}); }
        }

        #region 模型定义

        /// <summary>
        /// _Id and the other private fields are assigned only inside their own setters, after the
        /// change check passes; writing a field directly would bypass both OnPropertyChanged and
        /// SetFieldChanged, so the entity would not record the change.
        /// </summary>
        private string _Id;
        /// <summary>
        /// Id is the only property in this class tagged IsPrimaryKey and takes index 0; the indexes
        /// on the mapped properties then run from 0 to 32 without gaps, in the order the properties
        /// are declared.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // The check runs before the assignment so that it receives both the stored and the
                // incoming value; if it returns false the setter exits early, leaving _Id as it
                // was and SetFieldChanged uncalled.
                if (!OnPropertyChanged(CNId, _Id, value))
                    return;
                // The new value is in place before SetFieldChanged runs, so anything that reads Id
                // while handling the change mark sees the updated value.
                _Id = value;
                // CNId is the same string passed to the check two lines up; both calls must name
                // the same field, which is why every setter uses its one constant for both.
                SetFieldChanged(CNId);
            }
        }

        private string _Code;
        [EntityAttribute("Code", 1, true)]
        public string Code
        {
            get { return _Code; }
            set
            {
                // Code follows the same three steps as Id at attribute index 1, passing CNCode,
                // whose value is "Code", to both OnPropertyChanged and SetFieldChanged.
                if (!OnPropertyChanged(CNCode, _Code, value))
                    return;
                _Code = value;
                SetFieldChanged(CNCode);
            }
        }

        private string _Name;
        [EntityAttribute("Name", 2, true)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (!OnPropertyChanged(CNName, _Name, value))
                    return;
                _Name = value;
                SetFieldChanged(CNName);
            }
        }

        /// <summary>
        /// NamePY is stored exactly as it is set; nothing in this class derives it from Name, so
        /// setting Name leaves NamePY unchanged and the two are tracked under separate names.
        /// </summary>
        private string _NamePY;
        [EntityAttribute("NamePY", 3, false)]
        public string NamePY
        {
            get { return _NamePY; }
            set
            {
                if (!OnPropertyChanged(CNNamePY, _NamePY, value))
                    return;
                _NamePY = value;
                SetFieldChanged(CNNamePY);
            }
        }

        /// <summary>
        /// ViewText has no link to Name or Code in this class; each of the three keeps its own
        /// field and its own change mark.
        /// </summary>
        private string _ViewText;
        [EntityAttribute("ViewText", 4, false)]
        public string ViewText
        {
            get { return _ViewText; }
            set
            {
                if (!OnPropertyChanged(CNViewText, _ViewText, value))
                    return;
                _ViewText = value;
                SetFieldChanged(CNViewText);
            }
        }

        /// <summary>
        /// CategoryCode and CategoryName are separate fields with separate change marks; setting
        /// one leaves the other as it was, so a caller that changes the code sets the name in its
        /// own step.
        /// </summary>
        private string _CategoryCode;
        [EntityAttribute("CategoryCode", 5, true)]
        public string CategoryCode
        {
            get { return _CategoryCode; }
            set
            {
                if (!OnPropertyChanged(CNCategoryCode, _CategoryCode, value))
                    return;
                _CategoryCode = value;
                SetFieldChanged(CNCategoryCode);
            }
        }

        private string _CategoryName;
        [EntityAttribute("CategoryName", 6, false)]
        public string CategoryName
        {
            get { return _CategoryName; }
            set
            {
                if (!OnPropertyChanged(CNCategoryName, _CategoryName, value))
                    return;
                _CategoryName = value;
                SetFieldChanged(CNCategoryName);
            }
        }

        /// <summary>
        /// DataType, DataArg and DataFormat are held as plain strings; this class neither parses
        /// nor checks them, and any string, including null or empty, goes to the change check
        /// unaltered.
        /// </summary>
        private string _DataType;
        [EntityAttribute("DataType", 7, false)]
        public string DataType
        {
            get { return _DataType; }
            set
            {
                if (!OnPropertyChanged(CNDataType, _DataType, value))
                    return;
                _DataType = value;
                SetFieldChanged(CNDataType);
            }
        }

        private string _DataArg;
        [EntityAttribute("DataArg", 8, false)]
        public string DataArg
        {
            get { return _DataArg; }
            set
            {
                if (!OnPropertyChanged(CNDataArg, _DataArg, value))
                    return;
                _DataArg = value;
                SetFieldChanged(CNDataArg);
            }
        }

        private string _DataFormat;
        [EntityAttribute("DataFormat", 9, false)]
        public string DataFormat
        {
            get { return _DataFormat; }
            set
            {
                if (!OnPropertyChanged(CNDataFormat, _DataFormat, value))
                    return;
                _DataFormat = value;
                SetFieldChanged(CNDataFormat);
            }
        }

        /// <summary>
        /// DataUnit is the only input to UnitList, so a successful set here changes what the next
        /// UnitList read returns, while the change is recorded under CNDataUnit alone.
        /// </summary>
        private string _DataUnit;
        [EntityAttribute("DataUnit", 10, false)]
        public string DataUnit
        {
            get { return _DataUnit; }
            set
            {
                if (!OnPropertyChanged(CNDataUnit, _DataUnit, value))
                    return;
                _DataUnit = value;
                SetFieldChanged(CNDataUnit);
            }
        }

        /// <summary>
        /// The bounds are nullable decimals, so null can be stored and passed through the change
        /// check like any other value; the setters do not compare DataMinVal with DataMaxVal, so a
        /// pair such as 10 and 5 is kept exactly as given.
        /// </summary>
        private Nullable<decimal> _DataMinVal;
        [EntityAttribute("DataMinVal", 11, false)]
        public Nullable<decimal> DataMinVal
        {
            get { return _DataMinVal; }
            set
            {
                if (!OnPropertyChanged(CNDataMinVal, _DataMinVal, value))
                    return;
                _DataMinVal = value;
                SetFieldChanged(CNDataMinVal);
            }
        }

        private Nullable<decimal> _DataMaxVal;
        [EntityAttribute("DataMaxVal", 12, false)]
        public Nullable<decimal> DataMaxVal
        {
            get { return _DataMaxVal; }
            set
            {
                if (!OnPropertyChanged(CNDataMaxVal, _DataMaxVal, value))
                    return;
                _DataMaxVal = value;
                SetFieldChanged(CNDataMaxVal);
            }
        }

        private string _DataSource;
        [EntityAttribute("DataSource", 13, false)]
        public string DataSource
        {
            get { return _DataSource; }
            set
            {
                if (!OnPropertyChanged(CNDataSource, _DataSource, value))
                    return;
                _DataSource = value;
                SetFieldChanged(CNDataSource);
            }
        }

        private string _PropertyCode;
        [EntityAttribute("PropertyCode", 14, false)]
        public string PropertyCode
        {
            get { return _PropertyCode; }
            set
            {
                if (!OnPropertyChanged(CNPropertyCode, _PropertyCode, value))
                    return;
                _PropertyCode = value;
                SetFieldChanged(CNPropertyCode);
            }
        }

        private string _PropertyValue;
        [EntityAttribute("PropertyValue", 15, false)]
        public string PropertyValue
        {
            get { return _PropertyValue; }
            set
            {
                if (!OnPropertyChanged(CNPropertyValue, _PropertyValue, value))
                    return;
                _PropertyValue = value;
                SetFieldChanged(CNPropertyValue);
            }
        }

        private string _PropertyUnit;
        [EntityAttribute("PropertyUnit", 16, false)]
        public string PropertyUnit
        {
            get { return _PropertyUnit; }
            set
            {
                if (!OnPropertyChanged(CNPropertyUnit, _PropertyUnit, value))
                    return;
                _PropertyUnit = value;
                SetFieldChanged(CNPropertyUnit);
            }
        }

        /// <summary>
        /// The flags from IsNoSave to IsOnlyAlloc are bools, so a new instance reads false for each
        /// until it is set; nothing in this class reads or acts on them.
        /// </summary>
        private bool _IsNoSave;
        [EntityAttribute("IsNoSave", 17, true)]
        public bool IsNoSave
        {
            get { return _IsNoSave; }
            set
            {
                if (!OnPropertyChanged(CNIsNoSave, _IsNoSave, value))
                    return;
                _IsNoSave = value;
                SetFieldChanged(CNIsNoSave);
            }
        }

        private bool _IsEditProtect;
        [EntityAttribute("IsEditProtect", 18, true)]
        public bool IsEditProtect
        {
            get { return _IsEditProtect; }
            set
            {
                if (!OnPropertyChanged(CNIsEditProtect, _IsEditProtect, value))
                    return;
                _IsEditProtect = value;
                SetFieldChanged(CNIsEditProtect);
            }
        }

        private bool _IsAllowDel;
        [EntityAttribute("IsAllowDel", 19, true)]
        public bool IsAllowDel
        {
            get { return _IsAllowDel; }
            set
            {
                if (!OnPropertyChanged(CNIsAllowDel, _IsAllowDel, value))
                    return;
                _IsAllowDel = value;
                SetFieldChanged(CNIsAllowDel);
            }
        }

        private bool _IsOnlyAlloc;
        [EntityAttribute("IsOnlyAlloc", 20, true)]
        public bool IsOnlyAlloc
        {
            get { return _IsOnlyAlloc; }
            set
            {
                if (!OnPropertyChanged(CNIsOnlyAlloc, _IsOnlyAlloc, value))
                    return;
                _IsOnlyAlloc = value;
                SetFieldChanged(CNIsOnlyAlloc);
            }
        }

        /// <summary>
        /// GridColumns is kept as one string; unlike DataUnit it has no splitting helper in this
        /// class, so any structure inside it is left to the code that reads it.
        /// </summary>
        private string _GridColumns;
        [EntityAttribute("GridColumns", 21, false)]
        public string GridColumns
        {
            get { return _GridColumns; }
            set
            {
                if (!OnPropertyChanged(CNGridColumns, _GridColumns, value))
                    return;
                _GridColumns = value;
                SetFieldChanged(CNGridColumns);
            }
        }

        /// <summary>
        /// ShowWidth and ShowHeight are ints with no range check in their setters, so zero and
        /// negative values go to the change check like any other; before any set both read 0.
        /// </summary>
        private int _ShowWidth;
        [EntityAttribute("ShowWidth", 22, true)]
        public int ShowWidth
        {
            get { return _ShowWidth; }
            set
            {
                if (!OnPropertyChanged(CNShowWidth, _ShowWidth, value))
                    return;
                _ShowWidth = value;
                SetFieldChanged(CNShowWidth);
            }
        }
        
        private int _ShowHeight;
        [EntityAttribute("ShowHeight", 23, true)]
        public int ShowHeight
        {
            get { return _ShowHeight; }
            set
            {
                if (!OnPropertyChanged(CNShowHeight, _ShowHeight, value))
                    return;
                _ShowHeight = value;
                SetFieldChanged(CNShowHeight);
            }
        }

        /// <summary>
        /// IsOpt and IsIpt are independent flags with their own constants; both may be true, or
        /// both false, at the same time.
        /// </summary>
        private bool _IsOpt;
        [EntityAttribute("IsOpt", 24, true)]
        public bool IsOpt
        {
            get { return _IsOpt; }
            set
            {
                if (!OnPropertyChanged(CNIsOpt, _IsOpt, value))
                    return;
                _IsOpt = value;
                SetFieldChanged(CNIsOpt);
            }
        }

        private bool _IsIpt;
        [EntityAttribute("IsIpt", 25, true)]
        public bool IsIpt
        {
            get { return _IsIpt; }
            set
            {
                if (!OnPropertyChanged(CNIsIpt, _IsIpt, value))
                    return;
                _IsIpt = value;
                SetFieldChanged(CNIsIpt);
            }
        }

        private string _Remark;
        [EntityAttribute("Remark", 26, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                    return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime and reads DateTime.MinValue until it is assigned,
        /// whereas LastTime further down is nullable and starts as null.
        /// </summary>
        private DateTime _AddTime;
        [EntityAttribute("AddTime", 27, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                    return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>
        /// AddUserId and AddHost are stored as given; this class does not fill them, or AddTime,
        /// from the environment, so whoever creates the entity sets all three.
        /// </summary>
        private string _AddUserId;
        [EntityAttribute("AddUserId", 28, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
                    return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        private string _AddHost;
        [EntityAttribute("AddHost", 29, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                    return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        /// <summary>
        /// LastTime, LastHost and LastUserId parallel the Add fields; the class copies nothing
        /// between the two groups, so setting AddTime leaves LastTime unchanged and the reverse.
        /// </summary>
        private Nullable<DateTime> _LastTime;
        [EntityAttribute("LastTime", 30, false)]
        public Nullable<DateTime> LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value))
                    return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        private string _LastHost;
        [EntityAttribute("LastHost", 31, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value))
                    return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>
        /// LastUserId is the last mapped property, at index 32; the constant list below holds one
        /// name for each of the 33 mapped properties and none for UnitList.
        /// </summary>
        private string _LastUserId;
        [EntityAttribute("LastUserId", 32, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
                    return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion

        #region 可用于查询的属性名称常量

        /// <summary>
        /// Id(string)[主键] 
        /// </summary>
        public const string CNId = "Id";

        /// <summary>
        /// Code(string) 
        /// </summary>
        public const string CNCode = "Code";

        /// <summary>
        /// Name(string) 
        /// </summary>
        public const string CNName = "Name";

        /// <summary>
        /// NamePY(string) 
        /// </summary>
        public const string CNNamePY = "NamePY";

        /// <summary>
        /// ViewText(string) 
        /// </summary>
        public const string CNViewText = "ViewText";

        /// <summary>
        /// CategoryCode(string) 
        /// </summary>
        public const string CNCategoryCode = "CategoryCode";

        /// <summary>
        /// CategoryName(string) 
        /// </summary>
        public const string CNCategoryName = "CategoryName";

        /// <summary>
        /// DataType(string) 
        /// </summary>
        public const string CNDataType = "DataType";

        /// <summary>
        /// DataArg(string) 
        /// </summary>
        public const string CNDataArg = "DataArg";

        /// <summary>
        /// DataFormat(string) 
        /// </summary>
        public const string CNDataFormat = "DataFormat";

        /// <summary>
        /// DataUnit(string) 
        /// </summary>
        public const string CNDataUnit = "DataUnit";

        /// <summary>
        /// DataMinVal(decimal?) 
        /// </summary>
        public const string CNDataMinVal = "DataMinVal";

        /// <summary>
        /// DataMaxVal(decimal?) 
        /// </summary>
        public const string CNDataMaxVal = "DataMaxVal";

        /// <summary>
        /// DataSource(string) 
        /// </summary>
        public const string CNDataSource = "DataSource";

        /// <summary>
        /// PropertyCode(string) 
        /// </summary>
        public const string CNPropertyCode = "PropertyCode";

        /// <summary>
        /// PropertyValue(string) 
        /// </summary>
        public const string CNPropertyValue = "PropertyValue";

        /// <summary>
        /// PropertyUnit(string) 
        /// </summary>
        public const string CNPropertyUnit = "PropertyUnit";

        /// <summary>
        /// IsNoSave(bool) 
        /// </summary>
        public const string CNIsNoSave = "IsNoSave";

        /// <summary>
        /// IsEditProtect(bool) 
        /// </summary>
        public const string CNIsEditProtect = "IsEditProtect";

        /// <summary>
        /// IsAllowDel(bool) 
        /// </summary>
        public const string CNIsAllowDel = "IsAllowDel";

        /// <summary>
        /// IsOnlyAlloc(bool) 
        /// </summary>
        public const string CNIsOnlyAlloc = "IsOnlyAlloc";

        /// <summary>
        /// GridColumns(string) 
        /// </summary>
        public const string CNGridColumns = "GridColumns";

        /// <summary>
        /// ShowWidth(int) 
        /// </summary>
        public const string CNShowWidth = "ShowWidth";

        /// <summary>
        /// ShowHeight(int) 
        /// </summary>
        public const string CNShowHeight = "ShowHeight";

        /// <summary>
        /// IsOpt(bool) 
        /// </summary>
        public const string CNIsOpt = "IsOpt";

        /// <summary>
        /// IsIpt(bool) 
        /// </summary>
        public const string CNIsIpt = "IsIpt";

        /// <summary>
        /// Remark(string) 
        /// </summary>
        public const string CNRemark = "Remark";

        /// <summary>
        /// AddTime(DateTime) 
        /// </summary>
        public const string CNAddTime = "AddTime";

        /// <summary>
        /// AddUserId(string) 
        /// </summary>
        public const string CNAddUserId = "AddUserId";

        /// <summary>
        /// AddHost(string) 
        /// </summary>
        public const string CNAddHost = "AddHost";

        /// <summary>
        /// LastTime(DateTime?) 
        /// </summary>
        public const string CNLastTime = "LastTime";

        /// <summary>
        /// LastHost(string) 
        /// </summary>
        public const string CNLastHost = "LastHost";

        /// <summary>
        /// LastUserId(string) 
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        #endregion
    }
}

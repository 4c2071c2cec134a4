/*
 * Stores the twenty column values of one record in an EntityBase-derived entity: strings, ints,
 * bools, a DateTime and a nullable DateTime. Every property uses the same guarded setter. It calls
 * the inherited OnPropertyChanged with the column's CN constant, the current value and the
 * proposed value, and only on a true result writes the backing field and then calls
 * SetFieldChanged with that constant. Each CN constant, its property name and the first
 * EntityAttribute argument hold the same string, while the second argument numbers the columns 0
 * to 19 in declaration order. Id is a string flagged as primary key, with no IsIdentity flag.
 */
using EvtaVia.ORM.Entitys;
using System;

namespace His.DBModel
{

    /// <summary>
    /// 实体类 下来列表主表--Sys_GridCombox(Sys_GridCombox)。	/// </summary>
    public class Sys_GridCombox : EntityBase
    {

        /// <summary>
        /// The string key starts as null on a new instance, unlike an int key, which would start at
        /// 0.
        /// </summary>
        private string _Id;
        private string _FormName;
        private string _TextBoxName;
        /// <summary>
        /// Defaults to 0; the class puts no lower or upper bound on it.
        /// </summary>
        private int _MaxRowCount;
        /// <summary>
        /// The field, the property, CNRetrunTagField and the attribute all share this exact
        /// spelling. Renaming one of them means renaming all four together so they keep matching.
        /// </summary>
        private string _RetrunTagField;
        private string _ReturnTextField;
        /// <summary>
        /// Held as a string rather than an enum, so any text, null or empty included, can be
        /// stored.
        /// </summary>
        private string _AutoSizeColumnsMode;
        /// <summary>
        /// Like the other bool fields here, it reads false on a new instance until assigned.
        /// </summary>
        private bool _IsAnyKeyShow;
        private bool _IsAutoSelected;
        /// <summary>
        /// An int defaulting to 0; nothing in this class keeps it non-negative.
        /// </summary>
        private int _KeyPressMinlength;
        private bool _IsSendTabKey;
        private bool _IsEnterShow;
        private string _Remark;
        private bool _IsUse;
        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until set, whereas _LastTime below reads
        /// null.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// The only nullable value-type field in the class, so a record can hold null here instead
        /// of a placeholder date.
        /// </summary>
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
                        
        /// <summary>
        /// 属性Id，主键, 
        ///</summary>
        public const string CNId = "Id";
                        
        /// <summary>
        /// 属性FormName，窗体名称, 
        ///</summary>
        public const string CNFormName = "FormName";
                        
        /// <summary>
        /// 属性TextBoxName，文本框名称, 
        ///</summary>
        public const string CNTextBoxName = "TextBoxName";
                        
        /// <summary>
        /// 属性MaxRowCount，列表数据条数, 
        ///</summary>
        public const string CNMaxRowCount = "MaxRowCount";
                        
        /// <summary>
        /// 属性RetrunTagField，返回数据标签, 
        ///</summary>
        public const string CNRetrunTagField = "RetrunTagField";
                        
        /// <summary>
        /// 属性ReturnTextField，返回文本字段, 
        ///</summary>
        public const string CNReturnTextField = "ReturnTextField";
                        
        /// <summary>
        /// 属性AutoSizeColumnsMode，更改列标头大小, 
        ///</summary>
        public const string CNAutoSizeColumnsMode = "AutoSizeColumnsMode";
                        
        /// <summary>
        /// 属性IsAnyKeyShow，任意键显示, 
        ///</summary>
        public const string CNIsAnyKeyShow = "IsAnyKeyShow";
                        
        /// <summary>
        /// 属性IsAutoSelected，是否自动选中第一条, 
        ///</summary>
        public const string CNIsAutoSelected = "IsAutoSelected";
                        
        /// <summary>
        /// 属性KeyPressMinlength，输入字符数, 
        ///</summary>
        public const string CNKeyPressMinlength = "KeyPressMinlength";
                        
        /// <summary>
        /// 属性IsSendTabKey，是否发送Tab键, 
        ///</summary>
        public const string CNIsSendTabKey = "IsSendTabKey";
                        
        /// <summary>
        /// 属性IsEnterShow，回车显示, 
        ///</summary>
        public const string CNIsEnterShow = "IsEnterShow";
                        
        /// <summary>
        /// 属性Remark，备注, 
        ///</summary>
        public const string CNRemark = "Remark";
                        
        /// <summary>
        /// 属性IsUse，是否启用, 
        ///</summary>
        public const string CNIsUse = "IsUse";
                        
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
            // Returns the stored key as is, which is null when no key has been assigned.
            get { return _Id; }
            set
            {
                // The key passes the same guard as the other columns; when the guard returns true,
                // changing Id marks the primary-key column itself as changed.
                if (!OnPropertyChanged(CNId, _Id, value))
                {
                    return;
                }
                _Id = value;
                // Marking happens only after _Id holds the new value, so a change recorded by this
                // setter matches the stored key.
                SetFieldChanged(CNId);
            }
        }
                        
        /// <summary>
        /// 属性FormName，窗体名称, 
        ///</summary>
        [EntityAttribute("FormName", 1, true)]
        public string FormName
        {
            get { return _FormName; }
            set
            {
                if (!OnPropertyChanged(CNFormName, _FormName, value))
                {
                    return;
                }
                _FormName = value;
                SetFieldChanged(CNFormName);
            }
        }
                        
        /// <summary>
        /// 属性TextBoxName，文本框名称, 
        ///</summary>
        [EntityAttribute("TextBoxName", 2, true)]
        public string TextBoxName
        {
            get { return _TextBoxName; }
            set
            {
                // No null or empty check is made here; the string goes to the guard exactly as
                // given.
                if (!OnPropertyChanged(CNTextBoxName, _TextBoxName, value))
                {
                    return;
                }
                _TextBoxName = value;
                SetFieldChanged(CNTextBoxName);
            }
        }
                        
        /// <summary>
        /// 属性MaxRowCount，列表数据条数, 
        ///</summary>
        [EntityAttribute("MaxRowCount", 3, true)]
        public int MaxRowCount
        {
            get { return _MaxRowCount; }
            set
            {
                // A zero or negative count is passed to the guard unchanged; this setter does not
                // clamp it.
                if (!OnPropertyChanged(CNMaxRowCount, _MaxRowCount, value))
                {
                    return;
                }
                _MaxRowCount = value;
                SetFieldChanged(CNMaxRowCount);
            }
        }
                        
        /// <summary>
        /// 属性RetrunTagField，返回数据标签, 
        ///</summary>
        [EntityAttribute("RetrunTagField", 4, false)]
        public string RetrunTagField
        {
            get { return _RetrunTagField; }
            set
            {
                // The guard receives CNRetrunTagField, whose value equals the property name and
                // the attribute's first argument, so the change is recorded under that same
                // string.
                if (!OnPropertyChanged(CNRetrunTagField, _RetrunTagField, value))
                {
                    return;
                }
                _RetrunTagField = value;
                SetFieldChanged(CNRetrunTagField);
            }
        }
                        
        /// <summary>
        /// 属性ReturnTextField，返回文本字段, 
        ///</summary>
        [EntityAttribute("ReturnTextField", 5, true)]
        public string ReturnTextField
        {
            get { return _ReturnTextField; }
            set
            {
                // Any string, null included, is passed on; this setter does not check that it
                // names an existing field.
                if (!OnPropertyChanged(CNReturnTextField, _ReturnTextField, value))
                {
                    return;
                }
                _ReturnTextField = value;
                SetFieldChanged(CNReturnTextField);
            }
        }
                        
        /// <summary>
        /// 属性AutoSizeColumnsMode，更改列标头大小, 
        ///</summary>
        [EntityAttribute("AutoSizeColumnsMode", 6, false)]
        public string AutoSizeColumnsMode
        {
            get { return _AutoSizeColumnsMode; }
            set
            {
                // Any string, null or empty included, reaches the guard untouched; no parsing
                // happens in this setter.
                if (!OnPropertyChanged(CNAutoSizeColumnsMode, _AutoSizeColumnsMode, value))
                {
                    return;
                }
                _AutoSizeColumnsMode = value;
                SetFieldChanged(CNAutoSizeColumnsMode);
            }
        }
                        
        /// <summary>
        /// 属性IsAnyKeyShow，任意键显示, 
        ///</summary>
        [EntityAttribute("IsAnyKeyShow", 7, true)]
        public bool IsAnyKeyShow
        {
            get { return _IsAnyKeyShow; }
            set
            {
                // Example: assigning false to a new instance calls the guard with false as both
                // the old and the new value. Whether that counts as a change is decided by
                // OnPropertyChanged, not here.
                if (!OnPropertyChanged(CNIsAnyKeyShow, _IsAnyKeyShow, value))
                {
                    return;
                }
                _IsAnyKeyShow = value;
                SetFieldChanged(CNIsAnyKeyShow);
            }
        }
                        
        /// <summary>
        /// 属性IsAutoSelected，是否自动选中第一条, 
        ///</summary>
        [EntityAttribute("IsAutoSelected", 8, true)]
        public bool IsAutoSelected
        {
            get { return _IsAutoSelected; }
            set
            {
                if (!OnPropertyChanged(CNIsAutoSelected, _IsAutoSelected, value))
                {
                    return;
                }
                _IsAutoSelected = value;
                SetFieldChanged(CNIsAutoSelected);
            }
        }
                        
        /// <summary>
        /// 属性KeyPressMinlength，输入字符数, 
        ///</summary>
        [EntityAttribute("KeyPressMinlength", 9, true)]
        public int KeyPressMinlength
        {
            get { return _KeyPressMinlength; }
            set
            {
                // Example: setting 3 on a new instance calls the guard with old value 0 and new
                // value 3. If the guard returns true, the field becomes 3 and CNKeyPressMinlength
                // is marked.
                if (!OnPropertyChanged(CNKeyPressMinlength, _KeyPressMinlength, value))
                {
                    return;
                }
                _KeyPressMinlength = value;
                SetFieldChanged(CNKeyPressMinlength);
            }
        }
                        
        /// <summary>
        /// 属性IsSendTabKey，是否发送Tab键, 
        ///</summary>
        [EntityAttribute("IsSendTabKey", 10, true)]
        public bool IsSendTabKey
        {
            get { return _IsSendTabKey; }
            set
            {
                if (!OnPropertyChanged(CNIsSendTabKey, _IsSendTabKey, value))
                {
                    return;
                }
                _IsSendTabKey = value;
                SetFieldChanged(CNIsSendTabKey);
            }
        }
                        
        /// <summary>
        /// 属性IsEnterShow，回车显示, 
        ///</summary>
        [EntityAttribute("IsEnterShow", 11, true)]
        public bool IsEnterShow
        {
            get { return _IsEnterShow; }
            set
            {
                // Each bool column follows the same three steps of guard, write and mark; leaving
                // out the mark would store the value without recording the column as changed.
                if (!OnPropertyChanged(CNIsEnterShow, _IsEnterShow, value))
                {
                    return;
                }
                _IsEnterShow = value;
                SetFieldChanged(CNIsEnterShow);
            }
        }
                        
        /// <summary>
        /// 属性Remark，备注, 
        ///</summary>
        [EntityAttribute("Remark", 12, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                {
                    return;
                }
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
                        
        /// <summary>
        /// 属性IsUse，是否启用, 
        ///</summary>
        [EntityAttribute("IsUse", 13, true)]
        public bool IsUse
        {
            get { return _IsUse; }
            set
            {
                // Read and written like the other switches; the setter itself attaches no
                // behaviour to true or false.
                if (!OnPropertyChanged(CNIsUse, _IsUse, value))
                {
                    return;
                }
                _IsUse = value;
                SetFieldChanged(CNIsUse);
            }
        }
                        
        /// <summary>
        /// 属性AddTime，添加时间, 
        ///</summary>
        [EntityAttribute("AddTime", 14, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // On the first assignment, the guard sees DateTime.MinValue as the old value
                // because the field is non-nullable.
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
        [EntityAttribute("AddUserId", 15, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                // No check ties this string to any other record; any value, null included, is
                // passed to the guard.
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
        [EntityAttribute("AddHost", 16, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                // Stored as given, with no format check on the text.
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
        [EntityAttribute("LastTime", 17, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // Both arguments are DateTime?, so null can be the old value, the new value or
                // both. Assigning null clears the field once the guard returns true.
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
        [EntityAttribute("LastHost", 18, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                // Any string, null included, goes to the guard unchanged.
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
        [EntityAttribute("LastUserId", 19, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // LastUserId is the last column, at ordinal 19. A new column needs its own field,
                // CN constant, next ordinal and guarded setter in this pattern.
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

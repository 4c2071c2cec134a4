/*
 * Maps five database tables of the electronic medical record module to change-tracked entity
 * classes built on EntityBase: templates, dictionary entries, dictionary types, element templates
 * and stored record bytes. Each mapped column has a private backing field, a CN-prefixed string
 * constant holding the column name, and a property whose EntityAttribute gives that name, an
 * ordinal position and a boolean flag. Every mapped setter runs in the same order: it asks
 * OnPropertyChanged with the column name, old value and new value, stores the value only if that
 * call returns true, then calls SetFieldChanged with the same name. The CN constant is the key
 * shared by those two base-class calls and the attribute, so renaming a column means changing all
 * three together.
 */
using System;
using EvtaVia.ORM.Entitys;

using EvtaVia.Com;
using System.Data.Common;

namespace His.DBModel
{
    /// <summary>电子病历模板.</summary>
    public class Emr_Template : EntityBase, ITreeModel
    {
        /// <summary>
        /// Emr_Template maps 31 columns, with ordinals running from 0 to 30, and also exposes three
        /// members outside that mapping. SrcId is a plain auto-property flagged IsNotField.
        /// Assigning it never reaches OnPropertyChanged or SetFieldChanged.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string SrcId { get; set; }

        /// <summary>
        /// PName is also an auto-property flagged IsNotField. It has no CN constant and is not
        /// passed through the base-class change calls, so setting it reports nothing to EntityBase.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string PName { get; set; }

        /// <summary>
        /// Caption has no backing field and no setter. It returns TplName on every read, so it
        /// always matches the current TplName, including null on a new instance. To change the
        /// caption, set TplName.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string Caption { get => TplName; }

        /// <summary>
        /// These backing fields hold what the properties expose. Writing a field directly from
        /// inside the class skips OnPropertyChanged and SetFieldChanged. Any change that must be
        /// tracked has to go through the property.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _PId;
        private bool _IsTree;
        private string _TplName;
        private string _TplDetails;
        /// <summary>
        /// The int codes _TplType, _TplScene and _EmpType each sit beside a separate string name
        /// field. Nothing in this class derives one from the other, so changing a code leaves its
        /// name field as it was.
        /// </summary>
        private int _TplType;
        private string _TplTypeName;
        private int _TplScene;
        private string _TplSceneName;
        private string _TplSceneUserId;
        private string _TplSceneUserName;
        private string _TplSceneDeptId;
        private string _TplSceneDeptName;
        private int _EmpType;
        private string _EmpTypeName;
        private bool _IsOutpatient;
        private bool _IsInpatient;
        private bool _IsOnlyImport;
        private string _ImpDataSource;
        private string _ImpItemValueProc;
        private int _SortNo;
        private bool _IsOnlyOne;
        private bool _IsValid;
        private string _Remark;
        /// <summary>
        /// _AddTime is a non-nullable DateTime and starts as DateTime.MinValue on a new instance.
        /// _LastTime is nullable and starts as null. Only the last-update timestamp can therefore
        /// show "never set" as null.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;

        /// <summary>
        /// Each CN constant repeats, character for character, the column name in its property's
        /// EntityAttribute. The setters pass it to OnPropertyChanged and SetFieldChanged. Because
        /// the constants are public, other code can name a column through them instead of a
        /// literal.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNPId = "PId";
        public const string CNIsTree = "IsTree";
        public const string CNTplName = "TplName";
        public const string CNTplDetails = "TplDetails";
        public const string CNTplType = "TplType";
        public const string CNTplTypeName = "TplTypeName";
        public const string CNTplScene = "TplScene";
        public const string CNTplSceneName = "TplSceneName";
        public const string CNTplSceneUserId = "TplSceneUserId";
        public const string CNTplSceneUserName = "TplSceneUserName";
        public const string CNTplSceneDeptId = "TplSceneDeptId";
        public const string CNTplSceneDeptName = "TplSceneDeptName";
        public const string CNEmpType = "EmpType";
        public const string CNEmpTypeName = "EmpTypeName";
        public const string CNIsOutpatient = "IsOutpatient";
        public const string CNIsInpatient = "IsInpatient";
        public const string CNIsOnlyImport = "IsOnlyImport";
        public const string CNImpDataSource = "ImpDataSource";
        public const string CNImpItemValueProc = "ImpItemValueProc";
        public const string CNSortNo = "SortNo";
        public const string CNIsOnlyOne = "IsOnlyOne";
        public const string CNIsValid = "IsValid";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// Id is flagged IsPrimaryKey and sits at ordinal 0. Every entity in this file places its
        /// key column the same way.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // If OnPropertyChanged returns false, the setter returns before assigning. _Id
                // then keeps its old value and SetFieldChanged is not called, so the base class
                // decides whether a write takes effect at all.
                if (!this.OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // SetFieldChanged is called only after the field already holds the new value, and
                // only when OnPropertyChanged allowed the write.
                this.SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// HosId sits at ordinal 1 with true as the attribute's third argument. The flag is set
        /// column by column and varies across the class: PId below carries false.
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!this.OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                this.SetFieldChanged(CNHosId);
            }
        }

        /// <summary>
        /// PId is an ordinary string column. The setter does not check it against any Id value, so
        /// it accepts null, an empty string, or the template's own Id.
        /// </summary>
        [EntityAttribute("PId", 2, false)]
        public string PId
        {
            get { return _PId; }
            set
            {
                if (!this.OnPropertyChanged(CNPId, _PId, value)) return;
                _PId = value;
                this.SetFieldChanged(CNPId);
            }
        }

        /// <summary>
        /// IsTree is a plain bool column. On a new instance it reads false until it is set.
        /// </summary>
        [EntityAttribute("IsTree", 3, true)]
        public bool IsTree
        {
            get { return _IsTree; }
            set
            {
                if (!this.OnPropertyChanged(CNIsTree, _IsTree, value)) return;
                _IsTree = value;
                this.SetFieldChanged(CNIsTree);
            }
        }

        /// <summary>电子病历模板名称.</summary>
        [EntityAttribute("TplName", 4, true)]
        public string TplName
        {
            get { return _TplName; }
            set
            {
                // Writing TplName also changes what Caption returns. Only CNTplName is reported to
                // SetFieldChanged, though; Caption raises no change signal of its own.
                if (!this.OnPropertyChanged(CNTplName, _TplName, value)) return;
                _TplName = value;
                this.SetFieldChanged(CNTplName);
            }
        }

        /// <summary>电子病历模板内容.</summary>
        [EntityAttribute("TplDetails", 5, false)]
        public string TplDetails
        {
            // TplDetails holds the template content as a string. The similar column in
            // Emr_Element_Tpl is TplDetail, without the final s. Each class's own CN constant has
            // to be used, because the column names differ.
            get { return _TplDetails; }
            set
            {
                if (!this.OnPropertyChanged(CNTplDetails, _TplDetails, value)) return;
                _TplDetails = value;
                this.SetFieldChanged(CNTplDetails);
            }
        }

        /// <summary>电子病历模板类型：1、文本；2、数据模型；3、图片.</summary>
        [EntityAttribute("TplType", 6, true)]
        public int TplType
        {
            // A new instance reads 0 here, which is not one of the codes in the summary above. The
            // setter also performs no range check, so a value such as 4 is stored and passed on
            // unchanged.
            get { return _TplType; }
            set
            {
                if (!this.OnPropertyChanged(CNTplType, _TplType, value)) return;
                _TplType = value;
                this.SetFieldChanged(CNTplType);
            }
        }

        /// <summary>电子病历模板类型名称.</summary>
        [EntityAttribute("TplTypeName", 7, false)]
        public string TplTypeName
        {
            get { return _TplTypeName; }
            set
            {
                // TplTypeName is independent text. Setting TplType to 2 does not fill or alter it,
                // so code that shows the name has to set both properties.
                if (!this.OnPropertyChanged(CNTplTypeName, _TplTypeName, value)) return;
                _TplTypeName = value;
                this.SetFieldChanged(CNTplTypeName);
            }
        }

        /// <summary>电子病历模板使用场景.</summary>
        [EntityAttribute("TplScene", 8, true)]
        public int TplScene
        {
            get { return _TplScene; }
            set
            {
                // TplScene is an int code with no listed values and no range check. It defaults to
                // 0 until assigned, and TplSceneName is kept separately.
                if (!this.OnPropertyChanged(CNTplScene, _TplScene, value)) return;
                _TplScene = value;
                this.SetFieldChanged(CNTplScene);
            }
        }

        /// <summary>电子病历模板使用场景.</summary>
        [EntityAttribute("TplSceneName", 9, false)]
        public string TplSceneName
        {
            get { return _TplSceneName; }
            set
            {
                if (!this.OnPropertyChanged(CNTplSceneName, _TplSceneName, value)) return;
                _TplSceneName = value;
                this.SetFieldChanged(CNTplSceneName);
            }
        }

        /// <summary>电子病历模板对应人员.</summary>
        [EntityAttribute("TplSceneUserId", 10, false)]
        public string TplSceneUserId
        {
            get { return _TplSceneUserId; }
            set
            {
                // The scene user is stored as an Id and Name pair that the class does not link.
                // Updating TplSceneUserId leaves TplSceneUserName holding whatever was last
                // assigned.
                if (!this.OnPropertyChanged(CNTplSceneUserId, _TplSceneUserId, value)) return;
                _TplSceneUserId = value;
                this.SetFieldChanged(CNTplSceneUserId);
            }
        }

        /// <summary>电子病历模板对应人员.</summary>
        [EntityAttribute("TplSceneUserName", 11, false)]
        public string TplSceneUserName
        {
            get { return _TplSceneUserName; }
            set
            {
                if (!this.OnPropertyChanged(CNTplSceneUserName, _TplSceneUserName, value)) return;
                _TplSceneUserName = value;
                this.SetFieldChanged(CNTplSceneUserName);
            }
        }

        /// <summary>电子病历模板对应科室.</summary>
        [EntityAttribute("TplSceneDeptId", 12, false)]
        public string TplSceneDeptId
        {
            get { return _TplSceneDeptId; }
            set
            {
                // The scene department is likewise an Id and Name pair that is set independently.
                // Neither setter updates the other.
                if (!this.OnPropertyChanged(CNTplSceneDeptId, _TplSceneDeptId, value)) return;
                _TplSceneDeptId = value;
                this.SetFieldChanged(CNTplSceneDeptId);
            }
        }

        /// <summary>电子病历模板对应科室.</summary>
        [EntityAttribute("TplSceneDeptName", 13, false)]
        public string TplSceneDeptName
        {
            get { return _TplSceneDeptName; }
            set
            {
                if (!this.OnPropertyChanged(CNTplSceneDeptName, _TplSceneDeptName, value)) return;
                _TplSceneDeptName = value;
                this.SetFieldChanged(CNTplSceneDeptName);
            }
        }

        /// <summary>电子病历模板对应医生类别：1、不区分；2、住院医生；3、主治医生；4、副主任医师及主任医师；5、全部.</summary>
        [EntityAttribute("EmpType", 14, true)]
        public int EmpType
        {
            get { return _EmpType; }
            set
            {
                // A new instance reads 0, which lies outside the codes 1 to 5 in the summary. The
                // setter takes any int without checking it.
                if (!this.OnPropertyChanged(CNEmpType, _EmpType, value)) return;
                _EmpType = value;
                this.SetFieldChanged(CNEmpType);
            }
        }

        /// <summary>电子病历模板对应医生类别：1、不区分；2、住院医生；3、主治医生；4、副主任医师及主任医师；5、全部.</summary>
        [EntityAttribute("EmpTypeName", 15, false)]
        public string EmpTypeName
        {
            get { return _EmpTypeName; }
            set
            {
                // EmpTypeName is not derived from EmpType. Setting EmpType to 3 leaves this text
                // unchanged.
                if (!this.OnPropertyChanged(CNEmpTypeName, _EmpTypeName, value)) return;
                _EmpTypeName = value;
                this.SetFieldChanged(CNEmpTypeName);
            }
        }

        /// <summary>是否可用于门诊患者.</summary>
        [EntityAttribute("IsOutpatient", 16, true)]
        public bool IsOutpatient
        {
            get { return _IsOutpatient; }
            set
            {
                // IsOutpatient and IsInpatient are independent flags. Both can be true, or both
                // false, and the class does not require at least one of them to be set.
                if (!this.OnPropertyChanged(CNIsOutpatient, _IsOutpatient, value)) return;
                _IsOutpatient = value;
                this.SetFieldChanged(CNIsOutpatient);
            }
        }

        /// <summary>是否可用于住院患者.</summary>
        [EntityAttribute("IsInpatient", 17, true)]
        public bool IsInpatient
        {
            get { return _IsInpatient; }
            set
            {
                if (!this.OnPropertyChanged(CNIsInpatient, _IsInpatient, value)) return;
                _IsInpatient = value;
                this.SetFieldChanged(CNIsInpatient);
            }
        }

        /// <summary>是否仅导入，不允许打开编辑或另存.</summary>
        [EntityAttribute("IsOnlyImport", 18, true)]
        public bool IsOnlyImport
        {
            get { return _IsOnlyImport; }
            set
            {
                // The class only stores this flag. It blocks no writes to TplDetails or any other
                // property, whatever the flag's value.
                if (!this.OnPropertyChanged(CNIsOnlyImport, _IsOnlyImport, value)) return;
                _IsOnlyImport = value;
                this.SetFieldChanged(CNIsOnlyImport);
            }
        }

        /// <summary>导入数据源及相关参数.</summary>
        [EntityAttribute("ImpDataSource", 19, false)]
        public string ImpDataSource
        {
            get { return _ImpDataSource; }
            set
            {
                // ImpDataSource is free-form text. Nothing here parses or validates it, so any
                // string, including null, is accepted.
                if (!this.OnPropertyChanged(CNImpDataSource, _ImpDataSource, value)) return;
                _ImpDataSource = value;
                this.SetFieldChanged(CNImpDataSource);
            }
        }

        /// <summary>数据源导入完毕后设置模板为自定义数值化控件.</summary>
        [EntityAttribute("ImpItemValueProc", 20, false)]
        public string ImpItemValueProc
        {
            get { return _ImpItemValueProc; }
            set
            {
                // ImpItemValueProc is stored as plain text alongside ImpDataSource. This class
                // neither runs it nor checks it.
                if (!this.OnPropertyChanged(CNImpItemValueProc, _ImpItemValueProc, value)) return;
                _ImpItemValueProc = value;
                this.SetFieldChanged(CNImpItemValueProc);
            }
        }

        /// <summary>排序码.</summary>
        [EntityAttribute("SortNo", 21, true)]
        public int SortNo
        {
            get { return _SortNo; }
            set
            {
                // SortNo defaults to 0, and the class does not make it unique. Two templates can
                // share a value, and the order between them is then not set here.
                if (!this.OnPropertyChanged(CNSortNo, _SortNo, value)) return;
                _SortNo = value;
                this.SetFieldChanged(CNSortNo);
            }
        }

        /// <summary>是否每次就诊仅保存一份病历.</summary>
        [EntityAttribute("IsOnlyOne", 22, true)]
        public bool IsOnlyOne
        {
            get { return _IsOnlyOne; }
            set
            {
                // IsOnlyOne is stored as a flag only. This class does not count or limit the saved
                // records.
                if (!this.OnPropertyChanged(CNIsOnlyOne, _IsOnlyOne, value)) return;
                _IsOnlyOne = value;
                this.SetFieldChanged(CNIsOnlyOne);
            }
        }

        /// <summary>是否有效.</summary>
        [EntityAttribute("IsValid", 23, true)]
        public bool IsValid
        {
            get { return _IsValid; }
            set
            {
                // IsValid starts false on a new instance. A template created in code stays invalid
                // until this is set to true.
                if (!this.OnPropertyChanged(CNIsValid, _IsValid, value)) return;
                _IsValid = value;
                this.SetFieldChanged(CNIsValid);
            }
        }

        /// <summary>备注.</summary>
        [EntityAttribute("Remark", 24, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!this.OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                this.SetFieldChanged(CNRemark);
            }
        }

        /// <summary>添加时间.</summary>
        [EntityAttribute("AddTime", 25, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // An entity that is never given an AddTime keeps DateTime.MinValue, and that is
                // the value passed to OnPropertyChanged and persisted as-is.
                if (!this.OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                this.SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>添加人.</summary>
        [EntityAttribute("AddUserId", 26, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                // AddUserId, AddHost and the Last* columns are ordinary setters. The class fills
                // none of them itself, so audit values appear only if calling code assigns them.
                if (!this.OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                this.SetFieldChanged(CNAddUserId);
            }
        }

        /// <summary>添加机器名.</summary>
        [EntityAttribute("AddHost", 27, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!this.OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                this.SetFieldChanged(CNAddHost);
            }
        }
        
        /// <summary>更新时间.</summary>
        [EntityAttribute("LastTime", 28, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // Because LastTime is nullable, null is a real value here. Assigning null to a
                // timestamp that has one goes through OnPropertyChanged like any other change.
                if (!this.OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                this.SetFieldChanged(CNLastTime);
            }
        }

        /// <summary>修改机器名.</summary>
        [EntityAttribute("LastHost", 29, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                // LastHost and LastUserId are set independently of LastTime. Updating one does not
                // touch the others.
                if (!this.OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                this.SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>最后操作人.</summary>
        [EntityAttribute("LastUserId", 30, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!this.OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                this.SetFieldChanged(CNLastUserId);
            }
        }
    }

    /// <summary>电子病历字典表.</summary>
    public class Emr_Dict : EntityBase
    {
        /// <summary>
        /// Emr_Dict maps seven columns, with ordinals 0 to 6. Unlike Emr_Template, it has no HosId
        /// and no audit columns, and it implements no interface beyond what EntityBase brings.
        /// </summary>
        private string _Id;
        private string _DataType;
        private string _DataTypeName;
        private string _DataCode;
        private string _DataValue;
        private string _DataValuePY;
        private string _Remark;

        public const string CNId = "Id";
        public const string CNDataType = "DataType";
        public const string CNDataTypeName = "DataTypeName";
        public const string CNDataCode = "DataCode";
        public const string CNDataValue = "DataValue";
        public const string CNDataValuePY = "DataValuePY";
        public const string CNRemark = "Remark";

        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                if (!this.OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                this.SetFieldChanged(CNId);
            }
        }

        ///<summary>数据类型.</summary>
        [EntityAttribute("DataType", 1, true)]
        public string DataType
        {
            get { return _DataType; }
            set
            {
                // DataType is free text. These classes enforce no link between it and
                // Emr_DictType.TypeCode, so any string is accepted.
                if (!this.OnPropertyChanged(CNDataType, _DataType, value)) return;
                _DataType = value;
                this.SetFieldChanged(CNDataType);
            }
        }

        ///<summary>数据类型名称.</summary>
        [EntityAttribute("DataTypeName", 2, false)]
        public string DataTypeName
        {
            get { return _DataTypeName; }
            set
            {
                if (!this.OnPropertyChanged(CNDataTypeName, _DataTypeName, value)) return;
                _DataTypeName = value;
                this.SetFieldChanged(CNDataTypeName);
            }
        }

        ///<summary>编码.</summary>
        [EntityAttribute("DataCode", 3, true)]
        public string DataCode
        {
            get { return _DataCode; }
            set
            {
                // DataCode and DataValue are separate columns. Neither setter checks them for
                // uniqueness within a DataType.
                if (!this.OnPropertyChanged(CNDataCode, _DataCode, value)) return;
                _DataCode = value;
                this.SetFieldChanged(CNDataCode);
            }
        }

        ///<summary>数据值.</summary>
        [EntityAttribute("DataValue", 4, true)]
        public string DataValue
        {
            get { return _DataValue; }
            set
            {
                if (!this.OnPropertyChanged(CNDataValue, _DataValue, value)) return;
                _DataValue = value;
                this.SetFieldChanged(CNDataValue);
            }
        }

        ///<summary>数据值拼音.</summary>
        [EntityAttribute("DataValuePY", 5, false)]
        public string DataValuePY
        {
            get { return _DataValuePY; }
            set
            {
                // DataValuePY is not computed from DataValue. Changing DataValue leaves this value
                // as it was, unless the caller sets it too.
                if (!this.OnPropertyChanged(CNDataValuePY, _DataValuePY, value)) return;
                _DataValuePY = value;
                this.SetFieldChanged(CNDataValuePY);
            }
        }

        ///<summary>备注.</summary>
        [EntityAttribute("Remark", 6, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!this.OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                this.SetFieldChanged(CNRemark);
            }
        }
    }

    /// <summary>电子病历字典类型.</summary>
    public class Emr_DictType : EntityBase
    {
        /// <summary>
        /// Emr_DictType maps four columns, with ordinals 0 to 3, and follows the same setter order
        /// as the other entities.
        /// </summary>
        private string _Id;
        private string _TypeCode;
        private string _TypeName;
        private string _TypeNamePY;

        public const string CNId = "Id";
        public const string CNTypeCode = "TypeCode";
        public const string CNTypeName = "TypeName";
        public const string CNTypeNamePY = "TypeNamePY";

        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                if (!this.OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                this.SetFieldChanged(CNId);
            }
        }

        /// <summary>类型编码.</summary>
        [EntityAttribute("TypeCode", 1, true)]
        public string TypeCode
        {
            get { return _TypeCode; }
            set
            {
                // TypeCode is accepted without any format or uniqueness check in this class.
                if (!this.OnPropertyChanged(CNTypeCode, _TypeCode, value)) return;
                _TypeCode = value;
                this.SetFieldChanged(CNTypeCode);
            }
        }

        /// <summary>类型名称.</summary>
        [EntityAttribute("TypeName", 2, true)]
        public string TypeName
        {
            get { return _TypeName; }
            set
            {
                if (!this.OnPropertyChanged(CNTypeName, _TypeName, value)) return;
                _TypeName = value;
                this.SetFieldChanged(CNTypeName);
            }
        }

        /// <summary>类型拼音.</summary>
        [EntityAttribute("TypeNamePY", 3, false)]
        public string TypeNamePY
        {
            get { return _TypeNamePY; }
            set
            {
                // TypeNamePY is stored independently of TypeName. Setting TypeName does not
                // refresh it.
                if (!this.OnPropertyChanged(CNTypeNamePY, _TypeNamePY, value)) return;
                _TypeNamePY = value;
                this.SetFieldChanged(CNTypeNamePY);
            }
        }
    }

    /// <summary>电子病历元素字典.</summary>
    public class Emr_Element_Tpl : EntityBase
    {

        /// <summary>
        /// Emr_Element_Tpl maps twenty columns, with ordinals 0 to 19. It shares HosId, TplScene
        /// and the audit columns with Emr_Template, but uses different column names elsewhere:
        /// DeptId and UserId instead of TplSceneDeptId and TplSceneUserId, IsOpt and IsIpt instead
        /// of IsOutpatient and IsInpatient, and TplDetail instead of TplDetails. Its CN constants
        /// therefore cannot be swapped for the template's.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _EleCode;
        private string _EleName;
        private int _TplScene;
        private string _TplSceneName;
        private string _TplCaption;
        private string _TplDetail;
        private string _DeptId;
        private string _DeptName;
        private string _UserId;
        private string _UserName;
        private bool _IsOpt;
        private bool _IsIpt;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;

        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNEleCode = "EleCode";
        public const string CNEleName = "EleName";
        public const string CNTplScene = "TplScene";
        public const string CNTplSceneName = "TplSceneName";
        public const string CNTplCaption = "TplCaption";
        public const string CNTplDetail = "TplDetail";
        public const string CNDeptId = "DeptId";
        public const string CNDeptName = "DeptName";
        public const string CNUserId = "UserId";
        public const string CNUserName = "UserName";
        public const string CNIsOpt = "IsOpt";
        public const string CNIsIpt = "IsIpt";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                if (!this.OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                this.SetFieldChanged(CNId);
            }
        }

        /// <summary>医院ID.</summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!this.OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                this.SetFieldChanged(CNHosId);
            }
        }

        /// <summary>病历元素编码.</summary>
        [EntityAttribute("EleCode", 2, true)]
        public string EleCode
        {
            get { return _EleCode; }
            set
            {
                // EleCode is a string column at ordinal 2. Nothing here checks its value against
                // any list of elements.
                if (!this.OnPropertyChanged(CNEleCode, _EleCode, value)) return;
                _EleCode = value;
                this.SetFieldChanged(CNEleCode);
            }
        }

        /// <summary>病历元素名称.</summary>
        [EntityAttribute("EleName", 3, false)]
        public string EleName
        {
            get { return _EleName; }
            set
            {
                if (!this.OnPropertyChanged(CNEleName, _EleName, value)) return;
                _EleName = value;
                this.SetFieldChanged(CNEleName);
            }
        }

        /// <summary>使用场景.</summary>
        [EntityAttribute("TplScene", 4, true)]
        public int TplScene
        {
            get { return _TplScene; }
            set
            {
                // TplScene defaults to 0 and accepts any int. TplSceneName below has to be set on
                // its own.
                if (!this.OnPropertyChanged(CNTplScene, _TplScene, value)) return;
                _TplScene = value;
                this.SetFieldChanged(CNTplScene);
            }
        }

        /// <summary>使用场景名称.</summary>
        [EntityAttribute("TplSceneName", 5, false)]
        public string TplSceneName
        {
            get { return _TplSceneName; }
            set
            {
                if (!this.OnPropertyChanged(CNTplSceneName, _TplSceneName, value)) return;
                _TplSceneName = value;
                this.SetFieldChanged(CNTplSceneName);
            }
        }

        /// <summary>自定义标题.</summary>
        [EntityAttribute("TplCaption", 6, true)]
        public string TplCaption
        {
            get { return _TplCaption; }
            set
            {
                // TplCaption is an ordinary stored column. Unlike Emr_Template.Caption, it is not
                // computed from another property.
                if (!this.OnPropertyChanged(CNTplCaption, _TplCaption, value)) return;
                _TplCaption = value;
                this.SetFieldChanged(CNTplCaption);
            }
        }

        /// <summary>自定义明细.</summary>
        [EntityAttribute("TplDetail", 7, false)]
        public string TplDetail
        {
            get { return _TplDetail; }
            set
            {
                if (!this.OnPropertyChanged(CNTplDetail, _TplDetail, value)) return;
                _TplDetail = value;
                this.SetFieldChanged(CNTplDetail);
            }
        }

        /// <summary>对应科室ID.</summary>
        [EntityAttribute("DeptId", 8, false)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                // DeptId and DeptName, like UserId and UserName, are independent pairs. Changing
                // an Id leaves the matching name as it was.
                if (!this.OnPropertyChanged(CNDeptId, _DeptId, value)) return;
                _DeptId = value;
                this.SetFieldChanged(CNDeptId);
            }
        }

        /// <summary>对应科室名称.</summary>
        [EntityAttribute("DeptName", 9, false)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (!this.OnPropertyChanged(CNDeptName, _DeptName, value)) return;
                _DeptName = value;
                this.SetFieldChanged(CNDeptName);
            }
        }

        /// <summary>对应操作员ID.</summary>
        [EntityAttribute("UserId", 10, false)]
        public string UserId
        {
            get { return _UserId; }
            set
            {
                if (!this.OnPropertyChanged(CNUserId, _UserId, value)) return;
                _UserId = value;
                this.SetFieldChanged(CNUserId);
            }
        }

        /// <summary>对应操作员名称.</summary>
        [EntityAttribute("UserName", 11, false)]
        public string UserName
        {
            get { return _UserName; }
            set
            {
                if (!this.OnPropertyChanged(CNUserName, _UserName, value)) return;
                _UserName = value;
                this.SetFieldChanged(CNUserName);
            }
        }

        /// <summary>门诊中运用.</summary>
        [EntityAttribute("IsOpt", 12, true)]
        public bool IsOpt
        {
            get { return _IsOpt; }
            set
            {
                // IsOpt and IsIpt are independent flags that both start false. A new element
                // template therefore applies to neither until one of them is set.
                if (!this.OnPropertyChanged(CNIsOpt, _IsOpt, value)) return;
                _IsOpt = value;
                this.SetFieldChanged(CNIsOpt);
            }
        }

        /// <summary>住院中运用.</summary>
        [EntityAttribute("IsIpt", 13, true)]
        public bool IsIpt
        {
            get { return _IsIpt; }
            set
            {
                if (!this.OnPropertyChanged(CNIsIpt, _IsIpt, value)) return;
                _IsIpt = value;
                this.SetFieldChanged(CNIsIpt);
            }
        }

        /// <summary>添加时间.</summary>
        [EntityAttribute("AddTime", 14, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // AddTime starts as DateTime.MinValue and LastTime as null, matching the audit
                // columns of Emr_Template.
                if (!this.OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                this.SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>添加人.</summary>
        [EntityAttribute("AddUserId", 15, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!this.OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                this.SetFieldChanged(CNAddUserId);
            }
        }

        /// <summary>添加机器名.</summary>
        [EntityAttribute("AddHost", 16, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!this.OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                this.SetFieldChanged(CNAddHost);
            }
        }

        /// <summary>更新时间.</summary>
        [EntityAttribute("LastTime", 17, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // A LastTime of null is passed through OnPropertyChanged like any other value.
                if (!this.OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                this.SetFieldChanged(CNLastTime);
            }
        }

        /// <summary>修改机器名.</summary>
        [EntityAttribute("LastHost", 18, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!this.OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                this.SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>最后操作人.</summary>
        [EntityAttribute("LastUserId", 19, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!this.OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                this.SetFieldChanged(CNLastUserId);
            }
        }
    }

    /// <summary>电子病历数据表.</summary>
    public class Emr_RecordData : EntityBase
    {
        /// <summary>
        /// Emr_RecordData has only three columns. Its key is RecordId rather than Id, and it
        /// defines no CNId, so code that addresses keys through CNId will not find one here.
        /// </summary>
        private string _RecordId;
        private string _HosId;
        private Byte[] _RecordData;

        public const string CNRecordId = "RecordId";
        public const string CNHosId = "HosId";
        public const string CNRecordData = "RecordData";

        /// <summary>病历ID.</summary>
        [EntityAttribute("RecordId", 0, true, IsPrimaryKey = true)]
        public string RecordId
        {
            get { return _RecordId; }
            set
            {
                // RecordId is both the primary key and the only identifier in this class. Changing
                // it goes through the same OnPropertyChanged check as any other column.
                if (!this.OnPropertyChanged(CNRecordId, _RecordId, value)) return;
                _RecordId = value;
                this.SetFieldChanged(CNRecordId);
            }
        }

        /// <summary>医院ID.</summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!this.OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                this.SetFieldChanged(CNHosId);
            }
        }

        /// <summary>病历数据.</summary>
        [EntityAttribute("RecordData", 2, false)]
        public Byte[] RecordData
        {
            // The getter returns the stored array reference itself. If a caller changes its bytes
            // in place, the entity's data changes without any setter call, so SetFieldChanged is
            // not called for it.
            get { return _RecordData; }
            set
            {
                // To have a change to the bytes reported, assign an array through this setter. It
                // then goes through OnPropertyChanged with the old and new references before
                // SetFieldChanged runs.
                if (!this.OnPropertyChanged(CNRecordData, _RecordData, value)) return;
                _RecordData = value;
                this.SetFieldChanged(CNRecordData);
            }
        }
    }
}

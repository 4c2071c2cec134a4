/*
 * Defines one change-tracked entity for a surgery entry plus four view classes derived from
 * EntityViewBase, which carry ids, names, prices, counts and amounts. In the entity, thirty-one
 * private fields back thirty-one properties. Each setter hands the column's CN constant with the
 * old and new values to the inherited OnPropertyChanged; only when that returns true does it store
 * the value and call SetFieldChanged. The view classes use auto-properties with no
 * EntityAttribute, so their setters store values directly with no change check and no column flag.
 */
using System;
using System.Data.Common;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// MR_Base_Operation 手术基础库
    /// </summary>
    [Serializable]
    public class MR_Base_Operation : EntityBase
    {
        #region Model
            
        /// <summary>
        /// These backing fields belong only to MR_Base_Operation. The view classes below keep their
        /// values in the compiler-generated fields of their auto-properties.
        /// </summary>
        private string _Id;
        private string _HosId;
        /// <summary>
        /// MainId and ItemId are plain strings. Nothing in this class checks their format or
        /// whether they match any other row.
        /// </summary>
        private string _MainId;
        private string _ItemId;
        private string _ItemNo;
        private string _ItemName;
        /// <summary>
        /// OpTime and AddTime are non-nullable DateTime, so on a new instance they read as
        /// DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _OpTime;
        /// <summary>
        /// Several codes have a separate Name field, such as OpLevel and OpLevelName. The two are
        /// stored independently, and no setter fills one from the other.
        /// </summary>
        private string _OpLevel;
        private string _OpLevelName;
        /// <summary>
        /// Doctor ids and names come as three pairs, OpDoc, OpDoc1 and OpDoc2, plus the AnesDoc
        /// pair. Each field is set on its own.
        /// </summary>
        private string _OpDocId;
        private string _OpDocName;
        private string _OpDoc1Id;
        private string _OpDoc1Name;
        private string _OpDoc2Id;
        private string _OpDoc2Name;
        private string _MendLevel;
        private string _MendLevelName;
        private string _MendType;
        private string _MendTypeName;
        private string _AnesMode;
        private string _AnesModeName;
        private string _AnesDocId;
        private string _AnesDocName;
        /// <summary>
        /// SortNo is an int and starts at 0 on a new instance.
        /// </summary>
        private int _SortNo;
        private string _Remark;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// LastTime is the only nullable field here. The other value-type fields, OpTime, SortNo
        /// and AddTime, always hold a value.
        /// </summary>
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;

        /// <summary>
        /// Each constant's text equals the column name in the matching EntityAttribute and is what
        /// the setters pass to the base class. Changing one without the other would record changes
        /// under a name that no longer matches the column.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNMainId = "MainId";
        public const string CNItemId = "ItemId";
        public const string CNItemNo = "ItemNo";
        public const string CNItemName = "ItemName";
        public const string CNOpTime = "OpTime";
        public const string CNOpLevel = "OpLevel";
        public const string CNOpLevelName = "OpLevelName";
        public const string CNOpDocId = "OpDocId";
        public const string CNOpDocName = "OpDocName";
        public const string CNOpDoc1Id = "OpDoc1Id";
        public const string CNOpDoc1Name = "OpDoc1Name";
        public const string CNOpDoc2Id = "OpDoc2Id";
        public const string CNOpDoc2Name = "OpDoc2Name";
        public const string CNMendLevel = "MendLevel";
        public const string CNMendLevelName = "MendLevelName";
        public const string CNMendType = "MendType";
        public const string CNMendTypeName = "MendTypeName";
        public const string CNAnesMode = "AnesMode";
        public const string CNAnesModeName = "AnesModeName";
        public const string CNAnesDocId = "AnesDocId";
        public const string CNAnesDocName = "AnesDocName";
        public const string CNSortNo = "SortNo";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";
        /// <summary>
        /// 主键编码
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Getters return the backing field directly, with no loading or conversion, so reading
            // a property never flags a change.
            get
            {
                return _Id;
            }
            set
            {
                // The current and proposed key both go to OnPropertyChanged first. When it returns
                // false, nothing is stored and the column is not flagged.
                if (this.OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // Flagging comes after the store, so the field already holds the new key when
                    // SetFieldChanged runs.
                    this.SetFieldChanged(CNId);
                }
            }
        }
        /// <summary>
        /// 医院ID
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get
            {
                return _HosId;
            }
            // HosId, like Id, has true as the third EntityAttribute argument; its setter follows
            // the same guarded pattern.
            set
            {
                if (this.OnPropertyChanged(CNHosId, _HosId, value))
                {
                    _HosId = value;
                    this.SetFieldChanged(CNHosId);
                }
            }
        }
        /// <summary>
        /// 手术Id
        /// </summary>
        [EntityAttribute("MainId", 2, true)]
        public string MainId
        {
            get
            {
                return _MainId;
            }
            // Every reassignment of MainId goes through this guarded setter, with the same check
            // as any other column.
            set
            {
                if (this.OnPropertyChanged(CNMainId, _MainId, value))
                {
                    _MainId = value;
                    this.SetFieldChanged(CNMainId);
                }
            }
        }
        /// <summary>
        /// 手术项目ID
        /// </summary>
        [EntityAttribute("ItemId", 3, true)]
        public string ItemId
        {
            get
            {
                return _ItemId;
            }
            // Replacing ItemId does not clear or refresh ItemNo or ItemName. Each must be assigned
            // separately if they are meant to follow.
            set
            {
                if (this.OnPropertyChanged(CNItemId, _ItemId, value))
                {
                    _ItemId = value;
                    this.SetFieldChanged(CNItemId);
                }
            }
        }
        /// <summary>
        /// ItemNo
        /// </summary>
        [EntityAttribute("ItemNo", 4, false)]
        public string ItemNo
        {
            get
            {
                return _ItemNo;
            }
            // Among the item columns, ItemNo is the only one with false as the third attribute
            // argument; MainId, ItemId and ItemName have true.
            set
            {
                if (this.OnPropertyChanged(CNItemNo, _ItemNo, value))
                {
                    _ItemNo = value;
                    this.SetFieldChanged(CNItemNo);
                }
            }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        [EntityAttribute("ItemName", 5, true)]
        public string ItemName
        {
            get
            {
                return _ItemName;
            }
            // ItemName is stored as given and is not looked up from ItemId. The same holds for
            // every Name column in this class.
            set
            {
                if (this.OnPropertyChanged(CNItemName, _ItemName, value))
                {
                    _ItemName = value;
                    this.SetFieldChanged(CNItemName);
                }
            }
        }
        /// <summary>
        /// 手术时间
        /// </summary>
        [EntityAttribute("OpTime", 6, true)]
        public DateTime OpTime
        {
            get
            {
                return _OpTime;
            }
            // This setter makes no range check of its own. A value such as DateTime.MinValue
            // reaches OnPropertyChanged like any other.
            set
            {
                if (this.OnPropertyChanged(CNOpTime, _OpTime, value))
                {
                    _OpTime = value;
                    this.SetFieldChanged(CNOpTime);
                }
            }
        }
        /// <summary>
        /// 手术等级
        /// </summary>
        [EntityAttribute("OpLevel", 7, false)]
        public string OpLevel
        {
            get
            {
                return _OpLevel;
            }
            // OpLevel and OpLevelName both have false as the third attribute argument.
            set
            {
                if (this.OnPropertyChanged(CNOpLevel, _OpLevel, value))
                {
                    _OpLevel = value;
                    this.SetFieldChanged(CNOpLevel);
                }
            }
        }
        /// <summary>
        /// 手术等级
        /// </summary>
        [EntityAttribute("OpLevelName", 8, false)]
        public string OpLevelName
        {
            get
            {
                return _OpLevelName;
            }
            // Setting OpLevelName leaves OpLevel untouched, so if only one is updated the code and
            // the name can disagree.
            set
            {
                if (this.OnPropertyChanged(CNOpLevelName, _OpLevelName, value))
                {
                    _OpLevelName = value;
                    this.SetFieldChanged(CNOpLevelName);
                }
            }
        }
        /// <summary>
        /// 主刀医生
        /// </summary>
        [EntityAttribute("OpDocId", 9, true)]
        public string OpDocId
        {
            get
            {
                return _OpDocId;
            }
            // OpDocId and OpDocName are the only doctor pair with true as the third attribute
            // argument.
            set
            {
                if (this.OnPropertyChanged(CNOpDocId, _OpDocId, value))
                {
                    _OpDocId = value;
                    this.SetFieldChanged(CNOpDocId);
                }
            }
        }
        /// <summary>
        /// 主刀医生
        /// </summary>
        [EntityAttribute("OpDocName", 10, true)]
        public string OpDocName
        {
            get
            {
                return _OpDocName;
            }
            set
            {
                if (this.OnPropertyChanged(CNOpDocName, _OpDocName, value))
                {
                    _OpDocName = value;
                    this.SetFieldChanged(CNOpDocName);
                }
            }
        }
        /// <summary>
        /// 手术医生1
        /// </summary>
        [EntityAttribute("OpDoc1Id", 11, false)]
        public string OpDoc1Id
        {
            get
            {
                return _OpDoc1Id;
            }
            // OpDoc1Id through AnesDocName, ordinals 11 to 22, all have false as the third
            // attribute argument. Being strings, they start as null on a new instance.
            set
            {
                if (this.OnPropertyChanged(CNOpDoc1Id, _OpDoc1Id, value))
                {
                    _OpDoc1Id = value;
                    this.SetFieldChanged(CNOpDoc1Id);
                }
            }
        }
        /// <summary>
        /// 手术医生1
        /// </summary>
        [EntityAttribute("OpDoc1Name", 12, false)]
        public string OpDoc1Name
        {
            get
            {
                return _OpDoc1Name;
            }
            // Assigning the same name again still calls OnPropertyChanged. Whether that counts as
            // a change is decided there, not in this setter.
            set
            {
                if (this.OnPropertyChanged(CNOpDoc1Name, _OpDoc1Name, value))
                {
                    _OpDoc1Name = value;
                    this.SetFieldChanged(CNOpDoc1Name);
                }
            }
        }
        /// <summary>
        /// 手术医生2
        /// </summary>
        [EntityAttribute("OpDoc2Id", 13, false)]
        public string OpDoc2Id
        {
            get
            {
                return _OpDoc2Id;
            }
            // OpDoc2Id can be cleared by assigning null. Like any other value, null goes through
            // OnPropertyChanged and, if accepted, flags the column.
            set
            {
                if (this.OnPropertyChanged(CNOpDoc2Id, _OpDoc2Id, value))
                {
                    _OpDoc2Id = value;
                    this.SetFieldChanged(CNOpDoc2Id);
                }
            }
        }
        /// <summary>
        /// 手术医生2
        /// </summary>
        [EntityAttribute("OpDoc2Name", 14, false)]
        public string OpDoc2Name
        {
            get
            {
                return _OpDoc2Name;
            }
            set
            {
                if (this.OnPropertyChanged(CNOpDoc2Name, _OpDoc2Name, value))
                {
                    _OpDoc2Name = value;
                    this.SetFieldChanged(CNOpDoc2Name);
                }
            }
        }
        /// <summary>
        /// 手术切口等级
        /// </summary>
        [EntityAttribute("MendLevel", 15, false)]
        public string MendLevel
        {
            get
            {
                return _MendLevel;
            }
            // MendLevel, MendType and their Name fields are four separate columns. This class
            // keeps no mapping between a code and its name.
            set
            {
                if (this.OnPropertyChanged(CNMendLevel, _MendLevel, value))
                {
                    _MendLevel = value;
                    this.SetFieldChanged(CNMendLevel);
                }
            }
        }
        /// <summary>
        /// 手术切口等级
        /// </summary>
        [EntityAttribute("MendLevelName", 16, false)]
        public string MendLevelName
        {
            get
            {
                return _MendLevelName;
            }
            set
            {
                if (this.OnPropertyChanged(CNMendLevelName, _MendLevelName, value))
                {
                    _MendLevelName = value;
                    this.SetFieldChanged(CNMendLevelName);
                }
            }
        }
        /// <summary>
        /// 手术切口类型
        /// </summary>
        [EntityAttribute("MendType", 17, false)]
        public string MendType
        {
            get
            {
                return _MendType;
            }
            set
            {
                if (this.OnPropertyChanged(CNMendType, _MendType, value))
                {
                    _MendType = value;
                    this.SetFieldChanged(CNMendType);
                }
            }
        }
        /// <summary>
        /// MendTypeName
        /// </summary>
        [EntityAttribute("MendTypeName", 18, false)]
        public string MendTypeName
        {
            get
            {
                return _MendTypeName;
            }
            // MendTypeName uses its own constant, CNMendTypeName. A copy of this block for a new
            // column must change the constant, the field and the ordinal together.
            set
            {
                if (this.OnPropertyChanged(CNMendTypeName, _MendTypeName, value))
                {
                    _MendTypeName = value;
                    this.SetFieldChanged(CNMendTypeName);
                }
            }
        }
        /// <summary>
        /// 麻醉方式
        /// </summary>
        [EntityAttribute("AnesMode", 19, false)]
        public string AnesMode
        {
            get
            {
                return _AnesMode;
            }
            // AnesMode and AnesModeName sit at ordinals 19 and 20, just before the AnesDoc pair at
            // 21 and 22.
            set
            {
                if (this.OnPropertyChanged(CNAnesMode, _AnesMode, value))
                {
                    _AnesMode = value;
                    this.SetFieldChanged(CNAnesMode);
                }
            }
        }
        /// <summary>
        /// AnesModeName
        /// </summary>
        [EntityAttribute("AnesModeName", 20, false)]
        public string AnesModeName
        {
            get
            {
                return _AnesModeName;
            }
            set
            {
                if (this.OnPropertyChanged(CNAnesModeName, _AnesModeName, value))
                {
                    _AnesModeName = value;
                    this.SetFieldChanged(CNAnesModeName);
                }
            }
        }
        /// <summary>
        /// AnesDocId
        /// </summary>
        [EntityAttribute("AnesDocId", 21, false)]
        public string AnesDocId
        {
            get
            {
                return _AnesDocId;
            }
            // AnesDocId is independent of OpDocId, OpDoc1Id and OpDoc2Id. The class does not
            // compare these ids with each other.
            set
            {
                if (this.OnPropertyChanged(CNAnesDocId, _AnesDocId, value))
                {
                    _AnesDocId = value;
                    this.SetFieldChanged(CNAnesDocId);
                }
            }
        }
        /// <summary>
        /// AnesDocName
        /// </summary>
        [EntityAttribute("AnesDocName", 22, false)]
        public string AnesDocName
        {
            get
            {
                return _AnesDocName;
            }
            set
            {
                if (this.OnPropertyChanged(CNAnesDocName, _AnesDocName, value))
                {
                    _AnesDocName = value;
                    this.SetFieldChanged(CNAnesDocName);
                }
            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        [EntityAttribute("SortNo", 23, true)]
        public int SortNo
        {
            get
            {
                return _SortNo;
            }
            // SortNo has true as its third attribute argument and sits at ordinal 23. No setter
            // adjusts the SortNo of other rows, and nothing here keeps the numbers unique or
            // ordered.
            set
            {
                if (this.OnPropertyChanged(CNSortNo, _SortNo, value))
                {
                    _SortNo = value;
                    this.SetFieldChanged(CNSortNo);
                }
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute("Remark", 24, false)]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                if (this.OnPropertyChanged(CNRemark, _Remark, value))
                {
                    _Remark = value;
                    this.SetFieldChanged(CNRemark);
                }
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [EntityAttribute("AddTime", 25, true)]
        public DateTime AddTime
        {
            get
            {
                return _AddTime;
            }
            // AddTime and AddUserId both have true as the third attribute argument, while AddHost
            // and the three Last columns have false; in MI_Register, AddUserId has false instead.
            set
            {
                if (this.OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    _AddTime = value;
                    this.SetFieldChanged(CNAddTime);
                }
            }
        }
        /// <summary>
        /// 创建用户
        /// </summary>
        [EntityAttribute("AddUserId", 26, true)]
        public string AddUserId
        {
            get
            {
                return _AddUserId;
            }
            // AddUserId is not filled from any session or host here. A caller assigns it like any
            // other column, and AddHost works the same way.
            set
            {
                if (this.OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    _AddUserId = value;
                    this.SetFieldChanged(CNAddUserId);
                }
            }
        }
        /// <summary>
        /// 创建主机
        /// </summary>
        [EntityAttribute("AddHost", 27, false)]
        public string AddHost
        {
            get
            {
                return _AddHost;
            }
            set
            {
                if (this.OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    _AddHost = value;
                    this.SetFieldChanged(CNAddHost);
                }
            }
        }
        /// <summary>
        /// 最后时间
        /// </summary>
        [EntityAttribute("LastTime", 28, false)]
        public DateTime? LastTime
        {
            get
            {
                return _LastTime;
            }
            // LastTime is nullable, so null is a value that can be passed to OnPropertyChanged.
            // The class never sets LastTime by itself.
            set
            {
                if (this.OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    _LastTime = value;
                    this.SetFieldChanged(CNLastTime);
                }
            }
        }
        /// <summary>
        /// 最后主机
        /// </summary>
        [EntityAttribute("LastHost", 29, false)]
        public string LastHost
        {
            get
            {
                return _LastHost;
            }
            set
            {
                if (this.OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    _LastHost = value;
                    this.SetFieldChanged(CNLastHost);
                }
            }
        }
        /// <summary>
        /// 最后用户
        /// </summary>
        [EntityAttribute("LastUserId", 30, false)]
        public string LastUserId
        {
            get
            {
                return _LastUserId;
            }
            // This last setter closes ordinals 0 to 30, which follow declaration order with no
            // gaps. Every setter in the class uses the same order: compare, store, flag.
            set
            {
                if (this.OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    _LastUserId = value;
                    this.SetFieldChanged(CNLastUserId);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// VIpt_BedGroup 计费床位视图
    /// </summary>
    [Serializable]
    public class VIpt_BedGroup : EntityViewBase
    {
        #region Model
        /// <summary>
        /// 主键编码
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 医院ID
        /// </summary>
        public string HosId { get; set; }
        /// <summary>
        /// 床位名称
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// 简码
        /// </summary>
        public string EasyCode { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 登记时间
        /// </summary>
        public DateTime? AddTime { get; set; }
        /// <summary>
        /// 登记用户
        /// </summary>
        public string AddUserId { get; set; }
        #endregion
    }

    /// <summary>
    /// VIpt_BedGroupFee 计费床位组合项目视图
    /// </summary>
    [Serializable]
    public class VIpt_BedGroupFee : EntityViewBase
    {
        #region Model
        /// <summary>
        /// 主键ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 医院ID
        /// </summary>
        public string HosId { get; set; }
        /// <summary>
        /// 床位ID
        /// </summary>
        public string GroupId { get; set; }
        /// <summary>
        /// 收费项目ID
        /// </summary>
        public string ItemId { get; set; }
        /// <summary>
        /// 收费项目ItemNo
        /// </summary>
        public string ItemNo { get; set; }
        /// <summary>
        /// 收费项目名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Specs { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 费用类型
        /// </summary>
        public string FeeTypeCode { get; set; }
        /// <summary>
        /// 费用类型
        /// </summary>
        public string FeeTypeName { get; set; }
        /// <summary>
        /// 项目单价
        /// </summary>
        public decimal SellPrice { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 添加人ID
        /// </summary>
        public string AddUserId { get; set; }
        #endregion
    }

    /// <summary>
    /// VIpt_BedInfo 计费床位视图
    /// </summary>
    [Serializable]
    public class VIpt_BedInfo : EntityViewBase
    {
        #region Model
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// HosId
        /// </summary>
        public string HosId { get; set; }
        /// <summary>
        /// BedGroupId
        /// </summary>
        public string BedGroupId { get; set; }
        /// <summary>
        /// BedGroupName
        /// </summary>
        public string BedGroupName { get; set; }
        /// <summary>
        /// 科室
        /// </summary>
        public string WardId { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string WardName { get; set; }
        /// <summary>
        /// 病房
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// 床位号
        /// </summary>
        public string BedName { get; set; }
        /// <summary>
        /// 床位状态编码
        /// </summary>
        public int BedStatus { get; set; }
        /// <summary>
        /// 床位状态名称
        /// </summary>
        public string BedStatusName { get; set; }
        /// <summary>
        /// Amount
        /// </summary>
        public decimal? Amount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// IsValid
        /// </summary>
        public bool IsValid { get; set; }
        /// <summary>
        /// 登记时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 最后时间
        /// </summary>
        public DateTime? LastTime { get; set; }
        #endregion
    }

    /// <summary>
    /// VIpt_NursLeveFee 护理等级费用视图
    /// </summary>
    [Serializable]
    public class VIpt_NursLeveFee : EntityViewBase
    {
        #region Model
        /// <summary>
        /// 主键编码
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 医院ID
        /// </summary>
        public string HosId { get; set; }
        /// <summary>
        /// 护理等级
        /// </summary>
        public string NuresLevel { get; set; }
        /// <summary>
        /// 护理等级
        /// </summary>
        public string NuresLevelName { get; set; }
        /// <summary>
        /// 收费项目ID
        /// </summary>
        public string ItemId { get; set; }
        /// <summary>
        /// 收费项目ItemNo
        /// </summary>
        public string ItemNo { get; set; }
        /// <summary>
        /// 收费项目名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Specs { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 项目单价
        /// </summary>
        public decimal SellPrice { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal? SellAmount { get; set; }
        /// <summary>
        /// 费用类型
        /// </summary>
        public string FeeTypeCode { get; set; }
        /// <summary>
        /// 费用类型
        /// </summary>
        public string FeeTypeName { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime { get; set; }
        #endregion
    }
}

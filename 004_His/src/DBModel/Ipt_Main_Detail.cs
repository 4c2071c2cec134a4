/*
 * Declares the entity for the table named in its EntityTable attribute, Ipt_Main_Detail, as 32
 * properties over private backing fields. Each property is tagged with an EntityAttribute that
 * takes its CN name constant and a position from 0 to 31 in declaration order, and Id is flagged
 * as the primary key. Every setter follows the same path: it hands the property name, the current
 * field value and the new value to the inherited OnPropertyChanged, and returns early if that
 * gives false. Otherwise it stores the value and then passes the name to the inherited
 * SetFieldChanged. Getters just return the field, and the CN constants give the single spelling of
 * each name, shared by attributes and setters.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 实体类Ipt_Main_Detail。
    /// </summary>
    [Serializable , EvtaVia.ORM.Entitys.EntityTable("Ipt_Main_Detail")]
    public class Ipt_Main_Detail : EntityBase
    {
        #region 构造...
        /// <summary>
        /// Only chains to the base constructor, so no field is initialised here and a new instance
        /// starts with language defaults: strings null, DetailType and SortNo 0, ExecMark and
        /// CancelMark false, DetailTime and AddTime at DateTime.MinValue, and ExecTime and LastTime
        /// null. These defaults do not pass through the setters, so neither OnPropertyChanged nor
        /// SetFieldChanged is called for them.
        /// </summary>
        public Ipt_Main_Detail() :
            base()
        {
        }
        #endregion ...构造

        #region 属性...
        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNId＝Id。
        /// </remarks>
        public const string CNId = "Id";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNHosId＝HosId。
        /// </remarks>
        public const string CNHosId = "HosId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNDetailType＝DetailType。
        /// </remarks>
        public const string CNDetailType = "DetailType";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNDetailTypeName＝DetailTypeName。
        /// </remarks>
        public const string CNDetailTypeName = "DetailTypeName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNDetailTime＝DetailTime。
        /// </remarks>
        public const string CNDetailTime = "DetailTime";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNIptMainId＝IptMainId。
        /// </remarks>
        public const string CNIptMainId = "IptMainId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNIptNo＝IptNo。
        /// </remarks>
        public const string CNIptNo = "IptNo";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNOrderId＝OrderId。
        /// </remarks>
        public const string CNOrderId = "OrderId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNBedId＝BedId。
        /// </remarks>
        public const string CNBedId = "BedId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNBedName＝BedName。
        /// </remarks>
        public const string CNBedName = "BedName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNWardId＝WardId。
        /// </remarks>
        public const string CNWardId = "WardId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNWardName＝WardName。
        /// </remarks>
        public const string CNWardName = "WardName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNNurseId＝NurseId。
        /// </remarks>
        public const string CNNurseId = "NurseId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNNurseName＝NurseName。
        /// </remarks>
        public const string CNNurseName = "NurseName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNDeptId＝DeptId。
        /// </remarks>
        public const string CNDeptId = "DeptId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNDeptName＝DeptName。
        /// </remarks>
        public const string CNDeptName = "DeptName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNDocId＝DocId。
        /// </remarks>
        public const string CNDocId = "DocId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNDocName＝DocName。
        /// </remarks>
        public const string CNDocName = "DocName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNExecMark＝ExecMark。
        /// </remarks>
        public const string CNExecMark = "ExecMark";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNExecUserId＝ExecUserId。
        /// </remarks>
        public const string CNExecUserId = "ExecUserId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNExecUserName＝ExecUserName。
        /// </remarks>
        public const string CNExecUserName = "ExecUserName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNExecTime＝ExecTime。
        /// </remarks>
        public const string CNExecTime = "ExecTime";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNCancelMark＝CancelMark。
        /// </remarks>
        public const string CNCancelMark = "CancelMark";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNSortNo＝SortNo。
        /// </remarks>
        public const string CNSortNo = "SortNo";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNRemark＝Remark。
        /// </remarks>
        public const string CNRemark = "Remark";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNAddUserName＝AddUserName。
        /// </remarks>
        public const string CNAddUserName = "AddUserName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNAddTime＝AddTime。
        /// </remarks>
        public const string CNAddTime = "AddTime";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNAddUserId＝AddUserId。
        /// </remarks>
        public const string CNAddUserId = "AddUserId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNAddHost＝AddHost。
        /// </remarks>
        public const string CNAddHost = "AddHost";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNLastTime＝LastTime。
        /// </remarks>
        public const string CNLastTime = "LastTime";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNLastHost＝LastHost。
        /// </remarks>
        public const string CNLastHost = "LastHost";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNLastUserId＝LastUserId。
        /// </remarks>
        public const string CNLastUserId = "LastUserId";
        #endregion ...属性

        #region 字段...
        // 字段型局部变量。
        private string _Id;
        /// <summary>
        /// Inside this class the backing fields are written only by their matching setters, so
        /// every change made through the public properties goes through the OnPropertyChanged check
        /// first.
        /// </summary>
        private string _HosId;
        /// <summary>
        /// Held as a plain int; the setter does not check it against any list of codes, so a value
        /// such as 15 or -1 is stored as given if OnPropertyChanged accepts it.
        /// </summary>
        private int _DetailType;
        private string _DetailTypeName;
        /// <summary>
        /// Non-nullable, so a row whose time was never set reads back as DateTime.MinValue rather
        /// than null, and that value cannot be told apart from "unset" by looking at this field
        /// alone.
        /// </summary>
        private DateTime _DetailTime;
        private string _IptMainId;
        private string _IptNo;
        private string _OrderId;
        private string _BedId;
        private string _BedName;
        private string _WardId;
        private string _WardName;
        private string _NurseId;
        private string _NurseName;
        private string _DeptId;
        private string _DeptName;
        private string _DocId;
        private string _DocName;
        /// <summary>
        /// ExecMark, ExecUserId, ExecUserName and ExecTime are separate fields and no setter
        /// touches another, so setting ExecMark to true leaves ExecTime null and the executor
        /// fields unchanged until each is assigned.
        /// </summary>
        private bool _ExecMark;
        private string _ExecUserId;
        private string _ExecUserName;
        /// <summary>
        /// Nullable, unlike DetailTime and AddTime, so null is a valid stored state and is the
        /// value right after construction.
        /// </summary>
        private DateTime? _ExecTime;
        /// <summary>
        /// Starts false; nothing in this class removes or hides anything when it becomes true, the
        /// flag is only stored.
        /// </summary>
        private bool _CancelMark;
        /// <summary>
        /// Plain int starting at 0; no uniqueness is kept here, so several objects may hold the
        /// same SortNo.
        /// </summary>
        private int _SortNo;
        private string _Remark;
        private string _AddUserName;
        /// <summary>
        /// AddTime is non-nullable while LastTime is nullable: a fresh object reports AddTime as
        /// DateTime.MinValue but LastTime as null.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        #endregion ...字段

        #region 方法...
        /// <summary>Id。</summary>
        /// <remarks>
        /// 来自MPV_Main_Detail.Id；string。
        /// </remarks>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey=true)]
        public string Id
        {
            // Returns the stored field directly, with no conversion and no call to the base class,
            // so reading a property never records a change.
            get { return _Id; }
            set
            {
                // OnPropertyChanged gets the old value from the field and the new one from value,
                // and only a true result lets the assignment happen. Trace: with _Id null, setting
                // "A" calls OnPropertyChanged("Id", null, "A"); on false the setter exits with _Id
                // still null and SetFieldChanged is not called, on true _Id becomes "A". Because
                // CNId is a public const, code in other assemblies compiles the string "Id" into
                // itself, so changing its value needs those assemblies rebuilt.
                if (OnPropertyChanged(CNId, _Id, value) == false) return;
                // The assignment sits after the check and before SetFieldChanged, so
                // OnPropertyChanged still sees the old value in _Id while SetFieldChanged runs
                // with the new value already stored; swapping these steps would change what each
                // of them observes.
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        /// <summary>HosId。</summary>
        /// <remarks>
        /// 医院ID  HosInfo.Id；string。
        /// </remarks>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                // Same guard as Id; HosId's attribute has no IsPrimaryKey, so Id is the only key
                // in this class.
                if (OnPropertyChanged(CNHosId, _HosId, value) == false) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        /// <summary>DetailType。</summary>
        /// <remarks>
        /// 明细类型(0表示自动; 10费用; 20医嘱执行; 30护理执行; 40入科; 50出科; 60入院; 70出院)；int。
        /// </remarks>
        [EntityAttribute(CNDetailType, 2, true)]
        public int DetailType
        {
            get { return _DetailType; }
            set
            {
                // The old and new int codes go to OnPropertyChanged together. Setting DetailType
                // does not touch DetailTypeName, so after changing the code to 20 the name stays
                // whatever was last assigned to it.
                if (OnPropertyChanged(CNDetailType, _DetailType, value) == false) return;
                _DetailType = value;
                SetFieldChanged(CNDetailType);
            }
        }

        /// <summary>DetailTypeName。</summary>
        /// <remarks>
        /// 明细类型名称；string。
        /// </remarks>
        [EntityAttribute(CNDetailTypeName, 3, true)]
        public string DetailTypeName
        {
            get { return _DetailTypeName; }
            set
            {
                // Stored independently of DetailType; a null or empty name is passed to
                // OnPropertyChanged like any other string.
                if (OnPropertyChanged(CNDetailTypeName, _DetailTypeName, value) == false) return;
                _DetailTypeName = value;
                SetFieldChanged(CNDetailTypeName);
            }
        }

        /// <summary>DetailTime。</summary>
        /// <remarks>
        /// 明细时间(根据DetailType取值不同表示不同时间属性)；DateTime。
        /// </remarks>
        [EntityAttribute(CNDetailTime, 4, true)]
        public DateTime DetailTime
        {
            get { return _DetailTime; }
            set
            {
                // Any DateTime is accepted, including DateTime.MinValue, with no comparison
                // against AddTime or ExecTime in this setter.
                if (OnPropertyChanged(CNDetailTime, _DetailTime, value) == false) return;
                _DetailTime = value;
                SetFieldChanged(CNDetailTime);
            }
        }

        /// <summary>IptMainId。</summary>
        /// <remarks>
        /// 住院主表(用于统合同一患者在不同科室和病区的情况)=Ipt_Main.Id；string。
        /// </remarks>
        [EntityAttribute(CNIptMainId, 5, true)]
        public string IptMainId
        {
            get { return _IptMainId; }
            set
            {
                // A plain string with no lookup or format check in this setter, so any id,
                // including null, goes straight to OnPropertyChanged.
                if (OnPropertyChanged(CNIptMainId, _IptMainId, value) == false) return;
                _IptMainId = value;
                SetFieldChanged(CNIptMainId);
            }
        }

        /// <summary>IptNo。</summary>
        /// <remarks>
        /// 住院次数；string。
        /// </remarks>
        [EntityAttribute(CNIptNo, 6)]
        public string IptNo
        {
            get { return _IptNo; }
            set
            {
                if (OnPropertyChanged(CNIptNo, _IptNo, value) == false) return;
                _IptNo = value;
                SetFieldChanged(CNIptNo);
            }
        }

        /// <summary>OrderId。</summary>
        /// <remarks>
        /// 对应来源明细表的明细ID字段 Ipt_Doc_Order.Id 或Ipt_Nurs_Order.Id 或Fee_Item_List.Id；string。
        /// </remarks>
        [EntityAttribute(CNOrderId, 7)]
        public string OrderId
        {
            get { return _OrderId; }
            set
            {
                if (OnPropertyChanged(CNOrderId, _OrderId, value) == false) return;
                _OrderId = value;
                SetFieldChanged(CNOrderId);
            }
        }

        /// <summary>BedId。</summary>
        /// <remarks>
        /// 床位ID；string。
        /// </remarks>
        [EntityAttribute(CNBedId, 8)]
        public string BedId
        {
            get { return _BedId; }
            set
            {
                // The id and name pairs for bed, ward, nurse station, department and doctor are
                // kept in separate fields, and setting an id never refreshes its name. For
                // example, pointing BedId at a new bed leaves BedName showing the previous one
                // until it is assigned too.
                if (OnPropertyChanged(CNBedId, _BedId, value) == false) return;
                _BedId = value;
                SetFieldChanged(CNBedId);
            }
        }

        /// <summary>BedName。</summary>
        /// <remarks>
        /// 床位名称；string。
        /// </remarks>
        [EntityAttribute(CNBedName, 9)]
        public string BedName
        {
            get { return _BedName; }
            set
            {
                if (OnPropertyChanged(CNBedName, _BedName, value) == false) return;
                _BedName = value;
                SetFieldChanged(CNBedName);
            }
        }

        /// <summary>WardId。</summary>
        /// <remarks>
        /// 病区ID 不同医院的病区ID对应的编号应统一；string。
        /// </remarks>
        [EntityAttribute(CNWardId, 10, true)]
        public string WardId
        {
            get { return _WardId; }
            set
            {
                // WardId and WardName pass true as the third attribute argument, as do DeptId and
                // DeptName, while the bed, nurse station and doctor pairs pass none.
                if (OnPropertyChanged(CNWardId, _WardId, value) == false) return;
                _WardId = value;
                SetFieldChanged(CNWardId);
            }
        }

        /// <summary>WardName。</summary>
        /// <remarks>
        /// 病区名称；string。
        /// </remarks>
        [EntityAttribute(CNWardName, 11, true)]
        public string WardName
        {
            get { return _WardName; }
            set
            {
                if (OnPropertyChanged(CNWardName, _WardName, value) == false) return;
                _WardName = value;
                SetFieldChanged(CNWardName);
            }
        }

        /// <summary>NurseId。</summary>
        /// <remarks>
        /// 护士站ID；string。
        /// </remarks>
        [EntityAttribute(CNNurseId, 12)]
        public string NurseId
        {
            get { return _NurseId; }
            set
            {
                if (OnPropertyChanged(CNNurseId, _NurseId, value) == false) return;
                _NurseId = value;
                SetFieldChanged(CNNurseId);
            }
        }

        /// <summary>NurseName。</summary>
        /// <remarks>
        /// 护士站名称；string。
        /// </remarks>
        [EntityAttribute(CNNurseName, 13)]
        public string NurseName
        {
            get { return _NurseName; }
            set
            {
                if (OnPropertyChanged(CNNurseName, _NurseName, value) == false) return;
                _NurseName = value;
                SetFieldChanged(CNNurseName);
            }
        }

        /// <summary>DeptId。</summary>
        /// <remarks>
        /// 科室ID 不同医院的科室ID对应的编号应统一；string。
        /// </remarks>
        [EntityAttribute(CNDeptId, 14, true)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                if (OnPropertyChanged(CNDeptId, _DeptId, value) == false) return;
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }

        /// <summary>DeptName。</summary>
        /// <remarks>
        /// 科室名称；string。
        /// </remarks>
        [EntityAttribute(CNDeptName, 15, true)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (OnPropertyChanged(CNDeptName, _DeptName, value) == false) return;
                _DeptName = value;
                SetFieldChanged(CNDeptName);
            }
        }

        /// <summary>DocId。</summary>
        /// <remarks>
        /// 医生ID；string。
        /// </remarks>
        [EntityAttribute(CNDocId, 16)]
        public string DocId
        {
            get { return _DocId; }
            set
            {
                if (OnPropertyChanged(CNDocId, _DocId, value) == false) return;
                _DocId = value;
                SetFieldChanged(CNDocId);
            }
        }

        /// <summary>DocName。</summary>
        /// <remarks>
        /// 医生名称；string。
        /// </remarks>
        [EntityAttribute(CNDocName, 17)]
        public string DocName
        {
            get { return _DocName; }
            set
            {
                if (OnPropertyChanged(CNDocName, _DocName, value) == false) return;
                _DocName = value;
                SetFieldChanged(CNDocName);
            }
        }

        /// <summary>ExecMark。</summary>
        /// <remarks>
        /// 执行标记；bool。
        /// </remarks>
        [EntityAttribute(CNExecMark, 18, true)]
        public bool ExecMark
        {
            get { return _ExecMark; }
            set
            {
                // A change to ExecMark is reported to SetFieldChanged under CNExecMark only;
                // ExecTime, ExecUserId and ExecUserName are not reported by it.
                if (OnPropertyChanged(CNExecMark, _ExecMark, value) == false) return;
                _ExecMark = value;
                SetFieldChanged(CNExecMark);
            }
        }

        /// <summary>ExecUserId。</summary>
        /// <remarks>
        /// 执行人；string。
        /// </remarks>
        [EntityAttribute(CNExecUserId, 19)]
        public string ExecUserId
        {
            get { return _ExecUserId; }
            set
            {
                if (OnPropertyChanged(CNExecUserId, _ExecUserId, value) == false) return;
                _ExecUserId = value;
                SetFieldChanged(CNExecUserId);
            }
        }

        /// <summary>ExecUserName。</summary>
        /// <remarks>
        /// 执行人姓名；string。
        /// </remarks>
        [EntityAttribute(CNExecUserName, 20)]
        public string ExecUserName
        {
            get { return _ExecUserName; }
            set
            {
                if (OnPropertyChanged(CNExecUserName, _ExecUserName, value) == false) return;
                _ExecUserName = value;
                SetFieldChanged(CNExecUserName);
            }
        }

        /// <summary>ExecTime。</summary>
        /// <remarks>
        /// 执行时间；DateTime?。
        /// </remarks>
        [EntityAttribute(CNExecTime, 21)]
        public DateTime? ExecTime
        {
            get { return _ExecTime; }
            set
            {
                // value may be null here, and assigning null is how a previously set execution
                // time is cleared; the null is passed to OnPropertyChanged as the new value.
                if (OnPropertyChanged(CNExecTime, _ExecTime, value) == false) return;
                _ExecTime = value;
                SetFieldChanged(CNExecTime);
            }
        }

        /// <summary>CancelMark。</summary>
        /// <remarks>
        /// 作废标记；bool。
        /// </remarks>
        [EntityAttribute(CNCancelMark, 22, true)]
        public bool CancelMark
        {
            get { return _CancelMark; }
            set
            {
                // Setting CancelMark back to false goes through the same path as setting it true;
                // nothing here blocks reversing it.
                if (OnPropertyChanged(CNCancelMark, _CancelMark, value) == false) return;
                _CancelMark = value;
                SetFieldChanged(CNCancelMark);
            }
        }

        /// <summary>SortNo。</summary>
        /// <remarks>
        /// 数据视图的排序号；int。
        /// </remarks>
        [EntityAttribute(CNSortNo, 23, true)]
        public int SortNo
        {
            get { return _SortNo; }
            set
            {
                if (OnPropertyChanged(CNSortNo, _SortNo, value) == false) return;
                _SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }

        /// <summary>Remark。</summary>
        /// <remarks>
        /// 备注；string。
        /// </remarks>
        [EntityAttribute(CNRemark, 24)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (OnPropertyChanged(CNRemark, _Remark, value) == false) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        /// <summary>AddUserName。</summary>
        /// <remarks>
        /// 添加者姓名；string。
        /// </remarks>
        [EntityAttribute(CNAddUserName, 25)]
        public string AddUserName
        {
            get { return _AddUserName; }
            set
            {
                if (OnPropertyChanged(CNAddUserName, _AddUserName, value) == false) return;
                _AddUserName = value;
                SetFieldChanged(CNAddUserName);
            }
        }

        /// <summary>AddTime。</summary>
        /// <remarks>
        /// 添加时间；DateTime。
        /// </remarks>
        [EntityAttribute(CNAddTime, 26, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // AddTime is not filled in automatically; unless a caller assigns it, it stays at
                // DateTime.MinValue.
                if (OnPropertyChanged(CNAddTime, _AddTime, value) == false) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>AddUserId。</summary>
        /// <remarks>
        /// 添加者；string。
        /// </remarks>
        [EntityAttribute(CNAddUserId, 27, true)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value) == false) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        /// <summary>AddHost。</summary>
        /// <remarks>
        /// 添加节点；string。
        /// </remarks>
        [EntityAttribute(CNAddHost, 28)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (OnPropertyChanged(CNAddHost, _AddHost, value) == false) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        /// <summary>LastTime。</summary>
        /// <remarks>
        /// 最后维护时间；DateTime?。
        /// </remarks>
        [EntityAttribute(CNLastTime, 29)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // Setting LastTime does not touch LastHost or LastUserId; each of the three is
                // reported through its own SetFieldChanged call.
                if (OnPropertyChanged(CNLastTime, _LastTime, value) == false) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        /// <summary>LastHost。</summary>
        /// <remarks>
        /// 最后维护节点；string。
        /// </remarks>
        [EntityAttribute(CNLastHost, 30)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (OnPropertyChanged(CNLastHost, _LastHost, value) == false) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>LastUserId。</summary>
        /// <remarks>
        /// 最后维护者；string。
        /// </remarks>
        [EntityAttribute(CNLastUserId, 31)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // As in every setter here, the string is stored without trimming or normalising,
                // so "u1 " with a trailing space is kept exactly as given.
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value) == false) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion ...方法

    } // class Ipt_Main_Detail
} // namespace

/*
 * Holds one bed as a change-tracked entity on EntityBase. It stores links to a bed group and a
 * ward, copies of the ward and room names, the bed name, a status code and its name, a sort
 * number, a validity flag, and insert and update audit columns. Each column pairs a name constant,
 * a private field and a property. The property's setter gates the store on OnPropertyChanged and
 * then calls SetFieldChanged under the same name. Attribute ordinals run from 0 to 17.
 */
using System;

using EvtaVia.ORM.Entitys;

//#IGNORE#
namespace His.DBModel
{
    /// <summary>
    /// 病床列表
    /// </summary>
    public class Ipt_BedInfo : EntityBase
    {
        #region 成员变量、常量
        /// <summary>属性名：Id</summary>
        public const string CNId = "Id";

        /// <summary>属性名：院区[FK,EXP:BaseServer.Base_Hospital.Id][条件,等于,应用院区,分组默认]{HosId: EQ @CurrHos,Limit:RELA_HOS}</summary>
        public const string CNHosId = "HosId";

        /// <summary>属性名：病床组ID[FK]</summary>
        public const string CNBedGroupId = "BedGroupId";

        /// <summary>属性名：病区ID[FK]</summary>
        public const string CNWardId = "WardId";

        /// <summary>属性名：病区名称[FK,只读]</summary>
        public const string CNWardName = "WardName";

        /// <summary>属性名：病房编号[FK,只读]</summary>
        public const string CNRoomName = "RoomName";

        /// <summary>属性名：床位编号</summary>
        public const string CNBedName = "BedName";

        /// <summary>属性名：床位使用状态[FK:BedStatus]</summary>
        public const string CNBedStatus = "BedStatus";

        /// <summary>属性名：床位使用状态名称[FK:BedStatus,只读]</summary>
        public const string CNBedStatusName = "BedStatusName";

        /// <summary>属性名：排序号</summary>
        public const string CNSortNo = "SortNo";

        /// <summary>属性名：是否有效</summary>
        public const string CNIsValid = "IsValid";

        /// <summary>属性名：备注</summary>
        public const string CNRemark = "Remark";

        /// <summary>属性名：操作时间[只读,默认=DateTime.Now]</summary>
        public const string CNAddTime = "AddTime";

        /// <summary>属性名：操作人[只读,默认=_userContext.CurrUser.Id][隐藏:转抄]{AddUserId=CURR_USER,EX_INSERT}</summary>
        public const string CNAddUserId = "AddUserId";

        /// <summary>属性名：操作主机[最大长度=200,只读,默认=_userContext.Host][隐藏:转抄]{AddHost=_SYS_HOST,分组默认,HIDDEN_ALL:PAD.TRAN}</summary>
        public const string CNAddHost = "AddHost";

        /// <summary>属性名：操作时间[只读,离线]</summary>
        public const string CNLastTime = "LastTime";

        /// <summary>属性名：操作主机[最大长度=200,只读,离线]{LastHost=_SYS_HOST,HIDDEN_ALL:PAD.TRAN}</summary>
        public const string CNLastHost = "LastHost";

        /// <summary>属性名：操作人[只读,离线]{LastUserId=CURR_USER,EX_UPDATE:PAD.TRAN}</summary>
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// The primary key is a string that starts as null.
        /// </summary>
        private string _Id;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // The old _Id is passed in before assignment, so the base class can compare it
                // with the incoming value; a false result leaves the field unchanged.
                if (!OnPropertyChanged(CNId, _Id, value)) { return; }
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        private string _HosId;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) { return; }
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        /// <summary>
        /// BedGroupId is a plain string with no reference to an Ipt_BedGroup object. It is flagged
        /// true in its attribute.
        /// </summary>
        private string _BedGroupId;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNBedGroupId, 2, true)]
        public string BedGroupId
        {
            get { return _BedGroupId; }
            set
            {
                if (!OnPropertyChanged(CNBedGroupId, _BedGroupId, value)) { return; }
                _BedGroupId = value;
                SetFieldChanged(CNBedGroupId);
            }
        }

        /// <summary>
        /// WardId is flagged true, but WardName is not. Setting the id does not fill in the name.
        /// </summary>
        private string _WardId;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNWardId, 3, true)]
        public string WardId
        {
            get { return _WardId; }
            set
            {
                if (!OnPropertyChanged(CNWardId, _WardId, value)) { return; }
                _WardId = value;
                SetFieldChanged(CNWardId);
            }
        }

        /// <summary>
        /// WardName and RoomName are stored values, not lookups, so they keep whatever was last
        /// assigned even if WardId changes.
        /// </summary>
        private string _WardName;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNWardName, 4, false)]
        public string WardName
        {
            get { return _WardName; }
            set
            {
                if (!OnPropertyChanged(CNWardName, _WardName, value)) { return; }
                _WardName = value;
                SetFieldChanged(CNWardName);
            }
        }

        private string _RoomName;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNRoomName, 5, false)]
        public string RoomName
        {
            get { return _RoomName; }
            set
            {
                if (!OnPropertyChanged(CNRoomName, _RoomName, value)) { return; }
                _RoomName = value;
                SetFieldChanged(CNRoomName);
            }
        }

        /// <summary>
        /// BedName is flagged true, while RoomName is flagged false. A bed can therefore carry a
        /// name with no room name set.
        /// </summary>
        private string _BedName;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNBedName, 6, true)]
        public string BedName
        {
            get { return _BedName; }
            set
            {
                if (!OnPropertyChanged(CNBedName, _BedName, value)) { return; }
                _BedName = value;
                SetFieldChanged(CNBedName);
            }
        }

        /// <summary>
        /// BedStatus is an int code that starts at 0 until set. BedStatusName is kept separately
        /// and is never updated from it here.
        /// </summary>
        private int _BedStatus;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNBedStatus, 7, true)]
        public int BedStatus
        {
            get { return _BedStatus; }
            set
            {
                if (!OnPropertyChanged(CNBedStatus, _BedStatus, value)) { return; }
                _BedStatus = value;
                SetFieldChanged(CNBedStatus);
            }
        }

        /// <summary>
        /// BedStatusName carries false as the attribute's third argument, so only the numeric
        /// status is marked that way.
        /// </summary>
        private string _BedStatusName;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNBedStatusName, 8, false)]
        public string BedStatusName
        {
            get { return _BedStatusName; }
            set
            {
                if (!OnPropertyChanged(CNBedStatusName, _BedStatusName, value)) { return; }
                _BedStatusName = value;
                SetFieldChanged(CNBedStatusName);
            }
        }

        /// <summary>
        /// SortNo is nullable here, unlike the int SortNo in Ipt_ApplyDiag. Null means no order
        /// value has been assigned, which is distinct from 0.
        /// </summary>
        private int? _SortNo;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNSortNo, 9, false)]
        public int? SortNo
        {
            get { return _SortNo; }
            set
            {
                if (!OnPropertyChanged(CNSortNo, _SortNo, value)) { return; }
                _SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }

        /// <summary>
        /// IsValid is a plain bool flagged true. A newly created object reads false until the
        /// property is set to true.
        /// </summary>
        private bool _IsValid;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNIsValid, 10, true)]
        public bool IsValid
        {
            get { return _IsValid; }
            set
            {
                if (!OnPropertyChanged(CNIsValid, _IsValid, value)) { return; }
                _IsValid = value;
                SetFieldChanged(CNIsValid);
            }
        }

        private string _Remark;
        /// <summary>备注(true:备注)</summary>
        [EntityAttribute(CNRemark, 11, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) { return; }
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime, so an unset bed reads DateTime.MinValue instead of
        /// the DateTime.Now named in the summary.
        /// </summary>
        private DateTime _AddTime;
        /// <summary>操作时间(true:操作时间)</summary>
        [EntityAttribute(CNAddTime, 12, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) { return; }
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>
        /// AddUserId carries true as the attribute's third argument here, unlike the false used for
        /// the same column in the other three entities.
        /// </summary>
        private string _AddUserId;
        /// <summary>用户名称(true:用户名称)</summary>
        [EntityAttribute(CNAddUserId, 13, true)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) { return; }
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        private string _AddHost;
        /// <summary>操作主机(true:操作主机)</summary>
        [EntityAttribute(CNAddHost, 14, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) { return; }
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        /// <summary>
        /// LastTime is nullable and stays null until a caller assigns it; nothing in this class
        /// stamps it on change.
        /// </summary>
        private DateTime? _LastTime;
        /// <summary>操作时间(true:操作时间)</summary>
        [EntityAttribute(CNLastTime, 15, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) { return; }
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        private string _LastHost;
        /// <summary>操作主机(true:操作主机)</summary>
        [EntityAttribute(CNLastHost, 16, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) { return; }
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        private string _LastUserId;
        /// <summary>操作人(true:操作人)</summary>
        [EntityAttribute(CNLastUserId, 17, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // As in every setter here, the change mark is recorded only after the new value
                // has been stored and the guard has allowed it.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) { return; }
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }

        #endregion
    }
}

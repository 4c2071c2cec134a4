/*
 * Holds a bed group as a change-tracked entity on EntityBase: a key, a site id, a group name, a
 * mnemonic code, a remark, and insert and update audit columns. Each column pairs a name constant
 * with a private field and a property. Setters follow the same order every time: OnPropertyChanged
 * with the old and new values, then the assignment, then SetFieldChanged under the same name.
 * Attribute ordinals run from 0 to 10, and only Id, HosId and GroupName carry true as the third
 * argument.
 */
using System;

using EvtaVia.ORM.Entitys;

//#IGNORE#
namespace His.DBModel
{
    /// <summary>
    /// 病床组
    /// </summary>
    public class Ipt_BedGroup : EntityBase
    {
        #region 成员变量、常量
        /// <summary>属性名：Id</summary>
        public const string CNId = "Id";

        /// <summary>属性名：院区[FK,EXP:BaseServer.Base_Hospital.Id][条件,等于,应用院区,分组默认]{HosId: EQ @CurrHos,Limit:RELA_HOS}</summary>
        public const string CNHosId = "HosId";

        /// <summary>属性名：病床名称[非空]</summary>
        public const string CNGroupName = "GroupName";

        /// <summary>属性名：助记码</summary>
        public const string CNEasyCode = "EasyCode";

        /// <summary>属性名：备注</summary>
        public const string CNRemark = "Remark";

        /// <summary>属性名：操作时间[只读,默认=DateTime.Now]</summary>
        public const string CNAddTime = "AddTime";

        /// <summary>属性名：操作人[只读,默认=_userContext.CurrUser.Id][隐藏:转抄]{AddUserId=CURR_USER,EX_INSERT}</summary>
        public const string CNAddUserId = "AddUserId";

        /// <summary>属性名：操作主机[最大长度=200,只读,默认=_userContext.Host][隐藏:转抄]{AddHost=_SYS_HOST,HIDDEN_ALL:PAD.TRAN,分组默认}</summary>
        public const string CNAddHost = "AddHost";

        /// <summary>属性名：操作时间[只读,离线]</summary>
        public const string CNLastTime = "LastTime";

        /// <summary>属性名：操作主机[最大长度=200,只读,离线]{LastHost=_SYS_HOST,HIDDEN_ALL:PAD.TRAN}</summary>
        public const string CNLastHost = "LastHost";

        /// <summary>属性名：操作人[只读,离线]{LastUserId=CURR_USER,EX_UPDATE:PAD.TRAN}</summary>
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// The string key starts as null; this class never fills it in.
        /// </summary>
        private string _Id;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // A false return from OnPropertyChanged cancels the whole set: _Id keeps its old
                // value and no change mark is recorded.
                if (!OnPropertyChanged(CNId, _Id, value)) { return; }
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// HosId is a plain string. No relation to a hospital entity is modelled in this class.
        /// </summary>
        private string _HosId;
        /// <summary>主外键</summary>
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
        /// GroupName is one of only three columns flagged true. The setter itself still accepts
        /// null or an empty string.
        /// </summary>
        private string _GroupName;
        /// <summary>名称/单位名/规格(true:名称/单位名/规格)</summary>
        [EntityAttribute(CNGroupName, 2, true)]
        public string GroupName
        {
            get { return _GroupName; }
            set
            {
                if (!OnPropertyChanged(CNGroupName, _GroupName, value)) { return; }
                _GroupName = value;
                SetFieldChanged(CNGroupName);
            }
        }

        /// <summary>
        /// EasyCode is independent of GroupName; nothing here derives it when the name changes.
        /// </summary>
        private string _EasyCode;
        /// <summary>助记码(true:助记码)</summary>
        [EntityAttribute(CNEasyCode, 3, false)]
        public string EasyCode
        {
            get { return _EasyCode; }
            set
            {
                if (!OnPropertyChanged(CNEasyCode, _EasyCode, value)) { return; }
                _EasyCode = value;
                SetFieldChanged(CNEasyCode);
            }
        }

        private string _Remark;
        /// <summary>备注(true:备注)</summary>
        [EntityAttribute(CNRemark, 4, false)]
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
        /// AddTime is nullable here, so an unset group reads null. In Ipt_BedInfo and
        /// Ipt_BedGroupFee it is a non-nullable DateTime that reads MinValue instead.
        /// </summary>
        private DateTime? _AddTime;
        /// <summary>操作时间(true:操作时间)</summary>
        [EntityAttribute(CNAddTime, 5, false)]
        public DateTime? AddTime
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
        /// None of the audit values in the summaries (current user, host, current time) are filled
        /// in by this class. These properties hold whatever callers assign.
        /// </summary>
        private string _AddUserId;
        /// <summary>用户名称(true:用户名称)</summary>
        [EntityAttribute(CNAddUserId, 6, false)]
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
        [EntityAttribute(CNAddHost, 7, false)]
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
        /// LastTime and the two columns after it stay null until a caller sets them.
        /// </summary>
        private DateTime? _LastTime;
        /// <summary>操作时间(true:操作时间)</summary>
        [EntityAttribute(CNLastTime, 8, false)]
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
        [EntityAttribute(CNLastHost, 9, false)]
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
        [EntityAttribute(CNLastUserId, 10, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // The guard receives the old _LastUserId before it is overwritten, matching every
                // other setter in these entities.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) { return; }
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }

        #endregion
    }
}

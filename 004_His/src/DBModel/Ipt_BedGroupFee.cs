/*
 * Links a bed group to a charge item with a quantity, as a change-tracked entity on EntityBase
 * with eight columns and ordinals from 0 to 7. Each setter runs the same sequence as the other
 * entities: OnPropertyChanged with the old and new values as a gate, then the store, then
 * SetFieldChanged. Unlike the other three entities, it has only insert audit columns and no
 * LastTime, LastHost or LastUserId.
 */
using System;

using EvtaVia.ORM.Entitys;

//#IGNORE#
namespace His.DBModel
{
    /// <summary>
    /// 病床组费用列表
    /// </summary>
    public class Ipt_BedGroupFee : EntityBase
    {
        #region 成员变量、常量
        /// <summary>属性名：Id</summary>
        public const string CNId = "Id";

        /// <summary>属性名：院区[FK,EXP:BaseServer.Base_Hospital.Id][条件,等于,应用院区,分组默认]{HosId: EQ @CurrHos,Limit:RELA_HOS}</summary>
        public const string CNHosId = "HosId";

        /// <summary>属性名：病床组ID[FK]</summary>
        public const string CNGroupId = "GroupId";

        /// <summary>属性名：收费项目ID[FK]</summary>
        public const string CNItemId = "ItemId";

        /// <summary>属性名：数量[>0]</summary>
        public const string CNCount = "Count";

        /// <summary>属性名：录入时间[只读,默认=DateTime.Now]</summary>
        public const string CNAddTime = "AddTime";

        /// <summary>属性名：录入人[只读,默认=_userContext.CurrUser.Id][隐藏:转抄]{AddUserId=CURR_USER,EX_INSERT}</summary>
        public const string CNAddUserId = "AddUserId";

        /// <summary>属性名：录入主机[最大长度=200,只读,默认=_userContext.Host][隐藏:转抄]{AddHost=_SYS_HOST,分组默认}</summary>
        public const string CNAddHost = "AddHost";

        /// <summary>
        /// The key is a string, null until assigned.
        /// </summary>
        private string _Id;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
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
        /// GroupId is a bare string. There is no navigation property to Ipt_BedGroup, so the link
        /// exists only as a matching value.
        /// </summary>
        private string _GroupId;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNGroupId, 2, true)]
        public string GroupId
        {
            get { return _GroupId; }
            set
            {
                if (!OnPropertyChanged(CNGroupId, _GroupId, value)) { return; }
                _GroupId = value;
                SetFieldChanged(CNGroupId);
            }
        }

        /// <summary>
        /// ItemId is likewise a plain string, and no charge-item type is referenced here.
        /// </summary>
        private string _ItemId;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNItemId, 3, true)]
        public string ItemId
        {
            get { return _ItemId; }
            set
            {
                if (!OnPropertyChanged(CNItemId, _ItemId, value)) { return; }
                _ItemId = value;
                SetFieldChanged(CNItemId);
            }
        }

        /// <summary>
        /// Count is an int that starts at 0. The setter accepts 0 and negative numbers, so the
        /// greater-than-zero rule in the summary is not checked here.
        /// </summary>
        private int _Count;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNCount, 4, true)]
        public int Count
        {
            get { return _Count; }
            set
            {
                // When the new Count equals the old one, the outcome depends only on what
                // OnPropertyChanged returns; the setter itself makes no equality check.
                if (!OnPropertyChanged(CNCount, _Count, value)) { return; }
                _Count = value;
                SetFieldChanged(CNCount);
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime flagged true, so an unset row reads DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _AddTime;
        /// <summary>操作时间(true:操作时间)</summary>
        [EntityAttribute(CNAddTime, 5, true)]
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

        /// <summary>
        /// AddHost, at ordinal 7, is the last column; the summary's length limit of 200 is not
        /// checked by the setter.
        /// </summary>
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

        #endregion
    }
}

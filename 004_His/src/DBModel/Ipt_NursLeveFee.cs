/*
 * Declares the entity for the table Ipt_NursLeveFee as 12 properties with private backing fields,
 * tagged by EntityAttribute with their CN name constants and positions 0 to 11, Id being the
 * primary key. Each setter passes the name, old value and new value to the inherited
 * OnPropertyChanged and gives up if it returns false. Otherwise it stores the value and reports
 * the name to SetFieldChanged, while getters return the field unchanged. The class only holds data
 * and computes nothing from NuresLevel, ItemId or Count.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 实体类Ipt_NursLeveFee。
    /// </summary>
    [Serializable , EvtaVia.ORM.Entitys.EntityTable("Ipt_NursLeveFee")]
    public class Ipt_NursLeveFee : EntityBase
    {
        #region 构造...
        /// <summary>
        /// Only chains to the base constructor, so Count starts at 0, AddTime at DateTime.MinValue,
        /// and LastTime and all strings at null, without any setter running.
        /// </summary>
        public Ipt_NursLeveFee() :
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
        /// CNNuresLevel＝NuresLevel。
        /// </remarks>
        public const string CNNuresLevel = "NuresLevel";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNItemId＝ItemId。
        /// </remarks>
        public const string CNItemId = "ItemId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNCount＝Count。
        /// </remarks>
        public const string CNCount = "Count";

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
        private string _HosId;
        /// <summary>
        /// The level is a free-form string; the setter does not restrict it to any listed set, so
        /// spelling and case are stored exactly as given.
        /// </summary>
        private string _NuresLevel;
        private string _ItemId;
        /// <summary>
        /// Plain int with no range check in the setter: 0, negative values or int.MaxValue all
        /// reach OnPropertyChanged unchanged.
        /// </summary>
        private int _Count;
        private string _Remark;
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue, whereas the nullable
        /// LastTime reads null instead.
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
        /// 来自MPV_NursLeveFee.Id；string。
        /// </remarks>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey=true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // Trace for the key: assigning "N1" when _Id is null calls OnPropertyChanged("Id",
                // null, "N1"). A false result leaves _Id null and skips SetFieldChanged, while a
                // true result stores "N1" and then reports "Id".
                if (OnPropertyChanged(CNId, _Id, value) == false) return;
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
                if (OnPropertyChanged(CNHosId, _HosId, value) == false) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        /// <summary>NuresLevel。</summary>
        /// <remarks>
        /// 护理等级 特级/I/II/III；string。
        /// </remarks>
        [EntityAttribute(CNNuresLevel, 2, true)]
        public string NuresLevel
        {
            get { return _NuresLevel; }
            set
            {
                // NuresLevel, ItemId and Count are independent: changing the level changes neither
                // of the others, so each keeps what its own setter last stored.
                if (OnPropertyChanged(CNNuresLevel, _NuresLevel, value) == false) return;
                _NuresLevel = value;
                SetFieldChanged(CNNuresLevel);
            }
        }

        /// <summary>ItemId。</summary>
        /// <remarks>
        /// 收费项目ID；string。
        /// </remarks>
        [EntityAttribute(CNItemId, 3, true)]
        public string ItemId
        {
            get { return _ItemId; }
            set
            {
                // ItemId is stored as a plain string, with no check here that the item exists.
                if (OnPropertyChanged(CNItemId, _ItemId, value) == false) return;
                _ItemId = value;
                SetFieldChanged(CNItemId);
            }
        }

        /// <summary>Count。</summary>
        /// <remarks>
        /// 数量；int。
        /// </remarks>
        [EntityAttribute(CNCount, 4, true)]
        public int Count
        {
            get { return _Count; }
            set
            {
                // The old count is read from _Count before the assignment, so when Count goes from
                // 2 to 3, OnPropertyChanged sees 2 and 3. SetFieldChanged is reached only after
                // _Count already holds 3.
                if (OnPropertyChanged(CNCount, _Count, value) == false) return;
                _Count = value;
                SetFieldChanged(CNCount);
            }
        }

        /// <summary>Remark。</summary>
        /// <remarks>
        /// 备注；string。
        /// </remarks>
        [EntityAttribute(CNRemark, 5)]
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

        /// <summary>AddTime。</summary>
        /// <remarks>
        /// 添加时间；DateTime。
        /// </remarks>
        [EntityAttribute(CNAddTime, 6, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // AddTime is not stamped here; it stays at DateTime.MinValue until a caller
                // assigns it.
                if (OnPropertyChanged(CNAddTime, _AddTime, value) == false) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>AddUserId。</summary>
        /// <remarks>
        /// 添加者；string。
        /// </remarks>
        [EntityAttribute(CNAddUserId, 7)]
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
        [EntityAttribute(CNAddHost, 8)]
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
        [EntityAttribute(CNLastTime, 9)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // Null is accepted and is how LastTime is cleared; it is passed to
                // OnPropertyChanged as the new value.
                if (OnPropertyChanged(CNLastTime, _LastTime, value) == false) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        /// <summary>LastHost。</summary>
        /// <remarks>
        /// 最后维护节点；string。
        /// </remarks>
        [EntityAttribute(CNLastHost, 10)]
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
        [EntityAttribute(CNLastUserId, 11)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // Last property, at position 11; the string is stored as given, without trimming.
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value) == false) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion ...方法

    } // class Ipt_NursLeveFee
} // namespace

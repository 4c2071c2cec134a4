/*
 * Holds one herbal order row as an EntityBase subclass, with one private field and one public
 * property per column. Every setter runs the same three steps. First it passes the column's name
 * constant, the old value still in the field and the new value to the inherited OnPropertyChanged,
 * which can stop the change. Then it stores the value, and then it calls SetFieldChanged with that
 * same constant so the base class records which columns were touched. The EntityAttribute on each
 * property gives the column name, a position from 0 to 18 and a true or false flag, and Id alone
 * is marked as primary key.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary> 中药草药医嘱表 </summary>
    public class Ipt_OrderHerb : EntityBase
    {
        #region 属性
        
        /// <summary> 主键（医嘱ID） </summary>
        private string _Id;
        /// <summary>
        /// Position 0 together with IsPrimaryKey = true makes Id the entity's key. As a string it
        /// is null on a new instance, and nothing in the setter creates a value, so a caller has to
        /// assign one.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // OnPropertyChanged runs before the assignment so it can still see the old value
                // in _Id. When it returns false the setter exits, leaving both the field and its
                // changed mark exactly as they were.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // Marking comes after the store, so a column is flagged only once the field really
                // holds the new value. Passing CNId rather than a literal keeps the mark's name
                // identical to the attribute's "Id".
                SetFieldChanged(CNId);
            }
        }
        
        /// <summary> 医院ID </summary>
        private string _HosId;
        /// <summary>
        /// Positions rise by one per property in declaration order, 0 through 18 in this class,
        /// with no gaps or repeats. A new column would take the next number.
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        
        /// <summary> Pat_Info.Id </summary>
        private string _PatInfoId;
        [EntityAttribute("PatInfoId", 2, true)]
        public string PatInfoId
        {
            get { return _PatInfoId; }
            set
            {
                // The setter stores whatever string it is given, including null or empty. Any
                // check that the value names an existing patient row would have to come from
                // OnPropertyChanged, because the setter applies none.
                if (!OnPropertyChanged(CNPatInfoId, _PatInfoId, value)) return;
                _PatInfoId = value;
                SetFieldChanged(CNPatInfoId);
            }
        }
        
        /// <summary> Ipt_Main.Id 住院主表</summary>
        private string _IptMainId;
        [EntityAttribute("IptMainId", 3, true)]
        public string IptMainId
        {
            get { return _IptMainId; }
            set
            {
                if (!OnPropertyChanged(CNIptMainId, _IptMainId, value)) return;
                _IptMainId = value;
                SetFieldChanged(CNIptMainId);
            }
        }
        
        /// <summary> 医嘱开始时间 </summary>
        private DateTime _OrderTime;
        /// <summary>
        /// OrderTime is a non-nullable DateTime, so an instance that was never assigned one holds
        /// DateTime.MinValue, not null.
        /// </summary>
        [EntityAttribute("OrderTime", 4, true)]
        public DateTime OrderTime
        {
            get { return _OrderTime; }
            set
            {
                if (!OnPropertyChanged(CNOrderTime, _OrderTime, value)) return;
                _OrderTime = value;
                SetFieldChanged(CNOrderTime);
            }
        }
        
        /// <summary> 取药方式编码 </summary>
        private string _UsageCode;
        [EntityAttribute("UsageCode", 5, true)]
        public string UsageCode
        {
            get { return _UsageCode; }
            set
            {
                if (!OnPropertyChanged(CNUsageCode, _UsageCode, value)) return;
                _UsageCode = value;
                SetFieldChanged(CNUsageCode);
            }
        }

        /// <summary> 取药方式名称 </summary>
        private string _UsageName;
        /// <summary>
        /// UsageName passes false as the third attribute argument while UsageCode passes true. The
        /// code and name pairs for usage, frequency and decoction mode all split the same way, with
        /// the code marked true and the name marked false.
        /// </summary>
        [EntityAttribute("UsageName", 6, false)]
        public string UsageName
        {
            get { return _UsageName; }
            set
            {
                if (!OnPropertyChanged(CNUsageName, _UsageName, value)) return;
                _UsageName = value;
                SetFieldChanged(CNUsageName);
            }
        }
        
        /// <summary> 频次编码 </summary>
        private string _FrequencyCode;
        [EntityAttribute("FrequencyCode", 7, true)]
        public string FrequencyCode
        {
            get { return _FrequencyCode; }
            set
            {
                if (!OnPropertyChanged(CNFrequencyCode, _FrequencyCode, value)) return;
                _FrequencyCode = value;
                SetFieldChanged(CNFrequencyCode);
            }
        }

        /// <summary> 频次名称 </summary>
        private string _FrequencyName;
        [EntityAttribute("FrequencyName", 8, false)]
        public string FrequencyName
        {
            get { return _FrequencyName; }
            set
            {
                if (!OnPropertyChanged(CNFrequencyName, _FrequencyName, value)) return;
                _FrequencyName = value;
                SetFieldChanged(CNFrequencyName);
            }
        }
        
        /// <summary> 剂数 </summary>
        private int _DosageCount;
        /// <summary>
        /// DosageCount is an int and starts at 0. The setter itself applies no range check, so zero
        /// or negative counts reach OnPropertyChanged as given.
        /// </summary>
        [EntityAttribute("DosageCount", 9, true)]
        public int DosageCount
        {
            get { return _DosageCount; }
            set
            {
                if (!OnPropertyChanged(CNDosageCount, _DosageCount, value)) return;
                _DosageCount = value;
                SetFieldChanged(CNDosageCount);
            }
        }
        
        /// <summary> 煎药方式编码 </summary>
        private string _MakeMode;
        /// <summary>
        /// MakeMode and MakeModeName are stored independently. Setting the code leaves the name as
        /// it was, so the two agree only if a caller sets both.
        /// </summary>
        [EntityAttribute("MakeMode", 10, true)]
        public string MakeMode
        {
            get { return _MakeMode; }
            set
            {
                if (!OnPropertyChanged(CNMakeMode, _MakeMode, value)) return;
                _MakeMode = value;
                SetFieldChanged(CNMakeMode);
            }
        }

        /// <summary> 煎药方式名称 </summary>
        private string _MakeModeName;
        [EntityAttribute("MakeModeName", 11, false)]
        public string MakeModeName
        {
            get { return _MakeModeName; }
            set
            {
                if (!OnPropertyChanged(CNMakeModeName, _MakeModeName, value)) return;
                _MakeModeName = value;
                SetFieldChanged(CNMakeModeName);
            }
        }
        
        /// <summary> 备注 </summary>
        private string _Remark;
        [EntityAttribute("Remark", 12, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
        
        /// <summary> 创建时间 </summary>
        private DateTime _AddTime;
        /// <summary>
        /// AddTime is a non-nullable DateTime like OrderTime, so it reads DateTime.MinValue until
        /// it is set.
        /// </summary>
        [EntityAttribute("AddTime", 13, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        
        /// <summary> 创建人ID </summary>
        private string _AddUserId;
        [EntityAttribute("AddUserId", 14, true)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        
        /// <summary> 创建计算机 </summary>
        private string _AddHost;
        [EntityAttribute("AddHost", 15, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        
        /// <summary> 最后更新时间 </summary>
        private DateTime? _LastTime;
        /// <summary>
        /// LastTime is the only nullable DateTime in this class, so it reads null until assigned.
        /// Its flag is false, as it is for LastHost and LastUserId.
        /// </summary>
        [EntityAttribute("LastTime", 16, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        
        /// <summary> 最后更新计算机 </summary>
        private string _LastHost;
        [EntityAttribute("LastHost", 17, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        
        /// <summary> 最后更新用户 </summary>
        private string _LastUserId;
        [EntityAttribute("LastUserId", 18, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                // Each CN constant below holds the same text as the matching attribute's first
                // argument. Because they are const, their values are copied into calling code at
                // compile time, so renaming one means rebuilding every caller that uses it.
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion 属性

        #region 元数据
        
        /// <summary> 主键（医嘱ID） </summary>
        public const string CNId = "Id";
        
        /// <summary> 医院ID </summary>
        public const string CNHosId = "HosId";
        
        /// <summary> Pat_Info.Id </summary>
        public const string CNPatInfoId = "PatInfoId";
        
        /// <summary> Ipt_Main.Id 住院主表</summary>
        public const string CNIptMainId = "IptMainId";
        
        /// <summary> 医嘱开始时间 </summary>
        public const string CNOrderTime = "OrderTime";
        
        /// <summary> 取药方式编码 </summary>
        public const string CNUsageCode = "UsageCode";
        
        /// <summary> 取药方式名称 </summary>
        public const string CNUsageName = "UsageName";
        
        /// <summary> 频次编码 </summary>
        public const string CNFrequencyCode = "FrequencyCode";
        
        /// <summary> 频次名称 </summary>
        public const string CNFrequencyName = "FrequencyName";
        
        /// <summary> 剂数 </summary>
        public const string CNDosageCount = "DosageCount";
        
        /// <summary> 煎药方式编码 </summary>
        public const string CNMakeMode = "MakeMode";
        
        /// <summary> 煎药方式名称 </summary>
        public const string CNMakeModeName = "MakeModeName";
        
        /// <summary> 备注 </summary>
        public const string CNRemark = "Remark";
        
        /// <summary> 创建时间 </summary>
        public const string CNAddTime = "AddTime";
        
        /// <summary> 创建人ID </summary>
        public const string CNAddUserId = "AddUserId";
        
        /// <summary> 创建计算机 </summary>
        public const string CNAddHost = "AddHost";
        
        /// <summary> 最后更新时间 </summary>
        public const string CNLastTime = "LastTime";
        
        /// <summary> 最后更新计算机 </summary>
        public const string CNLastHost = "LastHost";
        
        /// <summary> 最后更新用户 </summary>
        public const string CNLastUserId = "LastUserId";
        #endregion 元数据
    }
}

/*
 * Maps a 37-column table row to an object: one private field, one column-name constant and one
 * property per column, with attribute positions running from 0 on Id to 36 on LastUserId. Every
 * setter runs the same guarded sequence. It hands the column name, the current value and the new
 * value to OnPropertyChanged. On false it returns and leaves the field untouched. On true it
 * stores the value and records the column through SetFieldChanged. The properties are plain
 * storage: none reads, checks or updates another, so related values such as counts and their Used
 * partners, or IDs and their names, are each kept in step only by the code that sets them.
 */
using EvtaVia.ORM.Entitys;
using System;

namespace His.DBModel
{
    public class Chr_RegWork : EntityBase
    {
        /// <summary>
        /// Until assigned, the fields hold their type defaults: null strings, 0 ints, false bools,
        /// zero TimeSpans, 0m for _RegAmount, DateTime.MinValue for _WorkDate and _AddTime, and
        /// null for _LastTime.
        /// </summary>
        string _Id;
        string _HosId;
        int _ShiftType;
        bool _IsAlway;
        DateTime _WorkDate;
        string _WorkWeekName;
        string _TplId;
        string _TplName;
        string _TimeName;
        TimeSpan _StartTime;
        TimeSpan _EndTime;
        string _DeptId;
        string _DeptName;
        string _DoctorId;
        string _DoctorName;
        string _DocRoom;
        string _RegLevelCode;
        string _RegLevelName;
        decimal _RegAmount;
        /// <summary>
        /// Each quota field here has a Used partner: Reg, Reserve, Net, NetReserve and
        /// PhoneReserve. The two in each pair are separate columns, and no code in the class
        /// compares them.
        /// </summary>
        int _RegCount;
        int _RegCountUsed;
        int _ReserveCount;
        int _ReserveCountUsed;
        int _NetCount;
        int _NetCountUsed;
        int _NetReserveCount;
        int _NetReserveCountUsed;
        int _PhoneReserveCount;
        int _PhoneReserveCountUsed;
        bool _IsAllowAdd;
        bool _IsValid;
        DateTime _AddTime;
        string _AddUserId;
        string _AddHost;
        /// <summary>
        /// _LastTime is the only nullable field. It can therefore hold null for "not set", while
        /// _AddTime always holds some DateTime.
        /// </summary>
        DateTime? _LastTime;
        string _LastHost;
        string _LastUserId;

        /// <summary>
        /// Each constant is used three times: as the EntityAttribute column name and in both the
        /// OnPropertyChanged and SetFieldChanged calls of its property, so one edit changes all
        /// three.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNShiftType = "ShiftType";
        public const string CNIsAlway = "IsAlway";
        public const string CNWorkDate = "WorkDate";
        public const string CNWorkWeekName = "WorkWeekName";
        public const string CNTplId = "TplId";
        public const string CNTplName = "TplName";
        public const string CNTimeName = "TimeName";
        public const string CNStartTime = "StartTime";
        public const string CNEndTime = "EndTime";
        public const string CNDeptId = "DeptId";
        public const string CNDeptName = "DeptName";
        public const string CNDoctorId = "DoctorId";
        public const string CNDoctorName = "DoctorName";
        public const string CNDocRoom = "DocRoom";
        public const string CNRegLevelCode = "RegLevelCode";
        public const string CNRegLevelName = "RegLevelName";
        public const string CNRegAmount = "RegAmount";
        public const string CNRegCount = "RegCount";
        public const string CNRegCountUsed = "RegCountUsed";
        public const string CNReserveCount = "ReserveCount";
        public const string CNReserveCountUsed = "ReserveCountUsed";
        public const string CNNetCount = "NetCount";
        public const string CNNetCountUsed = "NetCountUsed";
        public const string CNNetReserveCount = "NetReserveCount";
        public const string CNNetReserveCountUsed = "NetReserveCountUsed";
        public const string CNPhoneReserveCount = "PhoneReserveCount";
        public const string CNPhoneReserveCountUsed = "PhoneReserveCountUsed";
        public const string CNIsAllowAdd = "IsAllowAdd";
        public const string CNIsValid = "IsValid";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// Id is the only property with IsPrimaryKey = true.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // _Id is evaluated as the old value before the assignment below runs. If the
                // assignment came first, OnPropertyChanged would see the new value on both sides.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        [EntityAttribute(CNHosId, 1, true)]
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

        /// <summary>
        /// ShiftType is a plain int. The class defines no named values for it and accepts any
        /// number.
        /// </summary>
        [EntityAttribute(CNShiftType, 2, true)]
        public int ShiftType
        {
            get { return _ShiftType; }
            set
            {
                if (!OnPropertyChanged(CNShiftType, _ShiftType, value)) return;
                _ShiftType = value;
                SetFieldChanged(CNShiftType);
            }
        }

        /// <summary>
        /// IsAlway and WorkDate are stored side by side. Setting one neither clears nor checks the
        /// other.
        /// </summary>
        [EntityAttribute(CNIsAlway, 3, true)]
        public bool IsAlway
        {
            get { return _IsAlway; }
            set
            {
                if (!OnPropertyChanged(CNIsAlway, _IsAlway, value)) return;
                _IsAlway = value;
                SetFieldChanged(CNIsAlway);
            }
        }

        /// <summary>
        /// WorkDate is a full DateTime, and nothing here strips its time part. Two values for the
        /// same day with different clock times are therefore not equal.
        /// </summary>
        [EntityAttribute(CNWorkDate, 4, true)]
        public DateTime WorkDate
        {
            get { return _WorkDate; }
            set
            {
                if (!OnPropertyChanged(CNWorkDate, _WorkDate, value)) return;
                _WorkDate = value;
                SetFieldChanged(CNWorkDate);
            }
        }

        /// <summary>
        /// WorkWeekName is a separate column. It is not computed from WorkDate, so changing
        /// WorkDate leaves it as it was.
        /// </summary>
        [EntityAttribute(CNWorkWeekName, 5, false)]
        public string WorkWeekName
        {
            get { return _WorkWeekName; }
            set
            {
                if (!OnPropertyChanged(CNWorkWeekName, _WorkWeekName, value)) return;
                _WorkWeekName = value;
                SetFieldChanged(CNWorkWeekName);
            }
        }

        /// <summary>
        /// TplId and TplName are set independently; the class does not resolve one from the other.
        /// </summary>
        [EntityAttribute(CNTplId, 6, false)]
        public string TplId
        {
            get { return _TplId; }
            set
            {
                if (!OnPropertyChanged(CNTplId, _TplId, value)) return;
                _TplId = value;
                SetFieldChanged(CNTplId);
            }
        }

        [EntityAttribute(CNTplName, 7, false)]
        public string TplName
        {
            get { return _TplName; }
            set
            {
                if (!OnPropertyChanged(CNTplName, _TplName, value)) return;
                _TplName = value;
                SetFieldChanged(CNTplName);
            }
        }

        [EntityAttribute(CNTimeName, 8, true)]
        public string TimeName
        {
            get { return _TimeName; }
            set
            {
                if (!OnPropertyChanged(CNTimeName, _TimeName, value)) return;
                _TimeName = value;
                SetFieldChanged(CNTimeName);
            }
        }

        /// <summary>
        /// A TimeSpan here holds an offset such as 08:30, which is TimeSpan.FromHours(8.5).
        /// StartTime and EndTime are never compared, so an EndTime earlier than StartTime is stored
        /// exactly as given.
        /// </summary>
        [EntityAttribute(CNStartTime, 9, true)]
        public TimeSpan StartTime
        {
            get { return _StartTime; }
            set
            {
                if (!OnPropertyChanged(CNStartTime, _StartTime, value)) return;
                _StartTime = value;
                SetFieldChanged(CNStartTime);
            }
        }

        [EntityAttribute(CNEndTime, 10, true)]
        public TimeSpan EndTime
        {
            get { return _EndTime; }
            set
            {
                if (!OnPropertyChanged(CNEndTime, _EndTime, value)) return;
                _EndTime = value;
                SetFieldChanged(CNEndTime);
            }
        }

        /// <summary>
        /// DeptId and DeptName, like DoctorId and DoctorName below, are paired columns that callers
        /// must keep matched.
        /// </summary>
        [EntityAttribute(CNDeptId, 11, true)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value)) return;
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }

        [EntityAttribute(CNDeptName, 12, true)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value)) return;
                _DeptName = value;
                SetFieldChanged(CNDeptName);
            }
        }

        /// <summary>
        /// DoctorId is one of the properties whose attribute flag is false, unlike DeptId above.
        /// </summary>
        [EntityAttribute(CNDoctorId, 13, false)]
        public string DoctorId
        {
            get { return _DoctorId; }
            set
            {
                if (!OnPropertyChanged(CNDoctorId, _DoctorId, value)) return;
                _DoctorId = value;
                SetFieldChanged(CNDoctorId);
            }
        }

        [EntityAttribute(CNDoctorName, 14, false)]
        public string DoctorName
        {
            get { return _DoctorName; }
            set
            {
                if (!OnPropertyChanged(CNDoctorName, _DoctorName, value)) return;
                _DoctorName = value;
                SetFieldChanged(CNDoctorName);
            }
        }

        [EntityAttribute(CNDocRoom, 15, false)]
        public string DocRoom
        {
            get { return _DocRoom; }
            set
            {
                if (!OnPropertyChanged(CNDocRoom, _DocRoom, value)) return;
                _DocRoom = value;
                SetFieldChanged(CNDocRoom);
            }
        }

        [EntityAttribute(CNRegLevelCode, 16, true)]
        public string RegLevelCode
        {
            get { return _RegLevelCode; }
            set
            {
                if (!OnPropertyChanged(CNRegLevelCode, _RegLevelCode, value)) return;
                _RegLevelCode = value;
                SetFieldChanged(CNRegLevelCode);
            }
        }

        [EntityAttribute(CNRegLevelName, 17, true)]
        public string RegLevelName
        {
            get { return _RegLevelName; }
            set
            {
                if (!OnPropertyChanged(CNRegLevelName, _RegLevelName, value)) return;
                _RegLevelName = value;
                SetFieldChanged(CNRegLevelName);
            }
        }

        /// <summary>
        /// RegAmount is decimal, so an amount such as 12.50 is kept exactly in base ten. The setter
        /// applies no rounding or sign check.
        /// </summary>
        [EntityAttribute(CNRegAmount, 18, true)]
        public decimal RegAmount
        {
            get { return _RegAmount; }
            set
            {
                if (!OnPropertyChanged(CNRegAmount, _RegAmount, value)) return;
                _RegAmount = value;
                SetFieldChanged(CNRegAmount);
            }
        }

        /// <summary>
        /// Example: with RegCount 20 and RegCountUsed 20, assigning RegCountUsed = 21 runs the same
        /// steps as any other setter. Whether it is refused depends only on what OnPropertyChanged
        /// returns.
        /// </summary>
        [EntityAttribute(CNRegCount, 19, true)]
        public int RegCount
        {
            get { return _RegCount; }
            set
            {
                if (!OnPropertyChanged(CNRegCount, _RegCount, value)) return;
                _RegCount = value;
                SetFieldChanged(CNRegCount);
            }
        }

        [EntityAttribute(CNRegCountUsed, 20, true)]
        public int RegCountUsed
        {
            get { return _RegCountUsed; }
            set
            {
                if (!OnPropertyChanged(CNRegCountUsed, _RegCountUsed, value)) return;
                _RegCountUsed = value;
                SetFieldChanged(CNRegCountUsed);
            }
        }

        /// <summary>
        /// ReserveCount and ReserveCountUsed follow the same pattern as the Reg pair above. No
        /// total across the channels is kept or checked here.
        /// </summary>
        [EntityAttribute(CNReserveCount, 21, true)]
        public int ReserveCount
        {
            get { return _ReserveCount; }
            set
            {
                if (!OnPropertyChanged(CNReserveCount, _ReserveCount, value)) return;
                _ReserveCount = value;
                SetFieldChanged(CNReserveCount);
            }
        }

        [EntityAttribute(CNReserveCountUsed, 22, true)]
        public int ReserveCountUsed
        {
            get { return _ReserveCountUsed; }
            set
            {
                if (!OnPropertyChanged(CNReserveCountUsed, _ReserveCountUsed, value)) return;
                _ReserveCountUsed = value;
                SetFieldChanged(CNReserveCountUsed);
            }
        }

        [EntityAttribute(CNNetCount, 23, true)]
        public int NetCount
        {
            get { return _NetCount; }
            set
            {
                if (!OnPropertyChanged(CNNetCount, _NetCount, value)) return;
                _NetCount = value;
                SetFieldChanged(CNNetCount);
            }
        }

        [EntityAttribute(CNNetCountUsed, 24, true)]
        public int NetCountUsed
        {
            get { return _NetCountUsed; }
            set
            {
                if (!OnPropertyChanged(CNNetCountUsed, _NetCountUsed, value)) return;
                _NetCountUsed = value;
                SetFieldChanged(CNNetCountUsed);
            }
        }

        /// <summary>
        /// NetReserveCount sits at position 25, between NetCountUsed and NetReserveCountUsed,
        /// continuing the declaration order.
        /// </summary>
        [EntityAttribute(CNNetReserveCount, 25, true)]
        public int NetReserveCount
        {
            get { return _NetReserveCount; }
            set
            {
                if (!OnPropertyChanged(CNNetReserveCount, _NetReserveCount, value)) return;
                _NetReserveCount = value;
                SetFieldChanged(CNNetReserveCount);
            }
        }

        [EntityAttribute(CNNetReserveCountUsed, 26, true)]
        public int NetReserveCountUsed
        {
            get { return _NetReserveCountUsed; }
            set
            {
                if (!OnPropertyChanged(CNNetReserveCountUsed, _NetReserveCountUsed, value)) return;
                _NetReserveCountUsed = value;
                SetFieldChanged(CNNetReserveCountUsed);
            }
        }

        [EntityAttribute(CNPhoneReserveCount, 27, true)]
        public int PhoneReserveCount
        {
            get { return _PhoneReserveCount; }
            set
            {
                if (!OnPropertyChanged(CNPhoneReserveCount, _PhoneReserveCount, value)) return;
                _PhoneReserveCount = value;
                SetFieldChanged(CNPhoneReserveCount);
            }
        }

        [EntityAttribute(CNPhoneReserveCountUsed, 28, true)]
        public int PhoneReserveCountUsed
        {
            get { return _PhoneReserveCountUsed; }
            set
            {
                if (!OnPropertyChanged(CNPhoneReserveCountUsed, _PhoneReserveCountUsed, value)) return;
                _PhoneReserveCountUsed = value;
                SetFieldChanged(CNPhoneReserveCountUsed);
            }
        }

        /// <summary>
        /// IsAllowAdd and IsValid are independent flags. Neither setter reads the other, and
        /// neither touches any count.
        /// </summary>
        [EntityAttribute(CNIsAllowAdd, 29, true)]
        public bool IsAllowAdd
        {
            get { return _IsAllowAdd; }
            set
            {
                if (!OnPropertyChanged(CNIsAllowAdd, _IsAllowAdd, value)) return;
                _IsAllowAdd = value;
                SetFieldChanged(CNIsAllowAdd);
            }
        }

        [EntityAttribute(CNIsValid, 30, true)]
        public bool IsValid
        {
            get { return _IsValid; }
            set
            {
                if (!OnPropertyChanged(CNIsValid, _IsValid, value)) return;
                _IsValid = value;
                SetFieldChanged(CNIsValid);
            }
        }

        /// <summary>
        /// AddTime sits at position 31. It reads as DateTime.MinValue when never assigned, whereas
        /// LastTime below can be null.
        /// </summary>
        [EntityAttribute(CNAddTime, 31, true)]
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

        [EntityAttribute(CNAddUserId, 32, false)]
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

        [EntityAttribute(CNAddHost, 33, false)]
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

        /// <summary>
        /// Assigning null passes null as the new value to OnPropertyChanged. If _LastTime was set,
        /// old and new differ; if both are null, the same arguments go through as for any other
        /// set.
        /// </summary>
        [EntityAttribute(CNLastTime, 34, false)]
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

        [EntityAttribute(CNLastHost, 35, false)]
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

        /// <summary>
        /// LastUserId is the last property, at position 36, so the positions match the 37 constants
        /// declared above.
        /// </summary>
        [EntityAttribute(CNLastUserId, 36, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
    }
}

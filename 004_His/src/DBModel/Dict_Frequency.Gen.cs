/*
 * Declares the mapped half of Dict_Frequency in the same shape: 13 EntityAttribute properties with
 * ordinals 0 to 12, private backing fields and CN column-name constants. Each setter stores its
 * value only after OnPropertyChanged returns true, and then calls SetFieldChanged. Cycle,
 * CycleUnitCount and CycleCount are the inputs to GetOnceMinutes in Dict_Frequency.cs and, through
 * IFrequencyCalc, to FrequencyHelper. TimeValue is the text that GetTimes parses into times of
 * day.
 */
using EvtaVia.ORM.Entitys;
using EvtaVia.ORM;
using EvtaVia.Extend;
using log4net;

//请勿直接修改此文件内容
namespace His.DBModel
{
    public partial class Dict_Frequency : EntityBase
    {
        #region Model

        /// <summary>
        /// Id is ordinal 0 and the only property marked IsPrimaryKey.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // This is the same guarded setter as in the other entities: the value is stored
                // and SetFieldChanged is called only when OnPropertyChanged returns true.
                if (OnPropertyChanged("Id", _Id, value))
                {
                    this._Id = value;
                    SetFieldChanged(CNId);
                }
            }
        }

        /// <summary>
        /// The third EntityAttribute argument is true for nine properties and false only for
        /// FrequencyPY, CycleUnit, TimeValue and Remark.
        /// </summary>
        [EntityAttribute("FrequencyCode", 1, true)]
        public string FrequencyCode
        {
            get { return _FrequencyCode; }
            set
            {
                if (OnPropertyChanged("FrequencyCode", _FrequencyCode, value))
                {
                    this._FrequencyCode = value;
                    SetFieldChanged(CNFrequencyCode);
                }
            }
        }

        [EntityAttribute("FrequencyName", 2, true)]
        public string FrequencyName
        {
            get { return _FrequencyName; }
            set
            {
                if (OnPropertyChanged("FrequencyName", _FrequencyName, value))
                {
                    this._FrequencyName = value;
                    SetFieldChanged(CNFrequencyName);
                }
            }
        }

        [EntityAttribute("FrequencyPY", 3, false)]
        public string FrequencyPY
        {
            get { return _FrequencyPY; }
            set
            {
                if (OnPropertyChanged("FrequencyPY", _FrequencyPY, value))
                {
                    this._FrequencyPY = value;
                    SetFieldChanged(CNFrequencyPY);
                }
            }
        }

        /// <summary>
        /// Cycle, CycleUnitCount and CycleCount drive the dose arithmetic in FrequencyHelper. With
        /// Cycle or CycleUnitCount at 0, GetCountByDay counts one dose a day; otherwise CycleCount at 0
        /// makes it throw.
        /// </summary>
        [EntityAttribute("Cycle", 4, true)]
        public int Cycle
        {
            get { return _Cycle; }
            set
            {
                if (OnPropertyChanged("Cycle", _Cycle, value))
                {
                    this._Cycle = value;
                    SetFieldChanged(CNCycle);
                }
            }
        }

        [EntityAttribute("CycleUnit", 5, false)]
        public string CycleUnit
        {
            get { return _CycleUnit; }
            set
            {
                if (OnPropertyChanged("CycleUnit", _CycleUnit, value))
                {
                    this._CycleUnit = value;
                    SetFieldChanged(CNCycleUnit);
                }
            }
        }

        /// <summary>
        /// GetOnceMinutes and FrequencyHelper both treat CycleUnitCount * Cycle / CycleCount as
        /// minutes per dose, with 1440 minutes to a day. For example, 1440, 1 and 3 give 480
        /// minutes, which is three doses a day.
        /// </summary>
        [EntityAttribute("CycleUnitCount", 6, true)]
        public int CycleUnitCount
        {
            get { return _CycleUnitCount; }
            set
            {
                if (OnPropertyChanged("CycleUnitCount", _CycleUnitCount, value))
                {
                    this._CycleUnitCount = value;
                    SetFieldChanged(CNCycleUnitCount);
                }
            }
        }

        /// <summary>
        /// CycleCount is the divisor in both calculations. GetOnceMinutes divides in int arithmetic
        /// and FrequencyHelper in decimal, so 1440 / 7 gives 205 in the first and about 205.7 in
        /// the second.
        /// </summary>
        [EntityAttribute("CycleCount", 7, true)]
        public int CycleCount
        {
            get { return _CycleCount; }
            set
            {
                if (OnPropertyChanged("CycleCount", _CycleCount, value))
                {
                    this._CycleCount = value;
                    SetFieldChanged(CNCycleCount);
                }
            }
        }

        [EntityAttribute("CycleDayCount", 8, true)]
        public int CycleDayCount
        {
            get { return _CycleDayCount; }
            set
            {
                if (OnPropertyChanged("CycleDayCount", _CycleDayCount, value))
                {
                    this._CycleDayCount = value;
                    SetFieldChanged(CNCycleDayCount);
                }
            }
        }

        /// <summary>
        /// TimeValue holds comma-separated hour:minute entries such as 09:00,13:00. GetTimes
        /// returns null when IsEmpty reports this value as empty.
        /// </summary>
        [EntityAttribute("TimeValue", 9, false)]
        public string TimeValue
        {
            get { return _TimeValue; }
            set
            {
                if (OnPropertyChanged("TimeValue", _TimeValue, value))
                {
                    this._TimeValue = value;
                    SetFieldChanged(CNTimeValue);
                }
            }
        }

        /// <summary>
        /// This is a bool column, so a new entity reads false until IsEnable is set.
        /// </summary>
        [EntityAttribute("IsEnable", 10, true)]
        public bool IsEnable
        {
            get { return _IsEnable; }
            set
            {
                if (OnPropertyChanged("IsEnable", _IsEnable, value))
                {
                    this._IsEnable = value;
                    SetFieldChanged(CNIsEnable);
                }
            }
        }

        /// <summary>
        /// This is an int column, so it reads 0 until set.
        /// </summary>
        [EntityAttribute("SortNo", 11, true)]
        public int SortNo
        {
            get { return _SortNo; }
            set
            {
                if (OnPropertyChanged("SortNo", _SortNo, value))
                {
                    this._SortNo = value;
                    SetFieldChanged(CNSortNo);
                }
            }
        }

        [EntityAttribute("Remark", 12, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (OnPropertyChanged("Remark", _Remark, value))
                {
                    this._Remark = value;
                    SetFieldChanged(CNRemark);
                }
            }
        }
        #endregion

        #region 字段成员

        /// <summary>
        /// Backing fields; writing them directly skips OnPropertyChanged and SetFieldChanged.
        /// </summary>
        private string _Id;
        private string _FrequencyCode;
        private string _FrequencyName;
        private string _FrequencyPY;
        private int _Cycle;
        private string _CycleUnit;
        private int _CycleUnitCount;
        private int _CycleCount;
        private int _CycleDayCount;
        private string _TimeValue;
        private bool _IsEnable;
        private int _SortNo;
        private string _Remark;

        #endregion

        #region 列名

        /// <summary>
        /// The constant texts equal the property names and are what each setter passes to
        /// SetFieldChanged.
        /// </summary>
        public const string CNId = "Id";
        public const string CNFrequencyCode = "FrequencyCode";
        public const string CNFrequencyName = "FrequencyName";
        public const string CNFrequencyPY = "FrequencyPY";
        public const string CNCycle = "Cycle";
        public const string CNCycleUnit = "CycleUnit";
        public const string CNCycleUnitCount = "CycleUnitCount";
        public const string CNCycleCount = "CycleCount";
        public const string CNCycleDayCount = "CycleDayCount";
        public const string CNTimeValue = "TimeValue";
        public const string CNIsEnable = "IsEnable";
        public const string CNSortNo = "SortNo";
        public const string CNRemark = "Remark";

        #endregion
    }
}

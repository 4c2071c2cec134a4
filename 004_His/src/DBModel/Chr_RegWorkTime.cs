/*
 * Maps a 13-column table row to an object, with one private field, one column-name constant and
 * one property per column, and attribute positions from 0 to 12. Each setter gives the column
 * name, the old value and the new value to OnPropertyChanged. If that returns false, it leaves the
 * field as it was; otherwise it stores the value and calls SetFieldChanged with the same name. Id
 * carries the primary-key mark, and no property reads or adjusts another.
 */
using EvtaVia.ORM.Entitys;
using System;

namespace His.DBModel
{
    public class Chr_RegWorkTime : EntityBase
    {
        /// <summary>
        /// Until assigned, the fields hold their defaults: null strings, zero TimeSpans, 0 for
        /// _SortNo, false for _IsNextDay, DateTime.MinValue for _AddTime and null for _LastTime.
        /// </summary>
        string _Id;
        string _TimeName;
        TimeSpan _StartTime;
        TimeSpan _EndTime;
        int _SortNo;
        bool _IsNextDay;
        string _Remark;
        DateTime _AddTime;
        string _AddUserId;
        string _AddHost;
        DateTime? _LastTime;
        string _LastHost;
        string _LastUserId;

        /// <summary>
        /// Each constant is used three times: in its EntityAttribute and in both calls of its
        /// setter.
        /// </summary>
        public const string CNId = "Id";
        public const string CNTimeName = "TimeName";
        public const string CNStartTime = "StartTime";
        public const string CNEndTime = "EndTime";
        public const string CNSortNo = "SortNo";
        public const string CNIsNextDay = "IsNextDay";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // _Id is read as the old value before it is overwritten, so OnPropertyChanged sees
                // the two different values.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        [EntityAttribute(CNTimeName, 1, true)]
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
        /// StartTime, EndTime and IsNextDay are three independent columns. No code here compares
        /// the two times or sets IsNextDay from them, so a StartTime of 22:00 with an EndTime of
        /// 06:00 is stored as given, whatever IsNextDay holds.
        /// </summary>
        [EntityAttribute(CNStartTime, 2, true)]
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

        [EntityAttribute(CNEndTime, 3, true)]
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
        /// SortNo accepts any int, including zero, negative numbers and duplicates of another row's
        /// value. The class does no ordering itself.
        /// </summary>
        [EntityAttribute(CNSortNo, 4, true)]
        public int SortNo
        {
            get { return _SortNo; }
            set
            {
                if (!OnPropertyChanged(CNSortNo, _SortNo, value)) return;
                _SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }

        [EntityAttribute(CNIsNextDay, 5, true)]
        public bool IsNextDay
        {
            get { return _IsNextDay; }
            set
            {
                if (!OnPropertyChanged(CNIsNextDay, _IsNextDay, value)) return;
                _IsNextDay = value;
                SetFieldChanged(CNIsNextDay);
            }
        }

        [EntityAttribute(CNRemark, 6, false)]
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

        /// <summary>
        /// AddTime is a non-nullable DateTime, so an unassigned value reads as DateTime.MinValue.
        /// </summary>
        [EntityAttribute(CNAddTime, 7, true)]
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

        [EntityAttribute(CNAddUserId, 8, false)]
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

        [EntityAttribute(CNAddHost, 9, false)]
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
        /// LastTime is nullable, so null can be stored and passed to OnPropertyChanged as either
        /// the old or the new value.
        /// </summary>
        [EntityAttribute(CNLastTime, 10, false)]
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

        [EntityAttribute(CNLastHost, 11, false)]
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
        /// LastUserId is the final property, at position 12, one for each of the 13 constants
        /// above.
        /// </summary>
        [EntityAttribute(CNLastUserId, 12, false)]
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

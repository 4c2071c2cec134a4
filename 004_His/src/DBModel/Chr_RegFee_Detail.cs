/*
 * Maps one row of a persistence table to an object. Eleven private fields hold the values, eleven
 * string constants name the columns, and each public property pairs one field with one constant.
 * Every setter takes the same three steps. It passes the column name, the current value and the
 * new value to OnPropertyChanged from EntityBase. If that returns false, it stops and leaves the
 * field as it was. Otherwise it stores the value and calls SetFieldChanged with the same column
 * name. The EntityAttribute on each property gives the column name, a position and a flag, and
 * marks Id as the primary key.
 */
using EvtaVia.ORM.Entitys;
using System;

namespace His.DBModel
{
    public class Chr_RegFee_Detail : EntityBase
    {
        /// <summary>
        /// The backing fields start at their type defaults until assigned: null for the strings, 0
        /// for _Count, false for _IsMRBook and DateTime.MinValue for _AddTime.
        /// </summary>
        string _Id;
        string _HosId;
        string _MainId;
        string _MainName;
        string _ItemId;
        int _Count;
        bool _IsMRBook;
        string _Remark;
        DateTime _AddTime;
        string _AddUserId;
        string _AddHost;

        /// <summary>
        /// Each constant is used three times: in the property's EntityAttribute, in its
        /// OnPropertyChanged call and in its SetFieldChanged call. Editing one constant therefore
        /// changes the column name in all three places at once.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNMainId = "MainId";
        public const string CNMainName = "MainName";
        public const string CNItemId = "ItemId";
        public const string CNCount = "Count";
        public const string CNIsMRBook = "IsMRBook";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";

        /// <summary>
        /// Only Id carries IsPrimaryKey = true. The second argument counts up in declaration order,
        /// from 0 here to 10 on AddHost.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // _Id is read as the old value before the assignment below. If the assignment came
                // first, OnPropertyChanged would receive the new value as both old and new.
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

        [EntityAttribute(CNMainId, 2, true)]
        public string MainId
        {
            get { return _MainId; }
            set
            {
                if (!OnPropertyChanged(CNMainId, _MainId, value)) return;
                _MainId = value;
                SetFieldChanged(CNMainId);
            }
        }

        [EntityAttribute(CNMainName, 3, false)]
        public string MainName
        {
            get { return _MainName; }
            set
            {
                if (!OnPropertyChanged(CNMainName, _MainName, value)) return;
                _MainName = value;
                SetFieldChanged(CNMainName);
            }
        }

        [EntityAttribute(CNItemId, 4, true)]
        public string ItemId
        {
            get { return _ItemId; }
            set
            {
                if (!OnPropertyChanged(CNItemId, _ItemId, value)) return;
                _ItemId = value;
                SetFieldChanged(CNItemId);
            }
        }

        [EntityAttribute(CNCount, 5, true)]
        public int Count
        {
            get { return _Count; }
            set
            {
                // Example: with _Count at 3, setting Count to 5 calls OnPropertyChanged("Count",
                // 3, 5). A false result leaves _Count at 3 and marks nothing; a true one stores 5
                // and then marks "Count". The setter makes no range check of its own, so a zero or
                // negative count reaches OnPropertyChanged like any other value.
                if (!OnPropertyChanged(CNCount, _Count, value)) return;
                _Count = value;
                SetFieldChanged(CNCount);
            }
        }

        [EntityAttribute(CNIsMRBook, 6, true)]
        public bool IsMRBook
        {
            get { return _IsMRBook; }
            set
            {
                if (!OnPropertyChanged(CNIsMRBook, _IsMRBook, value)) return;
                _IsMRBook = value;
                SetFieldChanged(CNIsMRBook);
            }
        }

        [EntityAttribute(CNRemark, 7, false)]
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
        /// AddTime is a non-nullable DateTime, so an unassigned value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [EntityAttribute(CNAddTime, 8, true)]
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

        [EntityAttribute(CNAddUserId, 9, false)]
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

        [EntityAttribute(CNAddHost, 10, false)]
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
    }
}

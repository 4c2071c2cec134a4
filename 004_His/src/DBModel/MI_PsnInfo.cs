/*
 * Maps a sixteen-column row onto an EntityBase subclass, with ordinals running from 0 to 15. Each
 * property pairs a name constant with a backing field. Every setter first asks OnPropertyChanged
 * with the column name, the old value and the new one. Only on true does it store the value and
 * then call SetFieldChanged with the same constant. Unlike the detail classes, it has nullable
 * brdy and age columns. Because PatId adds one more column, the audit columns start at ordinal 10.
 */
using System;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
    /// <summary>
    ///About: 个人基本信息
    /// </summary>
    public class MI_PsnInfo : EntityBase
    {


        #region Model

        /// <summary>
        /// CNId is the string that ties this property to its column. It is the first argument of
        /// the attribute and is passed to both base-class calls, so all three must agree.
        /// </summary>
        public const string CNId = "Id";

        private string _Id;
        /// <summary>
        /// Id is marked IsPrimaryKey at ordinal 0, the only property with that flag.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            set
            {
                // OnPropertyChanged decides whether the assignment goes ahead. A false result
                // leaves _Id and the change record untouched.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // SetFieldChanged runs after the field has been written, so the stored value
                    // is already the new one when the column is recorded.
                    SetFieldChanged(CNId);
                }
            }
            get { return _Id; }
        }
        public const string CNPatId = "PatId";

        private string _PatId;
        /// <summary>
        /// PatId omits the third attribute argument. psn_no through gend, and AddTime, pass true.
        /// </summary>
        [EntityAttribute("PatId", 1)]
        public string PatId
        {
            set
            {
                if (OnPropertyChanged(CNPatId, _PatId, value))
                {
                    _PatId = value;
                    SetFieldChanged(CNPatId);
                }
            }
            get { return _PatId; }
        }
        public const string CNpsn_no = "psn_no";

        private string _psn_no;
        /// <summary>
        /// psn_no is at ordinal 2 and passes true, unlike PatId just before it.
        /// </summary>
        [EntityAttribute("psn_no", 2, true)]
        public string psn_no
        {
            set
            {
                if (OnPropertyChanged(CNpsn_no, _psn_no, value))
                {
                    _psn_no = value;
                    SetFieldChanged(CNpsn_no);
                }
            }
            get { return _psn_no; }
        }
        public const string CNpsn_cert_type = "psn_cert_type";

        private string _psn_cert_type;
        [EntityAttribute("psn_cert_type", 3, true)]
        public string psn_cert_type
        {
            set
            {
                if (OnPropertyChanged(CNpsn_cert_type, _psn_cert_type, value))
                {
                    _psn_cert_type = value;
                    SetFieldChanged(CNpsn_cert_type);
                }
            }
            get { return _psn_cert_type; }
        }
        public const string CNcertno = "certno";

        private string _certno;
        [EntityAttribute("certno", 4, true)]
        public string certno
        {
            set
            {
                if (OnPropertyChanged(CNcertno, _certno, value))
                {
                    _certno = value;
                    SetFieldChanged(CNcertno);
                }
            }
            get { return _certno; }
        }
        public const string CNpsn_name = "psn_name";

        private string _psn_name;
        [EntityAttribute("psn_name", 5, true)]
        public string psn_name
        {
            set
            {
                if (OnPropertyChanged(CNpsn_name, _psn_name, value))
                {
                    _psn_name = value;
                    SetFieldChanged(CNpsn_name);
                }
            }
            get { return _psn_name; }
        }
        public const string CNgend = "gend";

        private string _gend;
        /// <summary>
        /// gend is the last column before the audit columns that passes true. naty, brdy and age
        /// leave it out.
        /// </summary>
        [EntityAttribute("gend", 6, true)]
        public string gend
        {
            set
            {
                if (OnPropertyChanged(CNgend, _gend, value))
                {
                    _gend = value;
                    SetFieldChanged(CNgend);
                }
            }
            get { return _gend; }
        }
        public const string CNnaty = "naty";

        private string _naty;
        /// <summary>
        /// naty is a string column at ordinal 7 and omits the third argument.
        /// </summary>
        [EntityAttribute("naty", 7)]
        public string naty
        {
            set
            {
                if (OnPropertyChanged(CNnaty, _naty, value))
                {
                    _naty = value;
                    SetFieldChanged(CNnaty);
                }
            }
            get { return _naty; }
        }
        public const string CNbrdy = "brdy";

        private Nullable<DateTime> _brdy;
        /// <summary>
        /// brdy is nullable, so it reads as null until it is assigned a date, and it can be set
        /// back to null.
        /// </summary>
        [EntityAttribute("brdy", 8)]
        public Nullable<DateTime> brdy
        {
            set
            {
                // The nullable old and new dates are compared through OnPropertyChanged before
                // _brdy is written.
                if (OnPropertyChanged(CNbrdy, _brdy, value))
                {
                    _brdy = value;
                    SetFieldChanged(CNbrdy);
                }
            }
            get { return _brdy; }
        }
        public const string CNage = "age";

        private Nullable<decimal> _age;
        /// <summary>
        /// age is a Nullable&lt;decimal&gt;, so an unset age reads as null rather than 0. This
        /// differs from the non-nullable amount columns in the detail classes.
        /// </summary>
        [EntityAttribute("age", 9)]
        public Nullable<decimal> age
        {
            set
            {
                // Both a number and null go through this same gate before _age changes.
                if (OnPropertyChanged(CNage, _age, value))
                {
                    _age = value;
                    SetFieldChanged(CNage);
                }
            }
            get { return _age; }
        }
        public const string CNAddTime = "AddTime";

        private DateTime _AddTime;
        /// <summary>
        /// AddTime sits at ordinal 10 here, one higher than in the detail classes, because PatId
        /// occupies ordinal 1.
        /// </summary>
        [EntityAttribute("AddTime", 10, true)]
        public DateTime AddTime
        {
            // _AddTime is a non-nullable DateTime, so it holds DateTime.MinValue until assigned.
            set
            {
                if (OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    _AddTime = value;
                    SetFieldChanged(CNAddTime);
                }
            }
            get { return _AddTime; }
        }
        public const string CNAddUserId = "AddUserId";

        private string _AddUserId;
        [EntityAttribute("AddUserId", 11)]
        public string AddUserId
        {
            set
            {
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    _AddUserId = value;
                    SetFieldChanged(CNAddUserId);
                }
            }
            get { return _AddUserId; }
        }
        public const string CNAddHost = "AddHost";

        private string _AddHost;
        [EntityAttribute("AddHost", 12)]
        public string AddHost
        {
            set
            {
                if (OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    _AddHost = value;
                    SetFieldChanged(CNAddHost);
                }
            }
            get { return _AddHost; }
        }
        public const string CNLastTime = "LastTime";

        private Nullable<DateTime> _LastTime;
        /// <summary>
        /// LastTime is nullable and starts as null, unlike AddTime.
        /// </summary>
        [EntityAttribute("LastTime", 13)]
        public Nullable<DateTime> LastTime
        {
            set
            {
                if (OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    _LastTime = value;
                    SetFieldChanged(CNLastTime);
                }
            }
            get { return _LastTime; }
        }
        public const string CNLastHost = "LastHost";

        private string _LastHost;
        [EntityAttribute("LastHost", 14)]
        public string LastHost
        {
            set
            {
                if (OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    _LastHost = value;
                    SetFieldChanged(CNLastHost);
                }
            }
            get { return _LastHost; }
        }
        public const string CNLastUserId = "LastUserId";

        private string _LastUserId;
        /// <summary>
        /// LastUserId closes the class at ordinal 15, and its setter keeps the same
        /// assign-then-record order.
        /// </summary>
        [EntityAttribute("LastUserId", 15)]
        public string LastUserId
        {
            set
            {
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    _LastUserId = value;
                    SetFieldChanged(CNLastUserId);
                }
            }
            get { return _LastUserId; }
        }
        #endregion
    }
}

/*
 * Holds one Chr_CardType row for EvtaVia.ORM as thirteen columns at positions 0 to 12, built from
 * CN constants, backing fields and properties in the same way as the other entities. Each setter
 * asks OnPropertyChanged before storing and then calls SetFieldChanged with the column's constant,
 * so a refused value leaves both the field and the change record untouched. Id is the only primary
 * key. The class holds plain values only and does not look up, order or filter rows itself.
 */
using System;

using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    public class Chr_CardType : EntityBase
    {
        #region Model

        public const string CNId = "Id";
        private string _Id;
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (!OnPropertyChanged(CNId, this._Id, value)) { return; }
                this._Id = value;
                SetFieldChanged(CNId);
            }
        }

        public const string CNHosId = "HosId";
        private string _HosId;
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get
            {
                return this._HosId;
            }
            set
            {
                if (!OnPropertyChanged(CNHosId, this._HosId, value)) { return; }
                this._HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        public const string CNTypeName = "TypeName";
        private string _TypeName;
        /// <summary>
        /// TypeName is a string flagged true and is stored exactly as given; the class checks
        /// neither its length nor its content.
        /// </summary>
        [EntityAttribute(CNTypeName, 2, true)]
        public string TypeName
        {
            get
            {
                return this._TypeName;
            }
            set
            {
                if (!OnPropertyChanged(CNTypeName, this._TypeName, value)) { return; }
                this._TypeName = value;
                SetFieldChanged(CNTypeName);
            }
        }

        public const string CNDeposit = "Deposit";
        private decimal _Deposit;
        /// <summary>
        /// Deposit is a decimal that starts at 0m. Chr_CardInfo declares its own Deposit column,
        /// and setting this one changes no Chr_CardInfo object.
        /// </summary>
        [EntityAttribute(CNDeposit, 3, true)]
        public decimal Deposit
        {
            get
            {
                return this._Deposit;
            }
            set
            {
                if (!OnPropertyChanged(CNDeposit, this._Deposit, value)) { return; }
                this._Deposit = value;
                SetFieldChanged(CNDeposit);
            }
        }

        public const string CNSortNo = "SortNo";
        private int _SortNo;
        /// <summary>
        /// SortNo is an int that starts at 0. The class only stores it: it does not sort by it or
        /// check that values are distinct across rows.
        /// </summary>
        [EntityAttribute(CNSortNo, 4, true)]
        public int SortNo
        {
            get
            {
                return this._SortNo;
            }
            set
            {
                // For example, changing SortNo from 5 to 3 passes 5 and 3 to OnPropertyChanged. If
                // that returns true, _SortNo becomes 3 and CNSortNo is recorded; if it returns
                // false, SortNo still reads 5.
                if (!OnPropertyChanged(CNSortNo, this._SortNo, value)) { return; }
                this._SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }

        public const string CNIsValid = "IsValid";
        private bool _IsValid;
        /// <summary>
        /// IsValid starts false on a new object and is flagged true like the other columns up to
        /// AddTime, except Remark.
        /// </summary>
        [EntityAttribute(CNIsValid, 5, true)]
        public bool IsValid
        {
            get
            {
                return this._IsValid;
            }
            set
            {
                if (!OnPropertyChanged(CNIsValid, this._IsValid, value)) { return; }
                this._IsValid = value;
                SetFieldChanged(CNIsValid);
            }
        }

        public const string CNRemark = "Remark";
        private string _Remark;
        [EntityAttribute(CNRemark, 6, false)]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                if (!OnPropertyChanged(CNRemark, this._Remark, value)) { return; }
                this._Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        public const string CNAddTime = "AddTime";
        private DateTime _AddTime;
        /// <summary>
        /// AddTime is a non-nullable DateTime, so an unset value reads DateTime.MinValue rather
        /// than null, unlike LastTime below.
        /// </summary>
        [EntityAttribute(CNAddTime, 7, true)]
        public DateTime AddTime
        {
            get
            {
                return this._AddTime;
            }
            set
            {
                if (!OnPropertyChanged(CNAddTime, this._AddTime, value)) { return; }
                this._AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        public const string CNAddUserId = "AddUserId";
        private string _AddUserId;
        [EntityAttribute(CNAddUserId, 8, false)]
        public string AddUserId
        {
            get
            {
                return this._AddUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, this._AddUserId, value)) { return; }
                this._AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        public const string CNAddHost = "AddHost";
        private string _AddHost;
        [EntityAttribute(CNAddHost, 9, false)]
        public string AddHost
        {
            get
            {
                return this._AddHost;
            }
            set
            {
                if (!OnPropertyChanged(CNAddHost, this._AddHost, value)) { return; }
                this._AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        public const string CNLastTime = "LastTime";
        private DateTime? _LastTime;
        /// <summary>
        /// LastTime is DateTime?, null until assigned, and it can be set back to null through the
        /// same checked setter.
        /// </summary>
        [EntityAttribute(CNLastTime, 10, false)]
        public DateTime? LastTime
        {
            get
            {
                return this._LastTime;
            }
            set
            {
                if (!OnPropertyChanged(CNLastTime, this._LastTime, value)) { return; }
                this._LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        public const string CNLastHost = "LastHost";
        private string _LastHost;
        [EntityAttribute(CNLastHost, 11, false)]
        public string LastHost
        {
            get
            {
                return this._LastHost;
            }
            set
            {
                if (!OnPropertyChanged(CNLastHost, this._LastHost, value)) { return; }
                this._LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        public const string CNLastUserId = "LastUserId";
        private string _LastUserId;
        [EntityAttribute(CNLastUserId, 12, false)]
        public string LastUserId
        {
            get
            {
                return this._LastUserId;
            }
            set
            {
                // LastUserId ends the run at position 12 and keeps the same veto, assign, mark
                // order as every other setter here.
                if (!OnPropertyChanged(CNLastUserId, this._LastUserId, value)) { return; }
                this._LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion
    }
}

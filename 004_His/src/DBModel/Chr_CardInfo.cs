/*
 * Holds one Chr_CardInfo row for EvtaVia.ORM as twenty-one columns at positions 0 to 20. Each
 * column is built from a string constant, a private backing field and a property. The constant is
 * passed to EntityAttribute for mapping, and to OnPropertyChanged and SetFieldChanged from
 * EntityBase for tracking, so one value ties a column's mapping to its change records. Getters
 * return the backing field directly, and all the work happens in the setters, one property at a
 * time. No setter reads or changes another property, so paired values such as a status code and
 * its name stay in step only if whoever assigns them sets both.
 */
using System;

using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// Entity mapped by EvtaVia.ORM for a patient payment card. Every setter follows one pattern:
    /// OnPropertyChanged is asked first and can veto the change, then the field is assigned, then
    /// SetFieldChanged records the column name so only changed columns are written on save.
    /// </summary>
    public class Chr_CardInfo : EntityBase
    {
        #region Model

        /// <summary>
        /// Each CN constant is the text shared by the attribute and both tracking calls. Because
        /// the setter passes the const rather than a literal, renaming a column means editing one
        /// string, and the attribute and the tracking cannot end up using different names.
        /// </summary>
        public const string CNId = "Id";
        private string _Id;
        /// <summary>
        /// Id is the only property with IsPrimaryKey set. The second argument goes up by one per
        /// property, from 0 here to 20 at LastUserId, with no gap or repeat. A column added after
        /// LastUserId would take 21 to keep that run unbroken.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // A false return from OnPropertyChanged ends the setter before anything changes.
                // For example, assigning "B" to an Id holding "A" then leaves _Id as "A", records
                // no change and throws nothing. The caller sees the refusal only by reading Id
                // back.
                if (!OnPropertyChanged(CNId, this._Id, value)) { return; }
                this._Id = value;
                // Marking comes after the assignment, so SetFieldChanged is reached only once the
                // field already holds the new value. It is never reached when the change was
                // refused above.
                SetFieldChanged(CNId);
            }
        }

        public const string CNHosId = "HosId";
        private string _HosId;
        /// <summary>
        /// The third argument is true here and for every column from position 0 up to IsValid at
        /// 10, plus IDNo and AddTime. It is false for MRNo, PatName, Remark and the five audit
        /// columns after AddTime.
        /// </summary>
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

        public const string CNPatInfoId = "PatInfoId";
        private string _PatInfoId;
        [EntityAttribute(CNPatInfoId, 2, true)]
        public string PatInfoId
        {
            get
            {
                return this._PatInfoId;
            }
            set
            {
                if (!OnPropertyChanged(CNPatInfoId, this._PatInfoId, value)) { return; }
                this._PatInfoId = value;
                SetFieldChanged(CNPatInfoId);
            }
        }

        public const string CNCardNo = "CardNo";
        private string _CardNo;
        [EntityAttribute(CNCardNo, 3, true)]
        public string CardNo
        {
            get
            {
                return this._CardNo;
            }
            set
            {
                if (!OnPropertyChanged(CNCardNo, this._CardNo, value)) { return; }
                this._CardNo = value;
                SetFieldChanged(CNCardNo);
            }
        }

        public const string CNCardStatus = "CardStatus";
        /// <summary>
        /// CardStatus is an int that starts at 0 on a new object, and CardStatusName is a separate
        /// string column. Setting either leaves the other as it was, so a status of 2 can sit
        /// beside an older name unless both are assigned.
        /// </summary>
        private int _CardStatus;
        [EntityAttribute(CNCardStatus, 4, true)]
        public int CardStatus
        {
            get
            {
                return this._CardStatus;
            }
            set
            {
                if (!OnPropertyChanged(CNCardStatus, this._CardStatus, value)) { return; }
                this._CardStatus = value;
                SetFieldChanged(CNCardStatus);
            }
        }

        public const string CNCardStatusName = "CardStatusName";
        private string _CardStatusName;
        [EntityAttribute(CNCardStatusName, 5, true)]
        public string CardStatusName
        {
            get
            {
                return this._CardStatusName;
            }
            set
            {
                if (!OnPropertyChanged(CNCardStatusName, this._CardStatusName, value)) { return; }
                this._CardStatusName = value;
                SetFieldChanged(CNCardStatusName);
            }
        }

        public const string CNCardType = "CardType";
        private string _CardType;
        [EntityAttribute(CNCardType, 6, true)]
        public string CardType
        {
            get
            {
                return this._CardType;
            }
            set
            {
                // CardType and CardTypeName split the same way as the status pair: two independent
                // string columns, both flagged true, each tracked on its own when set.
                if (!OnPropertyChanged(CNCardType, this._CardType, value)) { return; }
                this._CardType = value;
                SetFieldChanged(CNCardType);
            }
        }

        public const string CNCardTypeName = "CardTypeName";
        private string _CardTypeName;
        [EntityAttribute(CNCardTypeName, 7, true)]
        public string CardTypeName
        {
            get
            {
                return this._CardTypeName;
            }
            set
            {
                if (!OnPropertyChanged(CNCardTypeName, this._CardTypeName, value)) { return; }
                this._CardTypeName = value;
                SetFieldChanged(CNCardTypeName);
            }
        }

        public const string CNCardPwd = "CardPwd";
        private string _CardPwd;
        [EntityAttribute(CNCardPwd, 8, true)]
        public string CardPwd
        {
            get
            {
                return this._CardPwd;
            }
            set
            {
                // CardPwd is kept exactly as assigned. The setter passes the old and new strings
                // to OnPropertyChanged like any other column and does not alter the value itself.
                if (!OnPropertyChanged(CNCardPwd, this._CardPwd, value)) { return; }
                this._CardPwd = value;
                SetFieldChanged(CNCardPwd);
            }
        }

        public const string CNDeposit = "Deposit";
        /// <summary>
        /// Deposit is a decimal that begins at 0m, so an object built without setting it carries a
        /// zero deposit rather than a missing one.
        /// </summary>
        private decimal _Deposit;
        [EntityAttribute(CNDeposit, 9, true)]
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

        public const string CNIsValid = "IsValid";
        /// <summary>
        /// IsValid begins as false on a new object and keeps that value until a caller assigns it.
        /// </summary>
        private bool _IsValid;
        [EntityAttribute(CNIsValid, 10, true)]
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

        public const string CNMRNo = "MRNo";
        private string _MRNo;
        /// <summary>
        /// MRNo and PatName, at positions 11 and 12, are the first columns with the third argument
        /// false. IDNo right after them is true again.
        /// </summary>
        [EntityAttribute(CNMRNo, 11, false)]
        public string MRNo
        {
            get
            {
                return this._MRNo;
            }
            set
            {
                if (!OnPropertyChanged(CNMRNo, this._MRNo, value)) { return; }
                this._MRNo = value;
                SetFieldChanged(CNMRNo);
            }
        }

        public const string CNPatName = "PatName";
        private string _PatName;
        [EntityAttribute(CNPatName, 12, false)]
        public string PatName
        {
            get
            {
                return this._PatName;
            }
            set
            {
                if (!OnPropertyChanged(CNPatName, this._PatName, value)) { return; }
                this._PatName = value;
                SetFieldChanged(CNPatName);
            }
        }

        public const string CNIDNo = "IDNo";
        private string _IDNo;
        [EntityAttribute(CNIDNo, 13, true)]
        public string IDNo
        {
            get
            {
                return this._IDNo;
            }
            set
            {
                if (!OnPropertyChanged(CNIDNo, this._IDNo, value)) { return; }
                this._IDNo = value;
                SetFieldChanged(CNIDNo);
            }
        }

        public const string CNRemark = "Remark";
        private string _Remark;
        [EntityAttribute(CNRemark, 14, false)]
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
        /// AddTime is a non-nullable DateTime, so if it is never set it holds DateTime.MinValue
        /// rather than null, unlike LastTime further down.
        /// </summary>
        [EntityAttribute(CNAddTime, 15, true)]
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
        [EntityAttribute(CNAddUserId, 16, false)]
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
        [EntityAttribute(CNAddHost, 17, false)]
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
        /// <summary>
        /// LastTime is DateTime?, so it stays null until assigned and can be set back to null. In
        /// those cases OnPropertyChanged receives null as the old or the new value.
        /// </summary>
        private DateTime? _LastTime;
        [EntityAttribute(CNLastTime, 18, false)]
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
        [EntityAttribute(CNLastHost, 19, false)]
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
        [EntityAttribute(CNLastUserId, 20, false)]
        public string LastUserId
        {
            get
            {
                return this._LastUserId;
            }
            set
            {
                // LastUserId closes the sequence at position 20 and keeps the same veto, assign,
                // mark order as every other setter.
                if (!OnPropertyChanged(CNLastUserId, this._LastUserId, value)) { return; }
                this._LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion
    }
}

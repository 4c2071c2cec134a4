/*
 * Holds one Chr_CardRecord row for EvtaVia.ORM as thirty-two columns at positions 0 to 31. Each
 * column is built from a CN constant, a backing field and a property, in the same way as
 * Chr_CardInfo, and Id is the only primary key. A setter first offers the old and new value to
 * OnPropertyChanged and stops silently if that returns false; otherwise it stores the value and
 * passes the constant to SetFieldChanged. The properties are independent: the amount,
 * confirmation, cancellation and audit columns are each set and tracked on their own. Nothing in
 * the class computes one from another or checks that related columns agree.
 */
using System;

using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// Shares several column names with Chr_CardInfo, such as Id, HosId, PatInfoId, CardNo, Remark
    /// and the audit columns. It declares its own constants, though, so the two classes' constants
    /// are separate even where their text matches.
    /// </summary>
    public class Chr_CardRecord : EntityBase
    {
        #region Model

        public const string CNId = "Id";
        private string _Id;
        /// <summary>
        /// Id is the sole IsPrimaryKey column. Its setter can be vetoed like any other, so an Id
        /// assignment refused by OnPropertyChanged leaves the previous key in place.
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
                // A key change goes through the same check as an ordinary column. When it passes,
                // CNId is recorded by SetFieldChanged exactly as any other column name would be.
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

        public const string CNChargeNo = "ChargeNo";
        private string _ChargeNo;
        /// <summary>
        /// ChargeNo is flagged true in the third argument, while GroupId and RelationId after it
        /// are false. The flag is written per property, so each added column carries its own
        /// explicit choice.
        /// </summary>
        [EntityAttribute(CNChargeNo, 2, true)]
        public string ChargeNo
        {
            get
            {
                return this._ChargeNo;
            }
            set
            {
                if (!OnPropertyChanged(CNChargeNo, this._ChargeNo, value)) { return; }
                this._ChargeNo = value;
                SetFieldChanged(CNChargeNo);
            }
        }

        public const string CNGroupId = "GroupId";
        private string _GroupId;
        [EntityAttribute(CNGroupId, 3, false)]
        public string GroupId
        {
            get
            {
                return this._GroupId;
            }
            set
            {
                if (!OnPropertyChanged(CNGroupId, this._GroupId, value)) { return; }
                this._GroupId = value;
                SetFieldChanged(CNGroupId);
            }
        }

        public const string CNRelationId = "RelationId";
        private string _RelationId;
        [EntityAttribute(CNRelationId, 4, false)]
        public string RelationId
        {
            get
            {
                return this._RelationId;
            }
            set
            {
                if (!OnPropertyChanged(CNRelationId, this._RelationId, value)) { return; }
                this._RelationId = value;
                SetFieldChanged(CNRelationId);
            }
        }

        public const string CNPatInfoId = "PatInfoId";
        private string _PatInfoId;
        /// <summary>
        /// PatInfoId, at position 5, is flagged true and sits between RelationId and RegId, which
        /// are both false.
        /// </summary>
        [EntityAttribute(CNPatInfoId, 5, true)]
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

        public const string CNRegId = "RegId";
        private string _RegId;
        [EntityAttribute(CNRegId, 6, false)]
        public string RegId
        {
            get
            {
                return this._RegId;
            }
            set
            {
                if (!OnPropertyChanged(CNRegId, this._RegId, value)) { return; }
                this._RegId = value;
                SetFieldChanged(CNRegId);
            }
        }

        public const string CNCardId = "CardId";
        private string _CardId;
        /// <summary>
        /// CardId and CardNo are two separate string columns at positions 7 and 8. Setting one does
        /// not set the other, and nothing here makes them refer to the same card.
        /// </summary>
        [EntityAttribute(CNCardId, 7, true)]
        public string CardId
        {
            get
            {
                return this._CardId;
            }
            set
            {
                if (!OnPropertyChanged(CNCardId, this._CardId, value)) { return; }
                this._CardId = value;
                SetFieldChanged(CNCardId);
            }
        }

        public const string CNCardNo = "CardNo";
        private string _CardNo;
        [EntityAttribute(CNCardNo, 8, true)]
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

        public const string CNRecordType = "RecordType";
        private int _RecordType;
        /// <summary>
        /// RecordType is an int that begins at 0. Its companion RecordTypeName is flagged false,
        /// unlike CardStatusName in Chr_CardInfo, and this class never fills it in from the type
        /// code.
        /// </summary>
        [EntityAttribute(CNRecordType, 9, true)]
        public int RecordType
        {
            get
            {
                return this._RecordType;
            }
            set
            {
                // For example, setting RecordType from 0 to 3 passes 0 and 3 to OnPropertyChanged.
                // If that returns true, _RecordType becomes 3 and CNRecordType is recorded; if it
                // returns false, RecordType still reads 0.
                if (!OnPropertyChanged(CNRecordType, this._RecordType, value)) { return; }
                this._RecordType = value;
                SetFieldChanged(CNRecordType);
            }
        }

        public const string CNRecordTypeName = "RecordTypeName";
        private string _RecordTypeName;
        [EntityAttribute(CNRecordTypeName, 10, false)]
        public string RecordTypeName
        {
            get
            {
                return this._RecordTypeName;
            }
            set
            {
                if (!OnPropertyChanged(CNRecordTypeName, this._RecordTypeName, value)) { return; }
                this._RecordTypeName = value;
                SetFieldChanged(CNRecordTypeName);
            }
        }

        public const string CNPayCode = "PayCode";
        private string _PayCode;
        /// <summary>
        /// PayCode and PayName are independent strings flagged false, so a record can carry
        /// neither, one or both of them.
        /// </summary>
        [EntityAttribute(CNPayCode, 11, false)]
        public string PayCode
        {
            get
            {
                return this._PayCode;
            }
            set
            {
                if (!OnPropertyChanged(CNPayCode, this._PayCode, value)) { return; }
                this._PayCode = value;
                SetFieldChanged(CNPayCode);
            }
        }

        public const string CNPayName = "PayName";
        private string _PayName;
        [EntityAttribute(CNPayName, 12, false)]
        public string PayName
        {
            get
            {
                return this._PayName;
            }
            set
            {
                if (!OnPropertyChanged(CNPayName, this._PayName, value)) { return; }
                this._PayName = value;
                SetFieldChanged(CNPayName);
            }
        }

        public const string CNExtendPayId = "ExtendPayId";
        private string _ExtendPayId;
        /// <summary>
        /// ExtendPayId and ExtendPayRemark, at positions 13 and 14, follow the same pattern: flag
        /// false, and no link to PayCode or PayName.
        /// </summary>
        [EntityAttribute(CNExtendPayId, 13, false)]
        public string ExtendPayId
        {
            get
            {
                return this._ExtendPayId;
            }
            set
            {
                if (!OnPropertyChanged(CNExtendPayId, this._ExtendPayId, value)) { return; }
                this._ExtendPayId = value;
                SetFieldChanged(CNExtendPayId);
            }
        }

        public const string CNExtendPayRemark = "ExtendPayRemark";
        private string _ExtendPayRemark;
        [EntityAttribute(CNExtendPayRemark, 14, false)]
        public string ExtendPayRemark
        {
            get
            {
                return this._ExtendPayRemark;
            }
            set
            {
                if (!OnPropertyChanged(CNExtendPayRemark, this._ExtendPayRemark, value)) { return; }
                this._ExtendPayRemark = value;
                SetFieldChanged(CNExtendPayRemark);
            }
        }

        public const string CNAmount = "Amount";
        private decimal _Amount;
        /// <summary>
        /// Amount, AmountDeposit and Balance are three decimals, each 0m on a new object and each
        /// flagged true. No arithmetic connects them here: setting Amount to 50 leaves Balance at
        /// whatever it held. Any relation between the three has to be kept by the code that assigns
        /// them.
        /// </summary>
        [EntityAttribute(CNAmount, 15, true)]
        public decimal Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Decimal comparison and storage happen with the exact value given. Assigning
                // 50.10m keeps that scale in _Amount, and the class applies no rounding.
                if (!OnPropertyChanged(CNAmount, this._Amount, value)) { return; }
                this._Amount = value;
                SetFieldChanged(CNAmount);
            }
        }

        public const string CNAmountDeposit = "AmountDeposit";
        private decimal _AmountDeposit;
        [EntityAttribute(CNAmountDeposit, 16, true)]
        public decimal AmountDeposit
        {
            get
            {
                return this._AmountDeposit;
            }
            set
            {
                if (!OnPropertyChanged(CNAmountDeposit, this._AmountDeposit, value)) { return; }
                this._AmountDeposit = value;
                SetFieldChanged(CNAmountDeposit);
            }
        }

        public const string CNBalance = "Balance";
        private decimal _Balance;
        /// <summary>
        /// Balance is tracked on its own like the other two. If OnPropertyChanged refuses a new
        /// Balance after Amount was accepted, the object holds the new Amount and the old Balance.
        /// </summary>
        [EntityAttribute(CNBalance, 17, true)]
        public decimal Balance
        {
            get
            {
                return this._Balance;
            }
            set
            {
                if (!OnPropertyChanged(CNBalance, this._Balance, value)) { return; }
                this._Balance = value;
                SetFieldChanged(CNBalance);
            }
        }

        public const string CNConfirmMark = "ConfirmMark";
        private bool _ConfirmMark;
        /// <summary>
        /// ConfirmMark is a bool that starts false and is flagged true, while ConfirmId at position
        /// 19 is a string flagged false. Setting ConfirmMark does not fill ConfirmId.
        /// </summary>
        [EntityAttribute(CNConfirmMark, 18, true)]
        public bool ConfirmMark
        {
            get
            {
                return this._ConfirmMark;
            }
            set
            {
                if (!OnPropertyChanged(CNConfirmMark, this._ConfirmMark, value)) { return; }
                this._ConfirmMark = value;
                SetFieldChanged(CNConfirmMark);
            }
        }

        public const string CNConfirmId = "ConfirmId";
        private string _ConfirmId;
        [EntityAttribute(CNConfirmId, 19, false)]
        public string ConfirmId
        {
            get
            {
                return this._ConfirmId;
            }
            set
            {
                if (!OnPropertyChanged(CNConfirmId, this._ConfirmId, value)) { return; }
                this._ConfirmId = value;
                SetFieldChanged(CNConfirmId);
            }
        }

        public const string CNIsCancel = "IsCancel";
        private bool _IsCancel;
        /// <summary>
        /// IsCancel, CancelTime and CancelRemark are set separately. Assigning IsCancel = true
        /// leaves CancelTime null and CancelRemark unchanged, and setting IsCancel back to false
        /// does not reset either of them.
        /// </summary>
        [EntityAttribute(CNIsCancel, 20, true)]
        public bool IsCancel
        {
            get
            {
                return this._IsCancel;
            }
            set
            {
                if (!OnPropertyChanged(CNIsCancel, this._IsCancel, value)) { return; }
                this._IsCancel = value;
                SetFieldChanged(CNIsCancel);
            }
        }

        public const string CNCancelTime = "CancelTime";
        private DateTime? _CancelTime;
        /// <summary>
        /// CancelTime is DateTime?, so it is null on a new object and can be set back to null,
        /// unlike AddTime further down.
        /// </summary>
        [EntityAttribute(CNCancelTime, 21, false)]
        public DateTime? CancelTime
        {
            get
            {
                return this._CancelTime;
            }
            set
            {
                if (!OnPropertyChanged(CNCancelTime, this._CancelTime, value)) { return; }
                this._CancelTime = value;
                SetFieldChanged(CNCancelTime);
            }
        }

        public const string CNCancelRemark = "CancelRemark";
        private string _CancelRemark;
        [EntityAttribute(CNCancelRemark, 22, false)]
        public string CancelRemark
        {
            get
            {
                return this._CancelRemark;
            }
            set
            {
                if (!OnPropertyChanged(CNCancelRemark, this._CancelRemark, value)) { return; }
                this._CancelRemark = value;
                SetFieldChanged(CNCancelRemark);
            }
        }

        public const string CNRemark = "Remark";
        private string _Remark;
        [EntityAttribute(CNRemark, 23, false)]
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

        public const string CNClientId = "ClientId";
        private string _ClientId;
        /// <summary>
        /// ClientId and AddUserName, at positions 24 and 25, occur only in this class among the
        /// three entities, and both are flagged false.
        /// </summary>
        [EntityAttribute(CNClientId, 24, false)]
        public string ClientId
        {
            get
            {
                return this._ClientId;
            }
            set
            {
                if (!OnPropertyChanged(CNClientId, this._ClientId, value)) { return; }
                this._ClientId = value;
                SetFieldChanged(CNClientId);
            }
        }

        public const string CNAddUserName = "AddUserName";
        private string _AddUserName;
        [EntityAttribute(CNAddUserName, 25, false)]
        public string AddUserName
        {
            get
            {
                return this._AddUserName;
            }
            set
            {
                if (!OnPropertyChanged(CNAddUserName, this._AddUserName, value)) { return; }
                this._AddUserName = value;
                SetFieldChanged(CNAddUserName);
            }
        }

        public const string CNAddTime = "AddTime";
        private DateTime _AddTime;
        /// <summary>
        /// AddTime is the only DateTime here that is not nullable, so if it is never set it holds
        /// DateTime.MinValue. It is flagged true, while every audit column after it is false.
        /// </summary>
        [EntityAttribute(CNAddTime, 26, true)]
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
        [EntityAttribute(CNAddUserId, 27, false)]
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
        [EntityAttribute(CNAddHost, 28, false)]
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
        /// LastTime, LastHost and LastUserId close the row at positions 29 to 31 with the flag
        /// false. Each starts null on a new object.
        /// </summary>
        [EntityAttribute(CNLastTime, 29, false)]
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
        [EntityAttribute(CNLastHost, 30, false)]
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
        [EntityAttribute(CNLastUserId, 31, false)]
        public string LastUserId
        {
            get
            {
                return this._LastUserId;
            }
            set
            {
                // Keeps the same veto, assign, mark order as the other thirty-one setters. Because
                // each setter is judged alone, an object can record changes to some columns and
                // not others when OnPropertyChanged refuses only some of a series of assignments.
                if (!OnPropertyChanged(CNLastUserId, this._LastUserId, value)) { return; }
                this._LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion
    }
}

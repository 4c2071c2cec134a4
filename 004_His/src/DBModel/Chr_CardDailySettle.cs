/*
 * Holds one daily settlement record for recharge cards as a change-tracked entity of the EvtaVia
 * ORM. Every column has three parts: a private backing field, a public property and a CN string
 * constant holding the column's name. Each setter passes the column name, the old value and the
 * new value to OnPropertyChanged, which is inherited from EntityBase. Only when that call returns
 * true does the setter store the value and call SetFieldChanged, so the base class learns which
 * columns were written. The amounts come in three groups of opening balance, closing balance and
 * movement (cash, card transfer and deposit transfer), and the card and deposit groups carry
 * further charge, refund and settle figures. Nothing here computes or cross-checks any amount, so
 * callers fill every value.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
    /// <summary>
    /// 充值卡日结算信息
    /// </summary>
    public class Chr_CardDailySettle : EntityBase
    {
        #region Model

        /// <summary>
        /// Backing fields keep the C# defaults until a setter stores something. Strings start as
        /// null, decimals as zero, _IsCancel as false and the non-nullable times as
        /// DateTime.MinValue. A freshly built instance therefore reports zero amounts rather than
        /// missing ones, and a time that was never set looks like a real value.
        /// </summary>
        private string _Id;
        private string _HosId;
        private DateTime _StartTime;
        private DateTime _EndTime;
        private decimal _BalanceLast;
        private decimal _BalanceCurr;
        private decimal _Amount;
        private decimal _CardBalanceLast;
        private decimal _CardBalanceCurr;
        private decimal _CardAmount;
        private decimal _CardCharge;
        private decimal _CardRefund;
        private decimal _CardSettle;
        private decimal _CardSettleCancel;
        private decimal _DepBalanceLast;
        private decimal _DepBalanceCurr;
        private decimal _DepAmount;
        private decimal _DepCharge;
        private decimal _DepRefund;
        /// <summary>
        /// Boolean is the same type as the bool exposed by IsCancel; only the spelling differs.
        /// </summary>
        private Boolean _IsCancel;
        /// <summary>
        /// _CancelTime and _LastTime are the only nullable times in the class, so null can stand
        /// for "no value" here. The other times cannot hold null.
        /// </summary>
        private DateTime? _CancelTime;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        /// <summary>
        /// Id is the only column flagged IsPrimaryKey. The second attribute argument is the column
        /// position, which runs from 0 here to 26 on LastUserId with no gaps and follows
        /// declaration order. A column added in between would need the later positions shifted to
        /// keep that sequence. The third argument is false on CancelTime and on the five columns
        /// after AddTime, and true on every other column.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public String Id
        {
            get { return _Id; }
            set
            {
                // The old value is read from the field before assignment, so OnPropertyChanged
                // receives both sides. If it returns false, the field keeps its previous value and
                // the column is not marked, and the setter raises nothing of its own.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // The column is marked only after the field already holds the new value.
                    // Anything EntityBase reads back during SetFieldChanged therefore sees the
                    // updated state.
                    SetFieldChanged(CNId);
                }
            }
        }
        /// <summary>
        /// 医院ID
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public String HosId
        {
            get { return _HosId; }
            set
            {
                // Every setter in the class repeats this guarded pattern and passes its own CN
                // constant. The constant handed to OnPropertyChanged and SetFieldChanged must be
                // the one for this property, or the change would be reported under another
                // column's name.
                if (OnPropertyChanged(CNHosId, _HosId, value))
                {
                    _HosId = value;
                    SetFieldChanged(CNHosId);
                }
            }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        [EntityAttribute(CNStartTime, 2, true)]
        public DateTime StartTime
        {
            get { return _StartTime; }
            set
            {
                // StartTime and EndTime are set independently and accept any DateTime, so keeping
                // the start before the end is left to callers.
                if (OnPropertyChanged(CNStartTime, _StartTime, value))
                {
                    _StartTime = value;
                    SetFieldChanged(CNStartTime);
                }
            }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        [EntityAttribute(CNEndTime, 3, true)]
        public DateTime EndTime
        {
            get { return _EndTime; }
            set
            {
                if (OnPropertyChanged(CNEndTime, _EndTime, value))
                {
                    _EndTime = value;
                    SetFieldChanged(CNEndTime);
                }
            }
        }
        /// <summary>
        /// 期初现金余额
        /// </summary>
        [EntityAttribute(CNBalanceLast, 4, true)]
        public decimal BalanceLast
        {
            get { return _BalanceLast; }
            set
            {
                // Decimal amounts are stored exactly as given. The setter does no rounding and no
                // sign check, so zero and negative values pass through unchanged.
                if (OnPropertyChanged(CNBalanceLast, _BalanceLast, value))
                {
                    _BalanceLast = value;
                    SetFieldChanged(CNBalanceLast);
                }
            }
        }
        /// <summary>
        /// 期末现金余额
        /// </summary>
        [EntityAttribute(CNBalanceCurr, 5, true)]
        public decimal BalanceCurr
        {
            get { return _BalanceCurr; }
            set
            {
                // BalanceCurr is not derived from BalanceLast and Amount here; each of the three
                // cash columns is written on its own.
                if (OnPropertyChanged(CNBalanceCurr, _BalanceCurr, value))
                {
                    _BalanceCurr = value;
                    SetFieldChanged(CNBalanceCurr);
                }
            }
        }
        /// <summary>
        /// 发生现金金额
        /// </summary>
        [EntityAttribute(CNAmount, 6, true)]
        public decimal Amount
        {
            get { return _Amount; }
            set
            {
                if (OnPropertyChanged(CNAmount, _Amount, value))
                {
                    _Amount = value;
                    SetFieldChanged(CNAmount);
                }
            }
        }
        /// <summary>
        /// 期初充值卡转转账额
        /// </summary>
        [EntityAttribute(CNCardBalanceLast, 7, true)]
        public decimal CardBalanceLast
        {
            get { return _CardBalanceLast; }
            set
            {
                if (OnPropertyChanged(CNCardBalanceLast, _CardBalanceLast, value))
                {
                    _CardBalanceLast = value;
                    SetFieldChanged(CNCardBalanceLast);
                }
            }
        }
        /// <summary>
        /// 期末充值卡转账额
        /// </summary>
        [EntityAttribute(CNCardBalanceCurr, 8, true)]
        public decimal CardBalanceCurr
        {
            get { return _CardBalanceCurr; }
            set
            {
                // The card group follows the same shape as the cash group: CardBalanceLast,
                // CardBalanceCurr and CardAmount are three separate columns with no relation
                // enforced between them.
                if (OnPropertyChanged(CNCardBalanceCurr, _CardBalanceCurr, value))
                {
                    _CardBalanceCurr = value;
                    SetFieldChanged(CNCardBalanceCurr);
                }
            }
        }
        /// <summary>
        /// 充值卡转转账额
        /// </summary>
        [EntityAttribute(CNCardAmount, 9, true)]
        public decimal CardAmount
        {
            get { return _CardAmount; }
            set
            {
                if (OnPropertyChanged(CNCardAmount, _CardAmount, value))
                {
                    _CardAmount = value;
                    SetFieldChanged(CNCardAmount);
                }
            }
        }
        /// <summary>
        /// 发行额
        /// </summary>
        [EntityAttribute(CNCardCharge, 10, true)]
        public decimal CardCharge
        {
            get { return _CardCharge; }
            set
            {
                // CardCharge, CardRefund, CardSettle and CardSettleCancel are stored side by side,
                // and nothing in this class nets one against another or ties them to CardAmount.
                if (OnPropertyChanged(CNCardCharge, _CardCharge, value))
                {
                    _CardCharge = value;
                    SetFieldChanged(CNCardCharge);
                }
            }
        }
        /// <summary>
        /// 退款额
        /// </summary>
        [EntityAttribute(CNCardRefund, 11, true)]
        public decimal CardRefund
        {
            get { return _CardRefund; }
            set
            {
                if (OnPropertyChanged(CNCardRefund, _CardRefund, value))
                {
                    _CardRefund = value;
                    SetFieldChanged(CNCardRefund);
                }
            }
        }
        /// <summary>
        /// 正常结算额
        /// </summary>
        [EntityAttribute(CNCardSettle, 12, true)]
        public decimal CardSettle
        {
            get { return _CardSettle; }
            set
            {
                if (OnPropertyChanged(CNCardSettle, _CardSettle, value))
                {
                    _CardSettle = value;
                    SetFieldChanged(CNCardSettle);
                }
            }
        }
        /// <summary>
        /// 冲销结算额
        /// </summary>
        [EntityAttribute(CNCardSettleCancel, 13, true)]
        public decimal CardSettleCancel
        {
            get { return _CardSettleCancel; }
            set
            {
                // CardSettleCancel has its own column beside CardSettle, so a caller reading
                // totals must combine the two itself.
                if (OnPropertyChanged(CNCardSettleCancel, _CardSettleCancel, value))
                {
                    _CardSettleCancel = value;
                    SetFieldChanged(CNCardSettleCancel);
                }
            }
        }
        /// <summary>
        /// 期初存款转账余额
        /// </summary>
        [EntityAttribute(CNDepBalanceLast, 14, true)]
        public decimal DepBalanceLast
        {
            get { return _DepBalanceLast; }
            set
            {
                // The deposit group repeats the opening, closing and movement layout with
                // DepBalanceLast, DepBalanceCurr and DepAmount. It has only charge and refund
                // figures and no settle columns.
                if (OnPropertyChanged(CNDepBalanceLast, _DepBalanceLast, value))
                {
                    _DepBalanceLast = value;
                    SetFieldChanged(CNDepBalanceLast);
                }
            }
        }
        /// <summary>
        /// 期末存款转账余额
        /// </summary>
        [EntityAttribute(CNDepBalanceCurr, 15, true)]
        public decimal DepBalanceCurr
        {
            get { return _DepBalanceCurr; }
            set
            {
                if (OnPropertyChanged(CNDepBalanceCurr, _DepBalanceCurr, value))
                {
                    _DepBalanceCurr = value;
                    SetFieldChanged(CNDepBalanceCurr);
                }
            }
        }
        /// <summary>
        /// 存款发生额
        /// </summary>
        [EntityAttribute(CNDepAmount, 16, true)]
        public decimal DepAmount
        {
            get { return _DepAmount; }
            set
            {
                if (OnPropertyChanged(CNDepAmount, _DepAmount, value))
                {
                    _DepAmount = value;
                    SetFieldChanged(CNDepAmount);
                }
            }
        }
        /// <summary>
        /// 存入额
        /// </summary>
        [EntityAttribute(CNDepCharge, 17, true)]
        public decimal DepCharge
        {
            get { return _DepCharge; }
            set
            {
                // DepCharge and DepRefund are written independently of DepAmount; any sum between
                // them is the caller's to keep.
                if (OnPropertyChanged(CNDepCharge, _DepCharge, value))
                {
                    _DepCharge = value;
                    SetFieldChanged(CNDepCharge);
                }
            }
        }
        /// <summary>
        /// 退款额
        /// </summary>
        [EntityAttribute(CNDepRefund, 18, true)]
        public decimal DepRefund
        {
            get { return _DepRefund; }
            set
            {
                if (OnPropertyChanged(CNDepRefund, _DepRefund, value))
                {
                    _DepRefund = value;
                    SetFieldChanged(CNDepRefund);
                }
            }
        }
        /// <summary>
        /// 冲销标志
        /// </summary>
        [EntityAttribute(CNIsCancel, 19, true)]
        public bool IsCancel
        {
            get { return _IsCancel; }
            set
            {
                // Setting IsCancel does not touch CancelTime, because the flag and the time are
                // separate columns with separate change tracking. A caller that cancels a record
                // sets CancelTime itself if a time is wanted.
                if (OnPropertyChanged(CNIsCancel, _IsCancel, value))
                {
                    _IsCancel = value;
                    SetFieldChanged(CNIsCancel);
                }
            }
        }
        /// <summary>
        /// 冲销时间
        /// </summary>
        [EntityAttribute(CNCancelTime, 20, false)]
        public DateTime? CancelTime
        {
            get { return _CancelTime; }
            set
            {
                // CancelTime is nullable, so assigning null is a real change that still goes
                // through OnPropertyChanged and can be marked like any other value.
                if (OnPropertyChanged(CNCancelTime, _CancelTime, value))
                {
                    _CancelTime = value;
                    SetFieldChanged(CNCancelTime);
                }
            }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        [EntityAttribute(CNAddTime, 21, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // AddTime is a non-nullable DateTime. An insert that never sets it keeps
                // DateTime.MinValue and sends no change mark for the column.
                if (OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    _AddTime = value;
                    SetFieldChanged(CNAddTime);
                }
            }
        }
        /// <summary>
        /// 添加人ID
        /// </summary>
        [EntityAttribute(CNAddUserId, 22, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                // AddUserId and AddHost are plain strings with no format or length check here.
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    _AddUserId = value;
                    SetFieldChanged(CNAddUserId);
                }
            }
        }
        /// <summary>
        /// 添加人终端
        /// </summary>
        [EntityAttribute(CNAddHost, 23, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    _AddHost = value;
                    SetFieldChanged(CNAddHost);
                }
            }
        }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        [EntityAttribute(CNLastTime, 24, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // LastTime, LastHost and LastUserId are not filled automatically by any setter in
                // this class. Updating another column leaves them as they were unless a caller
                // writes them too.
                if (OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    _LastTime = value;
                    SetFieldChanged(CNLastTime);
                }
            }
        }
        /// <summary>
        /// 最后修改人终端
        /// </summary>
        [EntityAttribute(CNLastHost, 25, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    _LastHost = value;
                    SetFieldChanged(CNLastHost);
                }
            }
        }
        /// <summary>
        /// 最后修改人ID
        /// </summary>
        [EntityAttribute(CNLastUserId, 26, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    _LastUserId = value;
                    SetFieldChanged(CNLastUserId);
                }
            }
        }
        #endregion Model

        #region Constant
        
        /// <summary>
        /// These must be const because C# attribute arguments have to be compile-time constants,
        /// and EntityAttribute takes them. Each string equals its property name, and the same
        /// constant feeds both the attribute and the setter calls, so renaming a property means
        /// keeping its constant in step.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNStartTime = "StartTime";
        public const string CNEndTime = "EndTime";
        public const string CNBalanceLast = "BalanceLast";
        public const string CNBalanceCurr = "BalanceCurr";
        public const string CNAmount = "Amount";
        public const string CNCardBalanceLast = "CardBalanceLast";
        public const string CNCardBalanceCurr = "CardBalanceCurr";
        public const string CNCardAmount = "CardAmount";
        public const string CNCardCharge = "CardCharge";
        public const string CNCardRefund = "CardRefund";
        public const string CNCardSettle = "CardSettle";
        public const string CNCardSettleCancel = "CardSettleCancel";
        public const string CNDepBalanceLast = "DepBalanceLast";
        public const string CNDepBalanceCurr = "DepBalanceCurr";
        public const string CNDepAmount = "DepAmount";
        public const string CNDepCharge = "DepCharge";
        public const string CNDepRefund = "DepRefund";
        /// <summary>
        /// CNIsCancel and CNCancelTime name two distinct columns even though both relate to
        /// cancellation; see the IsCancel setter.
        /// </summary>
        public const string CNIsCancel = "IsCancel";
        public const string CNCancelTime = "CancelTime";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// CNLastUserId is the last of 27 constants, one for each property in the Model region.
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        #endregion Constant
    }
}

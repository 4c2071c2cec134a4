/*
 * Holds one pay-method row of a recharge card daily settlement. It uses the same change-tracked
 * EntityBase pattern as Chr_CardDailySettle: a backing field, a guarded property and a CN name
 * constant for each column. MainId, which its summary calls the main table's ID, is the only
 * column that points at another record, and nothing in this class loads or checks that record.
 * Each row pairs a PayCode and PayName with a total Amount plus separate AmountCard and AmountDep
 * figures, and a caller fills every value without any sum being enforced here.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
    /// <summary>
    /// 充值卡日结算付款方式信息
    /// </summary>
    public class Chr_CardDailySettle_Pay : EntityBase
    {
        #region Model

        /// <summary>
        /// Fields keep the C# defaults until a setter runs. Strings start as null, the three
        /// decimals as zero, _IsCancel as false and _AddTime as DateTime.MinValue.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _MainId;
        private string _PayCode;
        private string _PayName;
        private decimal _Amount;
        private decimal _AmountCard;
        private decimal _AmountDep;
        /// <summary>
        /// Boolean and the bool of IsCancel are the same type.
        /// </summary>
        private Boolean _IsCancel;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// _LastTime is the only nullable time here. Unlike Chr_CardDailySettle, this class has no
        /// cancel-time column at all.
        /// </summary>
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        /// <summary>
        /// Id is the only primary key column. Column positions run from 0 here to 14 on LastUserId
        /// in declaration order with no gaps. The third attribute argument is false only on the
        /// five columns after AddTime.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public String Id
        {
            get { return _Id; }
            set
            {
                // The old value is passed before assignment. When OnPropertyChanged returns false,
                // the field keeps its previous value and SetFieldChanged is skipped, so the column
                // is not marked.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // SetFieldChanged runs only after the new value is stored, matching the order
                    // used by every setter in the class.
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
                if (OnPropertyChanged(CNHosId, _HosId, value))
                {
                    _HosId = value;
                    SetFieldChanged(CNHosId);
                }
            }
        }
        /// <summary>
        /// 主要表ID
        /// </summary>
        [EntityAttribute(CNMainId, 2, true)]
        public String MainId
        {
            get { return _MainId; }
            set
            {
                // MainId is an ordinary string column. Setting it does no lookup, so a value with
                // no matching record is stored just the same.
                if (OnPropertyChanged(CNMainId, _MainId, value))
                {
                    _MainId = value;
                    SetFieldChanged(CNMainId);
                }
            }
        }
        /// <summary>
        /// 付款方式编号
        /// </summary>
        [EntityAttribute(CNPayCode, 3, true)]
        public String PayCode
        {
            get { return _PayCode; }
            set
            {
                // PayCode and PayName are separate columns set independently, and no code here
                // keeps the name matching the code.
                if (OnPropertyChanged(CNPayCode, _PayCode, value))
                {
                    _PayCode = value;
                    SetFieldChanged(CNPayCode);
                }
            }
        }
        /// <summary>
        /// 付款方式名称
        /// </summary>
        [EntityAttribute(CNPayName, 4, true)]
        public String PayName
        {
            get { return _PayName; }
            set
            {
                if (OnPropertyChanged(CNPayName, _PayName, value))
                {
                    _PayName = value;
                    SetFieldChanged(CNPayName);
                }
            }
        }
        /// <summary>
        /// 发生金额
        /// </summary>
        [EntityAttribute(CNAmount, 5, true)]
        public decimal Amount
        {
            get { return _Amount; }
            set
            {
                // Amount, AmountCard and AmountDep are each written on their own. The setter does
                // no rounding, no sign check and no check that the two parts add up to Amount.
                if (OnPropertyChanged(CNAmount, _Amount, value))
                {
                    _Amount = value;
                    SetFieldChanged(CNAmount);
                }
            }
        }
        /// <summary>
        /// 余额转转账额
        /// </summary>
        [EntityAttribute(CNAmountCard, 6, true)]
        public decimal AmountCard
        {
            get { return _AmountCard; }
            set
            {
                if (OnPropertyChanged(CNAmountCard, _AmountCard, value))
                {
                    _AmountCard = value;
                    SetFieldChanged(CNAmountCard);
                }
            }
        }
        /// <summary>
        /// 存款转转账额
        /// </summary>
        [EntityAttribute(CNAmountDep, 7, true)]
        public decimal AmountDep
        {
            get { return _AmountDep; }
            set
            {
                if (OnPropertyChanged(CNAmountDep, _AmountDep, value))
                {
                    _AmountDep = value;
                    SetFieldChanged(CNAmountDep);
                }
            }
        }
        /// <summary>
        /// 冲销标志
        /// </summary>
        [EntityAttribute(CNIsCancel, 8, true)]
        public bool IsCancel
        {
            get { return _IsCancel; }
            set
            {
                // IsCancel is the only cancellation data on a pay row, and setting it changes no
                // other column.
                if (OnPropertyChanged(CNIsCancel, _IsCancel, value))
                {
                    _IsCancel = value;
                    SetFieldChanged(CNIsCancel);
                }
            }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        [EntityAttribute(CNAddTime, 9, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // An AddTime that is never set stays DateTime.MinValue and is never marked as
                // changed.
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
        [EntityAttribute(CNAddUserId, 10, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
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
        [EntityAttribute(CNAddHost, 11, false)]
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
        [EntityAttribute(CNLastTime, 12, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // LastTime, LastHost and LastUserId are not stamped automatically when another
                // column changes; callers write them.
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
        [EntityAttribute(CNLastHost, 13, false)]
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
        [EntityAttribute(CNLastUserId, 14, false)]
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
        /// These are const so EntityAttribute can take them as compile-time constant arguments.
        /// Each one equals its property name. Names shared with other entity classes, such as
        /// CNAmount, are still separate members of each class.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNMainId = "MainId";
        public const string CNPayCode = "PayCode";
        public const string CNPayName = "PayName";
        public const string CNAmount = "Amount";
        public const string CNAmountCard = "AmountCard";
        public const string CNAmountDep = "AmountDep";
        public const string CNIsCancel = "IsCancel";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";
        #endregion Constant
    }
}

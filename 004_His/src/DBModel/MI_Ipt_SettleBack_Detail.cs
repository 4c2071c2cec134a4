/*
 * Maps one database row of fifteen columns onto an entity built on EntityBase. Each column has a
 * name constant, a private backing field and a public property tagged with EntityAttribute, which
 * gives the column name and an ordinal from 0 to 14. Every setter first asks OnPropertyChanged,
 * passing the column name, the old value and the new one. Only when that call returns true does
 * the setter store the value and then call SetFieldChanged. The getters read the backing field
 * directly.
 */
using System;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
    public class MI_Ipt_SettleBack_Detail : EntityBase
    {


        #region Model

        /// <summary>
        /// This constant holds the same text as the column name in the attribute below. It is also
        /// the key passed to OnPropertyChanged and SetFieldChanged, so all three must stay in step
        /// if the column is renamed.
        /// </summary>
        public const string CNId = "Id";

        private string _Id;
        /// <summary>
        /// Id is the only column flagged IsPrimaryKey, and it has ordinal 0.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            set
            {
                // OnPropertyChanged runs before any state changes. If it returns false, _Id keeps
                // its old value and SetFieldChanged is never reached.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // This runs after the assignment, so _Id already holds the new value when the
                    // column is reported through SetFieldChanged.
                    SetFieldChanged(CNId);
                }
            }
            get { return _Id; }
        }
        public const string CNHosId = "HosId";

        private string _HosId;
        /// <summary>
        /// Columns from Id through fund_payamt, plus AddTime, pass true as the third attribute
        /// argument. The other seven columns leave it out.
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            set
            {
                if (OnPropertyChanged(CNHosId, _HosId, value))
                {
                    _HosId = value;
                    SetFieldChanged(CNHosId);
                }
            }
            get { return _HosId; }
        }
        public const string CNMainId = "MainId";

        private string _MainId;
        [EntityAttribute("MainId", 2, true)]
        public string MainId
        {
            set
            {
                if (OnPropertyChanged(CNMainId, _MainId, value))
                {
                    _MainId = value;
                    SetFieldChanged(CNMainId);
                }
            }
            get { return _MainId; }
        }
        public const string CNfund_pay_type = "fund_pay_type";

        private string _fund_pay_type;
        /// <summary>
        /// Here fund_pay_type passes true as its third argument. In MI_Ipt_Settle_Detail the same
        /// column leaves that argument out, and this is the only attribute difference between the
        /// two classes.
        /// </summary>
        [EntityAttribute("fund_pay_type", 3, true)]
        public string fund_pay_type
        {
            set
            {
                if (OnPropertyChanged(CNfund_pay_type, _fund_pay_type, value))
                {
                    _fund_pay_type = value;
                    SetFieldChanged(CNfund_pay_type);
                }
            }
            get { return _fund_pay_type; }
        }
        public const string CNinscp_scp_amt = "inscp_scp_amt";

        /// <summary>
        /// A decimal field starts at 0 in a new instance, so an amount that was never set reads as
        /// zero, not as absent.
        /// </summary>
        private decimal _inscp_scp_amt;
        [EntityAttribute("inscp_scp_amt", 4, true)]
        public decimal inscp_scp_amt
        {
            set
            {
                // The amount setters pass decimals to OnPropertyChanged. Its return value alone
                // decides whether the new amount is kept and recorded.
                if (OnPropertyChanged(CNinscp_scp_amt, _inscp_scp_amt, value))
                {
                    _inscp_scp_amt = value;
                    SetFieldChanged(CNinscp_scp_amt);
                }
            }
            get { return _inscp_scp_amt; }
        }
        public const string CNcrt_payb_lmt_amt = "crt_payb_lmt_amt";

        private decimal _crt_payb_lmt_amt;
        [EntityAttribute("crt_payb_lmt_amt", 5, true)]
        public decimal crt_payb_lmt_amt
        {
            set
            {
                if (OnPropertyChanged(CNcrt_payb_lmt_amt, _crt_payb_lmt_amt, value))
                {
                    _crt_payb_lmt_amt = value;
                    SetFieldChanged(CNcrt_payb_lmt_amt);
                }
            }
            get { return _crt_payb_lmt_amt; }
        }
        public const string CNfund_payamt = "fund_payamt";

        private decimal _fund_payamt;
        [EntityAttribute("fund_payamt", 6, true)]
        public decimal fund_payamt
        {
            set
            {
                if (OnPropertyChanged(CNfund_payamt, _fund_payamt, value))
                {
                    _fund_payamt = value;
                    SetFieldChanged(CNfund_payamt);
                }
            }
            get { return _fund_payamt; }
        }
        public const string CNfund_pay_type_name = "fund_pay_type_name";

        private string _fund_pay_type_name;
        /// <summary>
        /// fund_pay_type_name passes no third argument, unlike fund_pay_type and the three amounts
        /// before it.
        /// </summary>
        [EntityAttribute("fund_pay_type_name", 7)]
        public string fund_pay_type_name
        {
            set
            {
                if (OnPropertyChanged(CNfund_pay_type_name, _fund_pay_type_name, value))
                {
                    _fund_pay_type_name = value;
                    SetFieldChanged(CNfund_pay_type_name);
                }
            }
            get { return _fund_pay_type_name; }
        }
        public const string CNsetl_proc_info = "setl_proc_info";

        private string _setl_proc_info;
        [EntityAttribute("setl_proc_info", 8)]
        public string setl_proc_info
        {
            set
            {
                if (OnPropertyChanged(CNsetl_proc_info, _setl_proc_info, value))
                {
                    _setl_proc_info = value;
                    SetFieldChanged(CNsetl_proc_info);
                }
            }
            get { return _setl_proc_info; }
        }
        public const string CNAddTime = "AddTime";

        /// <summary>
        /// _AddTime is a non-nullable DateTime, so an instance whose AddTime was never assigned
        /// reads as DateTime.MinValue.
        /// </summary>
        private DateTime _AddTime;
        [EntityAttribute("AddTime", 9, true)]
        public DateTime AddTime
        {
            set
            {
                // AddTime is still gated by OnPropertyChanged like every other column. Assigning
                // it directly is the only way to change it.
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
        [EntityAttribute("AddUserId", 10)]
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
        [EntityAttribute("AddHost", 11)]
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

        /// <summary>
        /// _LastTime is nullable, so it reads as null until assigned, unlike AddTime.
        /// </summary>
        private Nullable<DateTime> _LastTime;
        [EntityAttribute("LastTime", 12)]
        public Nullable<DateTime> LastTime
        {
            set
            {
                // Null is an accepted value here. It goes through the same OnPropertyChanged check
                // as any date, so it can also clear a stored time.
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
        [EntityAttribute("LastHost", 13)]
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
        [EntityAttribute("LastUserId", 14)]
        public string LastUserId
        {
            set
            {
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    _LastUserId = value;
                    // LastUserId is the last column, with ordinal 14, and it is recorded through
                    // the same assign-then-SetFieldChanged order.
                    SetFieldChanged(CNLastUserId);
                }
            }
            get { return _LastUserId; }
        }
        #endregion
    }
}

/*
 * Maps a fifteen-column row onto an EntityBase subclass. Its column names, types and ordinals (0
 * to 14) match MI_Ipt_SettleBack_Detail. Each property pairs a name constant with a backing field.
 * The setter stores a value only after OnPropertyChanged, given the column name, the old value and
 * the new one, returns true. SetFieldChanged then records the column under that same constant.
 */
using System;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
    public class MI_Ipt_Settle_Detail : EntityBase
    {


        #region Model

        /// <summary>
        /// The constant text matches the attribute's column name. It is the identifier both
        /// base-class calls receive, so changing one without the others splits them apart.
        /// </summary>
        public const string CNId = "Id";

        private string _Id;
        /// <summary>
        /// Id carries IsPrimaryKey and ordinal 0. No other property in the class sets IsPrimaryKey.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            set
            {
                // When OnPropertyChanged returns false, the setter leaves the field and the change
                // record exactly as they were.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // SetFieldChanged is called only after the field has been overwritten, and
                    // only in the branch where OnPropertyChanged accepted the change.
                    SetFieldChanged(CNId);
                }
            }
            get { return _Id; }
        }
        public const string CNHosId = "HosId";

        private string _HosId;
        /// <summary>
        /// HosId and MainId pass true as the third attribute argument, as do the three amount
        /// columns and AddTime.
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
        /// fund_pay_type omits the third argument here, while MI_Ipt_SettleBack_Detail passes true
        /// for the same column. No other attribute in the two classes differs.
        /// </summary>
        [EntityAttribute("fund_pay_type", 3)]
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
        /// The decimal backing field defaults to 0, so a new instance reports zero for this amount
        /// until it is set.
        /// </summary>
        private decimal _inscp_scp_amt;
        [EntityAttribute("inscp_scp_amt", 4, true)]
        public decimal inscp_scp_amt
        {
            set
            {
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
        /// <summary>
        /// crt_payb_lmt_amt keeps ordinal 5 and passes true, in line with the neighbouring amounts.
        /// </summary>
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
                // A new fund_payamt is stored and recorded only if OnPropertyChanged returns true
                // for the old and new decimals.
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
        /// <summary>
        /// setl_proc_info is a plain string column with ordinal 8 and no third argument.
        /// </summary>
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
        /// A non-nullable DateTime defaults to DateTime.MinValue, so AddTime holds that value on
        /// any instance where it was never assigned.
        /// </summary>
        private DateTime _AddTime;
        [EntityAttribute("AddTime", 9, true)]
        public DateTime AddTime
        {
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
        /// LastTime uses Nullable&lt;DateTime&gt;, so its default is null. The three Add columns
        /// and the three Last columns otherwise mirror each other.
        /// </summary>
        private Nullable<DateTime> _LastTime;
        [EntityAttribute("LastTime", 12)]
        public Nullable<DateTime> LastTime
        {
            set
            {
                // The nullable old and new values are passed to OnPropertyChanged. Setting null
                // runs through the same check as setting a date.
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
                    // The final column, at ordinal 14, follows the same order: assign first, then
                    // call SetFieldChanged.
                    SetFieldChanged(CNLastUserId);
                }
            }
            get { return _LastUserId; }
        }
        #endregion
    }
}

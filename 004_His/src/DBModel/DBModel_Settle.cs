/*
 * Three ORM entity classes, each deriving from EntityBase, hold row data as plain typed properties
 * with change tracking and no logic of their own. Every property follows one pattern: the getter
 * returns a private backing field, and the setter passes the column name, the current field value
 * and the new value to the inherited OnPropertyChanged. Only when that returns true does the
 * setter store the value and hand the same name to SetFieldChanged. Each property carries an
 * Entity attribute with its column name, a number and a flag, and public CN constants repeat every
 * column name as a string so callers need not spell the literals themselves.
 */
namespace His.DBModel
{
    using System;
    using EvtaVia.ORM.Entitys;

    /// <summary>
    /// Entity with 43 mapped properties, each read and written through its own backing field. Id is
    /// its only property marked IsPrimaryKey. No property computes its value from another, so any
    /// relation between the amounts (a total against its parts, for example) is kept only by the
    /// code that sets them.
    /// </summary>
    public class MI_SettleBack : EntityBase
    {
        /// <summary>
        /// Each constant's value equals the literal used in the matching Entity attribute,
        /// OnPropertyChanged call and SetFieldChanged call. Renaming a column therefore means
        /// changing four places together; if one is missed, the constant or the tracked name no
        /// longer matches the attribute.
        /// </summary>
        public const string CNAddHost = "AddHost";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNacct_mulaid_pay = "acct_mulaid_pay";
        public const string CNacct_pay = "acct_pay";
        public const string CNact_pay_dedc = "act_pay_dedc";
        public const string CNbalc = "balc";
        public const string CNCancelTime = "CancelTime";
        public const string CNChargerNo = "ChargerNo";
        public const string CNclr_optins = "clr_optins";
        public const string CNcvlserv_pay = "cvlserv_pay";
        public const string CNFeeMainId = "FeeMainId";
        public const string CNfulamt_ownpay_amt = "fulamt_ownpay_amt";
        public const string CNhifdm_pay = "hifdm_pay";
        public const string CNhifes_pay = "hifes_pay";
        public const string CNhifmi_pay = "hifmi_pay";
        public const string CNhifob_pay = "hifob_pay";
        public const string CNhifp_pay = "hifp_pay";
        public const string CNHosId = "HosId";
        public const string CNhosp_part_amt = "hosp_part_amt";
        public const string CNId = "Id";
        public const string CNinscp_scp_amt = "inscp_scp_amt";
        public const string CNinsuplc_admdvs = "insuplc_admdvs";
        public const string CNIsCancel = "IsCancel";
        public const string CNIsHisOK = "IsHisOK";
        public const string CNLastHost = "LastHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastUserId = "LastUserId";
        public const string CNmaf_pay = "maf_pay";
        public const string CNmdtrt_id = "mdtrt_id";
        public const string CNmedfee_sumamt = "medfee_sumamt";
        public const string CNmedins_setl_id = "medins_setl_id";
        public const string CNoth_pay = "oth_pay";
        public const string CNoverlmt_selfpay = "overlmt_selfpay";
        public const string CNpool_prop_selfpay = "pool_prop_selfpay";
        public const string CNpreselfpay_amt = "preselfpay_amt";
        public const string CNpsn_cash_pay = "psn_cash_pay";
        public const string CNpsn_part_amt = "psn_part_amt";
        public const string CNRegId = "RegId";
        public const string CNsetl_id = "setl_id";
        public const string CNsetl_time = "setl_time";
        public const string CNSrcSettleId = "SrcSettleId";
        /// <summary>
        /// fund_pay_sumamt is listed after the others here, but its attribute number (0x1c, that is
        /// 28) places it among the amount columns; the constant order carries no meaning.
        /// </summary>
        public const string CNfund_pay_sumamt = "fund_pay_sumamt";

        /// <summary>
        /// Attribute numbers in this class mix hex and decimal literals (0x27 is 39, and acct_pay
        /// uses a plain 30 beside balc's 0x1f, which is 31). Across the 43 properties they run 0
        /// through 42 with no gap or repeat, so a new column added without renumbering would take
        /// 43.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("AddHost", 0x27, false)]
        public string AddHost
        {
            get
            {
                return this._AddHost;
            }
            set
            {
                // If OnPropertyChanged returns false, the assignment and the tracking call are
                // both skipped: the field keeps its old value and the name is not passed to
                // SetFieldChanged. The getter keeps returning the old value, with no exception to
                // signal the refusal.
                if (this.OnPropertyChanged("AddHost", this._AddHost, value))
                {
                    this._AddHost = value;
                    // SetFieldChanged accepts a string array, so one call could mark several
                    // names, but every setter in this document passes exactly one, its own column
                    // name.
                    this.SetFieldChanged(new string[] { "AddHost" });
                }
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime, so until something sets it the getter returns
        /// DateTime.MinValue rather than null. Its flag is true, as it is for every non-nullable
        /// value-type property across these classes, while the nullable ones carry false.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("AddTime", 0x25, true)]
        public System.DateTime AddTime
        {
            get
            {
                return this._AddTime;
            }
            set
            {
                if (this.OnPropertyChanged("AddTime", this._AddTime, value))
                {
                    this._AddTime = value;
                    this.SetFieldChanged(new string[] { "AddTime" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("AddUserId", 0x26, false)]
        public string AddUserId
        {
            get
            {
                return this._AddUserId;
            }
            set
            {
                if (this.OnPropertyChanged("AddUserId", this._AddUserId, value))
                {
                    this._AddUserId = value;
                    this.SetFieldChanged(new string[] { "AddUserId" });
                }
            }
        }

        /// <summary>
        /// Amount properties are plain decimals, so an amount never set reads as 0 and cannot be
        /// told apart from a real zero by reading the property.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("acct_mulaid_pay", 0x20, true)]
        public decimal acct_mulaid_pay
        {
            get
            {
                return this._acct_mulaid_pay;
            }
            set
            {
                if (this.OnPropertyChanged("acct_mulaid_pay", this._acct_mulaid_pay, value))
                {
                    this._acct_mulaid_pay = value;
                    this.SetFieldChanged(new string[] { "acct_mulaid_pay" });
                }
            }
        }

        /// <summary>
        /// Worked case: on a fresh entity, setting acct_pay to 12.50 calls
        /// OnPropertyChanged("acct_pay", 0, 12.50). If that returns true, _acct_pay becomes 12.50
        /// and "acct_pay" is passed to SetFieldChanged. If it returns false, acct_pay still reads
        /// 0.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("acct_pay", 30, true)]
        public decimal acct_pay
        {
            get
            {
                return this._acct_pay;
            }
            set
            {
                if (this.OnPropertyChanged("acct_pay", this._acct_pay, value))
                {
                    this._acct_pay = value;
                    this.SetFieldChanged(new string[] { "acct_pay" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("act_pay_dedc", 0x13, true)]
        public decimal act_pay_dedc
        {
            get
            {
                return this._act_pay_dedc;
            }
            set
            {
                if (this.OnPropertyChanged("act_pay_dedc", this._act_pay_dedc, value))
                {
                    this._act_pay_dedc = value;
                    this.SetFieldChanged(new string[] { "act_pay_dedc" });
                }
            }
        }

        /// <summary>
        /// balc has the number 0x1f (31), which falls between acct_pay (30) and acct_mulaid_pay
        /// (0x20, 32). The numbers follow a sequence of their own, not the order in which the
        /// properties are declared.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("balc", 0x1f, true)]
        public decimal balc
        {
            get
            {
                return this._balc;
            }
            set
            {
                if (this.OnPropertyChanged("balc", this._balc, value))
                {
                    this._balc = value;
                    this.SetFieldChanged(new string[] { "balc" });
                }
            }
        }

        /// <summary>
        /// CancelTime is nullable, so null is its unset state. Nothing in this class ties it to
        /// IsCancel: setting one does not touch the other, and the caller must keep the pair
        /// consistent.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("CancelTime", 7, false)]
        public System.Nullable<System.DateTime> CancelTime
        {
            get
            {
                return this._CancelTime;
            }
            set
            {
                if (this.OnPropertyChanged("CancelTime", this._CancelTime, value))
                {
                    this._CancelTime = value;
                    this.SetFieldChanged(new string[] { "CancelTime" });
                }
            }
        }

        /// <summary>
        /// String properties carry either flag. ChargerNo has true here, while FeeMainId and
        /// SrcSettleId have false, so a string's flag cannot be inferred from its type.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("ChargerNo", 4, true)]
        public string ChargerNo
        {
            get
            {
                return this._ChargerNo;
            }
            set
            {
                if (this.OnPropertyChanged("ChargerNo", this._ChargerNo, value))
                {
                    this._ChargerNo = value;
                    this.SetFieldChanged(new string[] { "ChargerNo" });
                }
            }
        }

        /// <summary>
        /// clr_optins is a free string with no format or length check in the setter; whatever value
        /// passes OnPropertyChanged is stored as given.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("clr_optins", 12, false)]
        public string clr_optins
        {
            get
            {
                return this._clr_optins;
            }
            set
            {
                if (this.OnPropertyChanged("clr_optins", this._clr_optins, value))
                {
                    this._clr_optins = value;
                    this.SetFieldChanged(new string[] { "clr_optins" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("cvlserv_pay", 0x16, true)]
        public decimal cvlserv_pay
        {
            get
            {
                return this._cvlserv_pay;
            }
            set
            {
                if (this.OnPropertyChanged("cvlserv_pay", this._cvlserv_pay, value))
                {
                    this._cvlserv_pay = value;
                    this.SetFieldChanged(new string[] { "cvlserv_pay" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("FeeMainId", 5, false)]
        public string FeeMainId
        {
            get
            {
                return this._FeeMainId;
            }
            set
            {
                if (this.OnPropertyChanged("FeeMainId", this._FeeMainId, value))
                {
                    this._FeeMainId = value;
                    this.SetFieldChanged(new string[] { "FeeMainId" });
                }
            }
        }

        /// <summary>
        /// fulamt_ownpay_amt is number 15, right after medfee_sumamt (14); the amount block runs 14
        /// through 36 among the numbers, apart from medins_setl_id, a string at 0x22 (34).
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("fulamt_ownpay_amt", 15, true)]
        public decimal fulamt_ownpay_amt
        {
            get
            {
                return this._fulamt_ownpay_amt;
            }
            set
            {
                if (this.OnPropertyChanged("fulamt_ownpay_amt", this._fulamt_ownpay_amt, value))
                {
                    this._fulamt_ownpay_amt = value;
                    this.SetFieldChanged(new string[] { "fulamt_ownpay_amt" });
                }
            }
        }
        /// <summary>
        /// fund_pay_sumamt is stored independently. It is not derived from the hif*, maf_pay or
        /// oth_pay properties, so changing one of those leaves this value as it was.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("fund_pay_sumamt", 0x1c, true)]
        public decimal fund_pay_sumamt
        {
            get
            {
                return this._fund_pay_sumamt;
            }
            set
            {
                if (this.OnPropertyChanged("fund_pay_sumamt", this._fund_pay_sumamt, value))
                {
                    this._fund_pay_sumamt = value;
                    this.SetFieldChanged(new string[] { "fund_pay_sumamt" });
                }
            }
        }

        /// <summary>
        /// hifdm_pay has number 0x24 (36), the highest of the amounts, and comes just before the
        /// audit columns AddTime (37), AddUserId (38) and AddHost (39).
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("hifdm_pay", 0x24, true)]
        public decimal hifdm_pay
        {
            get
            {
                return this._hifdm_pay;
            }
            set
            {
                if (this.OnPropertyChanged("hifdm_pay", this._hifdm_pay, value))
                {
                    this._hifdm_pay = value;
                    this.SetFieldChanged(new string[] { "hifdm_pay" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("hifes_pay", 0x17, true)]
        public decimal hifes_pay
        {
            get
            {
                return this._hifes_pay;
            }
            set
            {
                if (this.OnPropertyChanged("hifes_pay", this._hifes_pay, value))
                {
                    this._hifes_pay = value;
                    this.SetFieldChanged(new string[] { "hifes_pay" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("hifmi_pay", 0x18, true)]
        public decimal hifmi_pay
        {
            get
            {
                return this._hifmi_pay;
            }
            set
            {
                if (this.OnPropertyChanged("hifmi_pay", this._hifmi_pay, value))
                {
                    this._hifmi_pay = value;
                    this.SetFieldChanged(new string[] { "hifmi_pay" });
                }
            }
        }
        [EvtaVia.ORM.Entitys.Entity("hifob_pay", 0x19, true)]
        public decimal hifob_pay
        {
            get
            {
                return this._hifob_pay;
            }
            set
            {
                if (this.OnPropertyChanged("hifob_pay", this._hifob_pay, value))
                {
                    this._hifob_pay = value;
                    this.SetFieldChanged(new string[] { "hifob_pay" });
                }
            }
        }
        /// <summary>
        /// hifp_pay is number 0x14 (20), placed between act_pay_dedc (0x13, 19) and
        /// pool_prop_selfpay (0x15, 21) in the numbering, although it is declared among the other
        /// hif* properties.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("hifp_pay", 0x14, true)]
        public decimal hifp_pay
        {
            get
            {
                return this._hifp_pay;
            }
            set
            {
                if (this.OnPropertyChanged("hifp_pay", this._hifp_pay, value))
                {
                    this._hifp_pay = value;
                    this.SetFieldChanged(new string[] { "hifp_pay" });
                }
            }
        }

        /// <summary>
        /// HosId is number 1, right after the primary key. The same name and number appear in
        /// MI_SettleBack_Detail, where it is also flagged true.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("HosId", 1, true)]
        public string HosId
        {
            get
            {
                return this._HosId;
            }
            set
            {
                if (this.OnPropertyChanged("HosId", this._HosId, value))
                {
                    this._HosId = value;
                    this.SetFieldChanged(new string[] { "HosId" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("hosp_part_amt", 0x21, true)]
        public decimal hosp_part_amt
        {
            get
            {
                return this._hosp_part_amt;
            }
            set
            {
                if (this.OnPropertyChanged("hosp_part_amt", this._hosp_part_amt, value))
                {
                    this._hosp_part_amt = value;
                    this.SetFieldChanged(new string[] { "hosp_part_amt" });
                }
            }
        }

        /// <summary>
        /// Id is the primary key, yet its setter is the same as any other: changing Id on an entity
        /// goes through OnPropertyChanged and is passed to SetFieldChanged like any other column,
        /// with no special guard.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this.OnPropertyChanged("Id", this._Id, value))
                {
                    this._Id = value;
                    this.SetFieldChanged(new string[] { "Id" });
                }
            }
        }

        /// <summary>
        /// Here inscp_scp_amt is a non-nullable decimal with flag true, while the property of the
        /// same name in MI_SettleBack_Detail is nullable with flag false. Values copied between the
        /// two need a rule for null.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("inscp_scp_amt", 0x12, true)]
        public decimal inscp_scp_amt
        {
            get
            {
                return this._inscp_scp_amt;
            }
            set
            {
                if (this.OnPropertyChanged("inscp_scp_amt", this._inscp_scp_amt, value))
                {
                    this._inscp_scp_amt = value;
                    this.SetFieldChanged(new string[] { "inscp_scp_amt" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("insuplc_admdvs", 9, false)]
        public string insuplc_admdvs
        {
            get
            {
                return this._insuplc_admdvs;
            }
            set
            {
                if (this.OnPropertyChanged("insuplc_admdvs", this._insuplc_admdvs, value))
                {
                    this._insuplc_admdvs = value;
                    this.SetFieldChanged(new string[] { "insuplc_admdvs" });
                }
            }
        }

        /// <summary>
        /// IsCancel defaults to false on a new instance, and its backing field is declared first in
        /// the field region although the property's number is 6.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("IsCancel", 6, true)]
        public bool IsCancel
        {
            get
            {
                return this._IsCancel;
            }
            set
            {
                if (this.OnPropertyChanged("IsCancel", this._IsCancel, value))
                {
                    this._IsCancel = value;
                    this.SetFieldChanged(new string[] { "IsCancel" });
                }
            }
        }

        /// <summary>
        /// IsHisOK is a plain bool with no link to any other property; it changes only through its
        /// own setter.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("IsHisOK", 8, true)]
        public bool IsHisOK
        {
            get
            {
                return this._IsHisOK;
            }
            set
            {
                if (this.OnPropertyChanged("IsHisOK", this._IsHisOK, value))
                {
                    this._IsHisOK = value;
                    this.SetFieldChanged(new string[] { "IsHisOK" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("LastHost", 0x29, false)]
        public string LastHost
        {
            get
            {
                return this._LastHost;
            }
            set
            {
                if (this.OnPropertyChanged("LastHost", this._LastHost, value))
                {
                    this._LastHost = value;
                    this.SetFieldChanged(new string[] { "LastHost" });
                }
            }
        }

        /// <summary>
        /// LastTime is nullable while AddTime is not, so a record that was added but never updated
        /// can read a null LastTime together with a real AddTime.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("LastTime", 40, false)]
        public System.Nullable<System.DateTime> LastTime
        {
            get
            {
                return this._LastTime;
            }
            set
            {
                if (this.OnPropertyChanged("LastTime", this._LastTime, value))
                {
                    this._LastTime = value;
                    this.SetFieldChanged(new string[] { "LastTime" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("LastUserId", 0x2a, false)]
        public string LastUserId
        {
            get
            {
                return this._LastUserId;
            }
            set
            {
                if (this.OnPropertyChanged("LastUserId", this._LastUserId, value))
                {
                    this._LastUserId = value;
                    this.SetFieldChanged(new string[] { "LastUserId" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("maf_pay", 0x1a, true)]
        public decimal maf_pay
        {
            get
            {
                return this._maf_pay;
            }
            set
            {
                if (this.OnPropertyChanged("maf_pay", this._maf_pay, value))
                {
                    this._maf_pay = value;
                    this.SetFieldChanged(new string[] { "maf_pay" });
                }
            }
        }

        /// <summary>
        /// mdtrt_id and setl_id (numbers 10 and 11) are both flagged true, whereas insuplc_admdvs
        /// (9) and clr_optins (12) on either side of them are flagged false.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("mdtrt_id", 10, true)]
        public string mdtrt_id
        {
            get
            {
                return this._mdtrt_id;
            }
            set
            {
                if (this.OnPropertyChanged("mdtrt_id", this._mdtrt_id, value))
                {
                    this._mdtrt_id = value;
                    this.SetFieldChanged(new string[] { "mdtrt_id" });
                }
            }
        }

        /// <summary>
        /// medfee_sumamt, like fund_pay_sumamt, is stored as given; no property here checks it
        /// against the part amounts that follow it.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("medfee_sumamt", 14, true)]
        public decimal medfee_sumamt
        {
            get
            {
                return this._medfee_sumamt;
            }
            set
            {
                if (this.OnPropertyChanged("medfee_sumamt", this._medfee_sumamt, value))
                {
                    this._medfee_sumamt = value;
                    this.SetFieldChanged(new string[] { "medfee_sumamt" });
                }
            }
        }

        /// <summary>
        /// medins_setl_id is a string placed among the decimal amounts by number (0x22, 34). It is
        /// not an amount, and its flag is true.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("medins_setl_id", 0x22, true)]
        public string medins_setl_id
        {
            get
            {
                return this._medins_setl_id;
            }
            set
            {
                if (this.OnPropertyChanged("medins_setl_id", this._medins_setl_id, value))
                {
                    this._medins_setl_id = value;
                    this.SetFieldChanged(new string[] { "medins_setl_id" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("oth_pay", 0x1b, true)]
        public decimal oth_pay
        {
            get
            {
                return this._oth_pay;
            }
            set
            {
                if (this.OnPropertyChanged("oth_pay", this._oth_pay, value))
                {
                    this._oth_pay = value;
                    this.SetFieldChanged(new string[] { "oth_pay" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("overlmt_selfpay", 0x10, true)]
        public decimal overlmt_selfpay
        {
            get
            {
                return this._overlmt_selfpay;
            }
            set
            {
                if (this.OnPropertyChanged("overlmt_selfpay", this._overlmt_selfpay, value))
                {
                    this._overlmt_selfpay = value;
                    this.SetFieldChanged(new string[] { "overlmt_selfpay" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("pool_prop_selfpay", 0x15, true)]
        public decimal pool_prop_selfpay
        {
            get
            {
                return this._pool_prop_selfpay;
            }
            set
            {
                if (this.OnPropertyChanged("pool_prop_selfpay", this._pool_prop_selfpay, value))
                {
                    this._pool_prop_selfpay = value;
                    this.SetFieldChanged(new string[] { "pool_prop_selfpay" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("preselfpay_amt", 0x11, true)]
        public decimal preselfpay_amt
        {
            get
            {
                return this._preselfpay_amt;
            }
            set
            {
                if (this.OnPropertyChanged("preselfpay_amt", this._preselfpay_amt, value))
                {
                    this._preselfpay_amt = value;
                    this.SetFieldChanged(new string[] { "preselfpay_amt" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("psn_cash_pay", 0x23, true)]
        public decimal psn_cash_pay
        {
            get
            {
                return this._psn_cash_pay;
            }
            set
            {
                if (this.OnPropertyChanged("psn_cash_pay", this._psn_cash_pay, value))
                {
                    this._psn_cash_pay = value;
                    this.SetFieldChanged(new string[] { "psn_cash_pay" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("psn_part_amt", 0x1d, true)]
        public decimal psn_part_amt
        {
            get
            {
                return this._psn_part_amt;
            }
            set
            {
                if (this.OnPropertyChanged("psn_part_amt", this._psn_part_amt, value))
                {
                    this._psn_part_amt = value;
                    this.SetFieldChanged(new string[] { "psn_part_amt" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("RegId", 2, true)]
        public string RegId
        {
            get
            {
                return this._RegId;
            }
            set
            {
                if (this.OnPropertyChanged("RegId", this._RegId, value))
                {
                    this._RegId = value;
                    this.SetFieldChanged(new string[] { "RegId" });
                }
            }
        }

        /// <summary>
        /// setl_id is independent of Id: the primary key is Id, and setl_id is an ordinary tracked
        /// column with no uniqueness check in this class.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("setl_id", 11, true)]
        public string setl_id
        {
            get
            {
                return this._setl_id;
            }
            set
            {
                if (this.OnPropertyChanged("setl_id", this._setl_id, value))
                {
                    this._setl_id = value;
                    this.SetFieldChanged(new string[] { "setl_id" });
                }
            }
        }

        /// <summary>
        /// setl_time is a non-nullable DateTime like AddTime, so an instance built without it reads
        /// DateTime.MinValue.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("setl_time", 13, true)]
        public System.DateTime setl_time
        {
            get
            {
                return this._setl_time;
            }
            set
            {
                if (this.OnPropertyChanged("setl_time", this._setl_time, value))
                {
                    this._setl_time = value;
                    this.SetFieldChanged(new string[] { "setl_time" });
                }
            }
        }

        /// <summary>
        /// SrcSettleId is number 3, flagged false, and is only a stored string; this class does not
        /// look up or validate what it refers to.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("SrcSettleId", 3, false)]
        public string SrcSettleId
        {
            get
            {
                return this._SrcSettleId;
            }
            set
            {
                if (this.OnPropertyChanged("SrcSettleId", this._SrcSettleId, value))
                {
                    this._SrcSettleId = value;
                    this.SetFieldChanged(new string[] { "SrcSettleId" });
                }
            }
        }

        #region ....Back

        /// <summary>
        /// Backing fields start at the language defaults: null for strings and nullables, false for
        /// bools, 0 for decimals and DateTime.MinValue for DateTime. The first set of each property
        /// compares against these defaults.
        /// </summary>
        private bool _IsCancel;
        private string _Id;
        private string _HosId;
        private string _RegId;
        private string _SrcSettleId;
        private string _ChargerNo;
        private string _FeeMainId;
        /// <summary>
        /// Nullable backing field; null here is passed as the old value when CancelTime is first
        /// set.
        /// </summary>
        private System.Nullable<System.DateTime> _CancelTime;
        private bool _IsHisOK;
        private string _insuplc_admdvs;
        private string _mdtrt_id;
        private string _setl_id;
        private string _clr_optins;
        /// <summary>
        /// Default DateTime.MinValue until assigned, which is what the setter's first
        /// OnPropertyChanged call sees as the old value.
        /// </summary>
        private System.DateTime _setl_time;
        private decimal _medfee_sumamt;
        private decimal _fulamt_ownpay_amt;
        private decimal _overlmt_selfpay;
        private decimal _preselfpay_amt;
        private decimal _inscp_scp_amt;
        private decimal _act_pay_dedc;
        private decimal _hifp_pay;
        private decimal _pool_prop_selfpay;
        private decimal _cvlserv_pay;
        private decimal _hifes_pay;
        private decimal _hifmi_pay;
        private decimal _hifob_pay;
        private decimal _maf_pay;
        private decimal _oth_pay;
        private decimal _fund_pay_sumamt;
        private decimal _psn_part_amt;
        private decimal _acct_pay;
        private decimal _balc;
        private decimal _acct_mulaid_pay;
        private decimal _hosp_part_amt;
        private string _medins_setl_id;
        private decimal _psn_cash_pay;
        private decimal _hifdm_pay;
        /// <summary>
        /// AddTime uses the short DateTime type name here while other fields spell System.DateTime;
        /// both are the same type.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private Nullable<DateTime> _LastTime;
        private string _LastHost;
        private string _LastUserId;

        #endregion
    }

    /// <summary>
    /// Entity with 12 tracked properties whose numbers run 0 through 11 in declaration order.
    /// Unlike MI_SettleBack, all three of its amounts are nullable decimals, so an amount never set
    /// reads as null rather than 0. Id is its only primary key.
    /// </summary>
    public class MI_SettleBack_Detail : EntityBase
    {
        /// <summary>
        /// Same defaults as in the other classes; the three nullable decimals start as null, not 0.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _MainId;
        private string _fund_pay_type;
        private System.Nullable<decimal> _inscp_scp_amt;
        private System.Nullable<decimal> _crt_payb_lmt_amt;
        private System.Nullable<decimal> _fund_payamt;
        private string _fund_pay_type_name;
        private string _setl_proc_info;
        private System.DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// The values match the literals used in each attribute and setter below, and they coincide
        /// with the MI_SettleBack constants of the same name where those exist, such as
        /// CNinscp_scp_amt and CNHosId.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNMainId = "MainId";
        public const string CNfund_pay_type = "fund_pay_type";
        public const string CNinscp_scp_amt = "inscp_scp_amt";
        public const string CNcrt_payb_lmt_amt = "crt_payb_lmt_amt";
        public const string CNfund_payamt = "fund_payamt";
        public const string CNfund_pay_type_name = "fund_pay_type_name";
        public const string CNsetl_proc_info = "setl_proc_info";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// Primary key, number 0. As in the other classes, the setter gives it no special treatment
        /// beyond the attribute flag.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this.OnPropertyChanged("Id", this._Id, value))
                {
                    this._Id = value;
                    this.SetFieldChanged(new string[] { "Id" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("HosId", 1, true)]
        public string HosId
        {
            get
            {
                return this._HosId;
            }
            set
            {
                if (this.OnPropertyChanged("HosId", this._HosId, value))
                {
                    this._HosId = value;
                    this.SetFieldChanged(new string[] { "HosId" });
                }
            }
        }

        /// <summary>
        /// MainId is a stored string flagged true; nothing in this class resolves or checks what it
        /// refers to.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("MainId", 2, true)]
        public string MainId
        {
            get
            {
                return this._MainId;
            }
            set
            {
                if (this.OnPropertyChanged("MainId", this._MainId, value))
                {
                    this._MainId = value;
                    this.SetFieldChanged(new string[] { "MainId" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("fund_pay_type", 3, true)]
        public string fund_pay_type
        {
            get
            {
                return this._fund_pay_type;
            }
            set
            {
                if (this.OnPropertyChanged("fund_pay_type", this._fund_pay_type, value))
                {
                    this._fund_pay_type = value;
                    this.SetFieldChanged(new string[] { "fund_pay_type" });
                }
            }
        }

        /// <summary>
        /// Nullable amount: assigning null goes through the same OnPropertyChanged check as a
        /// number, with the old value passed as it stands.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("inscp_scp_amt", 4, false)]
        public System.Nullable<decimal> inscp_scp_amt
        {
            get
            {
                return this._inscp_scp_amt;
            }
            set
            {
                if (this.OnPropertyChanged("inscp_scp_amt", this._inscp_scp_amt, value))
                {
                    this._inscp_scp_amt = value;
                    this.SetFieldChanged(new string[] { "inscp_scp_amt" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("crt_payb_lmt_amt", 5, false)]
        public System.Nullable<decimal> crt_payb_lmt_amt
        {
            get
            {
                return this._crt_payb_lmt_amt;
            }
            set
            {
                if (this.OnPropertyChanged("crt_payb_lmt_amt", this._crt_payb_lmt_amt, value))
                {
                    this._crt_payb_lmt_amt = value;
                    this.SetFieldChanged(new string[] { "crt_payb_lmt_amt" });
                }
            }
        }

        /// <summary>
        /// fund_payamt is number 6 and flagged false, like the other two nullable amounts in this
        /// class.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("fund_payamt", 6, false)]
        public System.Nullable<decimal> fund_payamt
        {
            get
            {
                return this._fund_payamt;
            }
            set
            {
                // Worked case: if fund_payamt holds 30.00 and is set to null,
                // OnPropertyChanged("fund_payamt", 30.00, null) decides; on true the field becomes
                // null and "fund_payamt" is passed to SetFieldChanged, and on false the property
                // still reads 30.00.
                if (this.OnPropertyChanged("fund_payamt", this._fund_payamt, value))
                {
                    this._fund_payamt = value;
                    this.SetFieldChanged(new string[] { "fund_payamt" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("fund_pay_type_name", 7, false)]
        public string fund_pay_type_name
        {
            get
            {
                return this._fund_pay_type_name;
            }
            set
            {
                if (this.OnPropertyChanged("fund_pay_type_name", this._fund_pay_type_name, value))
                {
                    this._fund_pay_type_name = value;
                    this.SetFieldChanged(new string[] { "fund_pay_type_name" });
                }
            }
        }

        /// <summary>
        /// setl_proc_info is a free string with no length or content check here.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("setl_proc_info", 8, false)]
        public string setl_proc_info
        {
            get
            {
                return this._setl_proc_info;
            }
            set
            {
                if (this.OnPropertyChanged("setl_proc_info", this._setl_proc_info, value))
                {
                    this._setl_proc_info = value;
                    this.SetFieldChanged(new string[] { "setl_proc_info" });
                }
            }
        }

        /// <summary>
        /// AddTime is flagged true and is non-nullable, so it reads DateTime.MinValue until set.
        /// This class has no LastTime, LastHost or LastUserId properties.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("AddTime", 9, true)]
        public System.DateTime AddTime
        {
            get
            {
                return this._AddTime;
            }
            set
            {
                if (this.OnPropertyChanged("AddTime", this._AddTime, value))
                {
                    this._AddTime = value;
                    this.SetFieldChanged(new string[] { "AddTime" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("AddUserId", 10, false)]
        public string AddUserId
        {
            get
            {
                return this._AddUserId;
            }
            set
            {
                if (this.OnPropertyChanged("AddUserId", this._AddUserId, value))
                {
                    this._AddUserId = value;
                    this.SetFieldChanged(new string[] { "AddUserId" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("AddHost", 11, false)]
        public string AddHost
        {
            get
            {
                return this._AddHost;
            }
            set
            {
                if (this.OnPropertyChanged("AddHost", this._AddHost, value))
                {
                    this._AddHost = value;
                    this.SetFieldChanged(new string[] { "AddHost" });
                }
            }
        }
    }

    /// <summary>
    /// Entity with 11 tracked properties numbered 0 through 10 in declaration order, using the same
    /// getter and setter pattern, with Id as its only primary key. It holds SetlYM, TagId,
    /// upld_btch_no and Remark alongside the add and last-change audit columns.
    /// </summary>
    public class MI_SettleCheck_3275 : EntityBase
    {
        /// <summary>
        /// Strings and LastTime start as null and AddTime as DateTime.MinValue; each setter's first
        /// call compares against these.
        /// </summary>
        private string _Id;
        private string _SetlYM;
        private string _TagId;
        private string _upld_btch_no;
        private string _Remark;
        private System.DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private System.Nullable<System.DateTime> _LastTime;
        private string _LastHost;
        private string _LastUserId;
        public const string CNId = "Id";
        public const string CNSetlYM = "SetlYM";
        public const string CNTagId = "TagId";
        public const string CNupld_btch_no = "upld_btch_no";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";
        [EvtaVia.ORM.Entitys.Entity("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this.OnPropertyChanged("Id", this._Id, value))
                {
                    this._Id = value;
                    this.SetFieldChanged(new string[] { "Id" });
                }
            }
        }

        /// <summary>
        /// SetlYM is a plain string flagged true; the setter applies no format or length check, so
        /// any value that passes OnPropertyChanged is stored.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("SetlYM", 1, true)]
        public string SetlYM
        {
            get
            {
                return this._SetlYM;
            }
            set
            {
                if (this.OnPropertyChanged("SetlYM", this._SetlYM, value))
                {
                    this._SetlYM = value;
                    this.SetFieldChanged(new string[] { "SetlYM" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("TagId", 2, false)]
        public string TagId
        {
            get
            {
                return this._TagId;
            }
            set
            {
                if (this.OnPropertyChanged("TagId", this._TagId, value))
                {
                    this._TagId = value;
                    this.SetFieldChanged(new string[] { "TagId" });
                }
            }
        }

        /// <summary>
        /// upld_btch_no is flagged true while TagId and Remark are flagged false; all three are
        /// strings stored as given.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("upld_btch_no", 3, true)]
        public string upld_btch_no
        {
            get
            {
                return this._upld_btch_no;
            }
            set
            {
                if (this.OnPropertyChanged("upld_btch_no", this._upld_btch_no, value))
                {
                    this._upld_btch_no = value;
                    this.SetFieldChanged(new string[] { "upld_btch_no" });
                }
            }
        }

        /// <summary>
        /// Remark is an optional string by its false flag, with no validation in the setter.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("Remark", 4, false)]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                if (this.OnPropertyChanged("Remark", this._Remark, value))
                {
                    this._Remark = value;
                    this.SetFieldChanged(new string[] { "Remark" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("AddTime", 5, true)]
        public System.DateTime AddTime
        {
            get
            {
                return this._AddTime;
            }
            set
            {
                if (this.OnPropertyChanged("AddTime", this._AddTime, value))
                {
                    this._AddTime = value;
                    this.SetFieldChanged(new string[] { "AddTime" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("AddUserId", 6, false)]
        public string AddUserId
        {
            get
            {
                return this._AddUserId;
            }
            set
            {
                if (this.OnPropertyChanged("AddUserId", this._AddUserId, value))
                {
                    this._AddUserId = value;
                    this.SetFieldChanged(new string[] { "AddUserId" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("AddHost", 7, false)]
        public string AddHost
        {
            get
            {
                return this._AddHost;
            }
            set
            {
                if (this.OnPropertyChanged("AddHost", this._AddHost, value))
                {
                    this._AddHost = value;
                    this.SetFieldChanged(new string[] { "AddHost" });
                }
            }
        }

        /// <summary>
        /// LastTime is nullable, so null stays its value until a caller sets it; AddTime, by
        /// contrast, is non-nullable.
        /// </summary>
        [EvtaVia.ORM.Entitys.Entity("LastTime", 8, false)]
        public System.Nullable<System.DateTime> LastTime
        {
            get
            {
                return this._LastTime;
            }
            set
            {
                if (this.OnPropertyChanged("LastTime", this._LastTime, value))
                {
                    this._LastTime = value;
                    this.SetFieldChanged(new string[] { "LastTime" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("LastHost", 9, false)]
        public string LastHost
        {
            get
            {
                return this._LastHost;
            }
            set
            {
                if (this.OnPropertyChanged("LastHost", this._LastHost, value))
                {
                    this._LastHost = value;
                    this.SetFieldChanged(new string[] { "LastHost" });
                }
            }
        }

        [EvtaVia.ORM.Entitys.Entity("LastUserId", 10, false)]
        public string LastUserId
        {
            get
            {
                return this._LastUserId;
            }
            set
            {
                // As in every setter here, a false return from OnPropertyChanged leaves
                // _LastUserId unchanged and "LastUserId" is not passed to SetFieldChanged.
                if (this.OnPropertyChanged("LastUserId", this._LastUserId, value))
                {
                    this._LastUserId = value;
                    this.SetFieldChanged(new string[] { "LastUserId" });
                }
            }
        }
    }
}

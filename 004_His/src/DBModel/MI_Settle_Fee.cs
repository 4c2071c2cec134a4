/*
 * Describes one row of thirty-one columns to the EvtaVia ORM. Each column has a name constant, a
 * private backing field and an EntityAttribute-tagged property; ordinals run from 0 to 30, with Id
 * as the primary key. Getters return the backing field. Each setter offers the column constant
 * with the old and new values to the inherited OnPropertyChanged and returns early when it answers
 * false; otherwise it stores the value and passes the constant to SetFieldChanged. Amounts, counts
 * and prices are plain stored values: no member derives one from another or checks the flag
 * strings.
 */
using System;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
    /// <summary>
    /// The shape matches MI_Settle_Detail, including a shared column name, inscp_scp_amt, which
    /// sits at ordinal 4 there and 15 here. The ordinals belong to each class separately.
    /// </summary>
    public class MI_Settle_Fee : EntityBase
    {
        #region CN
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNId = "Id";
     
        /// <summary>
        /// Each of the thirty-one constants repeats its property and attribute name exactly.
        /// Setters report changes through the constant, so a typo in one would report a name that
        /// differs from the attribute's column.
        /// </summary>
        public const string CNHosId = "HosId";
       /// <summary>
       /// 字段名
       /// </summary>
        public const string CNRegId = "RegId";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNChargeNo = "ChargeNo";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNFeeMainId = "FeeMainId";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNSettleId = "SettleId";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNfeedetl_sn = "feedetl_sn";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNdet_item_fee_sumamt = "det_item_fee_sumamt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNcnt = "cnt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNpric = "pric";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNpric_uplmt_amt = "pric_uplmt_amt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNselfpay_prop = "selfpay_prop";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNfulamt_ownpay_amt = "fulamt_ownpay_amt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNoverlmt_amt = "overlmt_amt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNpreselfpay_amt = "preselfpay_amt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNinscp_scp_amt = "inscp_scp_amt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNchrgitm_lv = "chrgitm_lv";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNmed_chrgitm_type = "med_chrgitm_type";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNbas_medn_flag = "bas_medn_flag";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNhi_nego_drug_flag = "hi_nego_drug_flag";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNchld_medc_flag = "chld_medc_flag";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNlist_sp_item_flag = "list_sp_item_flag";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNlmt_used_flag = "lmt_used_flag";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNdrt_reim_flag = "drt_reim_flag";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNmemo = "memo";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNLastTime = "LastTime";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNLastUserId = "LastUserId";

        #endregion CN

        #region Field

      

        /// <summary>
        /// Backing fields take type defaults on construction: strings are null, the four
        /// non-nullable decimals are 0m, the five decimal? amounts are null, _AddTime is
        /// DateTime.MinValue and _LastTime is null.
        /// </summary>
        private string _Id;
      
        private string _HosId;
        
        /// <summary>
        /// RegId, ChargeNo, FeeMainId and SettleId are plain strings. The class does not resolve or
        /// check them against other entities; it only stores them through the guarded setters.
        /// </summary>
        private string _RegId;
        
        private string _ChargeNo;
        
        private string _FeeMainId;
        
        private string _SettleId;
        
        private string _feedetl_sn;
        
        /// <summary>
        /// These four decimals are non-nullable, so an unset figure reads as 0m and cannot be null.
        /// Their EntityAttribute flag is true, as it is for Id, HosId, FeeMainId, feedetl_sn and
        /// AddTime.
        /// </summary>
        private decimal _det_item_fee_sumamt;
        
        /// <summary>
        /// cnt is a decimal rather than an integer, so fractional quantities such as 0.5 are stored
        /// without rounding.
        /// </summary>
        private decimal _cnt;
        
        private decimal _pric;
        
        private decimal _pric_uplmt_amt;
        
        /// <summary>
        /// selfpay_prop and the four amounts after it are decimal?, so null stays distinct from 0m.
        /// </summary>
        private decimal? _selfpay_prop;
        
        private decimal? _fulamt_ownpay_amt;
        
        private decimal? _overlmt_amt;
        
        private decimal? _preselfpay_amt;
        
        private decimal? _inscp_scp_amt;
        
        private string _chrgitm_lv;
        
        private string _med_chrgitm_type;
        
        /// <summary>
        /// The flag columns are strings, not bool, and any text passes through the setter
        /// unchanged, since the only gate is OnPropertyChanged.
        /// </summary>
        private string _bas_medn_flag;
        
        private string _hi_nego_drug_flag;
        
        private string _chld_medc_flag;
        
        private string _list_sp_item_flag;
        
        private string _lmt_used_flag;
        
        private string _drt_reim_flag;
        
        private string _memo;
        
        private DateTime _AddTime;
      
        private string _AddUserId;
       
        private string _AddHost;
        
        /// <summary>
        /// _LastTime is DateTime? while _AddTime is DateTime, so only the last-change time can be
        /// null. An entity that has never had LastTime set returns null from it.
        /// </summary>
        private DateTime? _LastTime;
        
        private string _LastHost;
        
        private string _LastUserId;
        #endregion Field

        #region Attribute


        /// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // OnPropertyChanged sees the old key before it is replaced. A false result returns
                // here, leaving _Id unchanged and CNId unreported.
                if (!OnPropertyChanged(CNId, _Id, value))
                {
                    return;
                }
                _Id = value;
                SetFieldChanged(CNId);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value))
                {
                    return;
                }
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("RegId", 2, false)]
        public string RegId
        {
            get { return _RegId; }
            set
            {
                // RegId's EntityAttribute flag is false while FeeMainId's is true, so these two
                // string id columns are declared differently.
                if (!OnPropertyChanged(CNRegId, _RegId, value))
                {
                    return;
                }
                _RegId = value;
                SetFieldChanged(CNRegId);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("ChargeNo", 3, false)]
        public string ChargeNo
        {
            get { return _ChargeNo; }
            set
            {
                if (!OnPropertyChanged(CNChargeNo, _ChargeNo, value))
                {
                    return;
                }
                _ChargeNo = value;
                SetFieldChanged(CNChargeNo);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("FeeMainId", 4, true)]
        public string FeeMainId
        {
            get { return _FeeMainId; }
            set
            {
                if (!OnPropertyChanged(CNFeeMainId, _FeeMainId, value))
                {
                    return;
                }
                _FeeMainId = value;
                SetFieldChanged(CNFeeMainId);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("SettleId", 5, false)]
        public string SettleId
        {
            get { return _SettleId; }
            set
            {
                // SettleId is stored as given; no check here ties it to an Id or MainId of any
                // MI_Settle_Detail row.
                if (!OnPropertyChanged(CNSettleId, _SettleId, value))
                {
                    return;
                }
                _SettleId = value;
                SetFieldChanged(CNSettleId);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("feedetl_sn", 6, true)]
        public string feedetl_sn
        {
            get { return _feedetl_sn; }
            set
            {
                // feedetl_sn is a string, so any numbering it carries is kept as text, not as a
                // number.
                if (!OnPropertyChanged(CNfeedetl_sn, _feedetl_sn, value))
                {
                    return;
                }
                // After the store, SetFieldChanged receives the constant CNfeedetl_sn rather than
                // a literal, which keeps the reported name tied to the CN region.
                _feedetl_sn = value;
                SetFieldChanged(CNfeedetl_sn);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("det_item_fee_sumamt", 7, true)]
        public decimal det_item_fee_sumamt
        {
            get { return _det_item_fee_sumamt; }
            set
            {
                // No code here sets det_item_fee_sumamt from cnt and pric. Example: setting cnt =
                // 2 and pric = 3.5m on a new entity leaves det_item_fee_sumamt at 0m; it changes
                // only through its own setter.
                if (!OnPropertyChanged(CNdet_item_fee_sumamt, _det_item_fee_sumamt, value))
                {
                    return;
                }
                _det_item_fee_sumamt = value;
                SetFieldChanged(CNdet_item_fee_sumamt);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("cnt", 8, true)]
        public decimal cnt
        {
            get { return _cnt; }
            set
            {
                if (!OnPropertyChanged(CNcnt, _cnt, value))
                {
                    return;
                }
                // The quantity is assigned before SetFieldChanged, so the reported column and the
                // stored quantity agree when the report is made.
                _cnt = value;
                SetFieldChanged(CNcnt);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("pric", 9, true)]
        public decimal pric
        {
            get { return _pric; }
            set
            {
                // Each setter guards only its own field. Changing pric does not touch
                // pric_uplmt_amt or det_item_fee_sumamt, and no price is compared with its upper
                // limit.
                if (!OnPropertyChanged(CNpric, _pric, value))
                {
                    return;
                }
                _pric = value;
                SetFieldChanged(CNpric);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("pric_uplmt_amt", 10, true)]
        public decimal pric_uplmt_amt
        {
            get { return _pric_uplmt_amt; }
            set
            {
                // pric_uplmt_amt is non-nullable like pric, so an item given no limit reads as 0m
                // rather than null.
                if (!OnPropertyChanged(CNpric_uplmt_amt, _pric_uplmt_amt, value))
                {
                    return;
                }
                _pric_uplmt_amt = value;
                SetFieldChanged(CNpric_uplmt_amt);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("selfpay_prop", 11, false)]
        public decimal? selfpay_prop
        {
            get { return _selfpay_prop; }
            set
            {
                if (!OnPropertyChanged(CNselfpay_prop, _selfpay_prop, value))
                {
                    return;
                }
                // Example: setting selfpay_prop = 0.1m stores 0.1m exactly, since decimal keeps
                // base-ten fractions. The class does not scale the value or check it against a
                // range.
                _selfpay_prop = value;
                SetFieldChanged(CNselfpay_prop);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("fulamt_ownpay_amt", 12, false)]
        public decimal? fulamt_ownpay_amt
        {
            get { return _fulamt_ownpay_amt; }
            set
            {
                // Example: assigning null to fulamt_ownpay_amt when it holds 8m calls
                // OnPropertyChanged("fulamt_ownpay_amt", 8m, null). On true the field becomes null
                // and the column is reported, so nullable columns are cleared through the same
                // path.
                if (!OnPropertyChanged(CNfulamt_ownpay_amt, _fulamt_ownpay_amt, value))
                {
                    return;
                }
                _fulamt_ownpay_amt = value;
                SetFieldChanged(CNfulamt_ownpay_amt);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("overlmt_amt", 13, false)]
        public decimal? overlmt_amt
        {
            get { return _overlmt_amt; }
            set
            {
                if (!OnPropertyChanged(CNoverlmt_amt, _overlmt_amt, value))
                {
                    return;
                }
                _overlmt_amt = value;
                SetFieldChanged(CNoverlmt_amt);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("preselfpay_amt", 14, false)]
        public decimal? preselfpay_amt
        {
            get { return _preselfpay_amt; }
            set
            {
                if (!OnPropertyChanged(CNpreselfpay_amt, _preselfpay_amt, value))
                {
                    return;
                }
                _preselfpay_amt = value;
                SetFieldChanged(CNpreselfpay_amt);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("inscp_scp_amt", 15, false)]
        public decimal? inscp_scp_amt
        {
            get { return _inscp_scp_amt; }
            set
            {
                // This has the same column name and constant text as
                // MI_Settle_Detail.inscp_scp_amt, but the two properties are separate fields on
                // separate entities, and setting one never changes the other.
                if (!OnPropertyChanged(CNinscp_scp_amt, _inscp_scp_amt, value))
                {
                    return;
                }
                _inscp_scp_amt = value;
                SetFieldChanged(CNinscp_scp_amt);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("chrgitm_lv", 16, false)]
        public string chrgitm_lv
        {
            get { return _chrgitm_lv; }
            set
            {
                if (!OnPropertyChanged(CNchrgitm_lv, _chrgitm_lv, value))
                {
                    return;
                }
                // chrgitm_lv and med_chrgitm_type are codes held as strings; the setter stores
                // whatever text OnPropertyChanged lets through.
                _chrgitm_lv = value;
                SetFieldChanged(CNchrgitm_lv);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("med_chrgitm_type", 17, false)]
        public string med_chrgitm_type
        {
            get { return _med_chrgitm_type; }
            set
            {
                if (!OnPropertyChanged(CNmed_chrgitm_type, _med_chrgitm_type, value))
                {
                    return;
                }
                _med_chrgitm_type = value;
                SetFieldChanged(CNmed_chrgitm_type);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("bas_medn_flag", 18, false)]
        public string bas_medn_flag
        {
            get { return _bas_medn_flag; }
            set
            {
                if (!OnPropertyChanged(CNbas_medn_flag, _bas_medn_flag, value))
                {
                    return;
                }
                _bas_medn_flag = value;
                SetFieldChanged(CNbas_medn_flag);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("hi_nego_drug_flag", 19, false)]
        public string hi_nego_drug_flag
        {
            get { return _hi_nego_drug_flag; }
            set
            {
                if (!OnPropertyChanged(CNhi_nego_drug_flag, _hi_nego_drug_flag, value))
                {
                    return;
                }
                _hi_nego_drug_flag = value;
                SetFieldChanged(CNhi_nego_drug_flag);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("chld_medc_flag", 20, false)]
        public string chld_medc_flag
        {
            get { return _chld_medc_flag; }
            set
            {
                if (!OnPropertyChanged(CNchld_medc_flag, _chld_medc_flag, value))
                {
                    return;
                }
                _chld_medc_flag = value;
                SetFieldChanged(CNchld_medc_flag);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("list_sp_item_flag", 21, false)]
        public string list_sp_item_flag
        {
            get { return _list_sp_item_flag; }
            set
            {
                if (!OnPropertyChanged(CNlist_sp_item_flag, _list_sp_item_flag, value))
                {
                    // A refused write returns before the store, so the earlier list_sp_item_flag
                    // text remains.
                    return;
                }
                _list_sp_item_flag = value;
                SetFieldChanged(CNlist_sp_item_flag);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("lmt_used_flag", 22, false)]
        public string lmt_used_flag
        {
            get { return _lmt_used_flag; }
            set
            {
                if (!OnPropertyChanged(CNlmt_used_flag, _lmt_used_flag, value))
                {
                    return;
                }
                _lmt_used_flag = value;
                SetFieldChanged(CNlmt_used_flag);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("drt_reim_flag", 23, false)]
        public string drt_reim_flag
        {
            get { return _drt_reim_flag; }
            set
            {
                if (!OnPropertyChanged(CNdrt_reim_flag, _drt_reim_flag, value))
                {
                    return;
                }
                _drt_reim_flag = value;
                SetFieldChanged(CNdrt_reim_flag);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("memo", 24, false)]
        public string memo
        {
            get { return _memo; }
            set
            {
                // memo is free text at ordinal 24 and, like the flags, carries no length or
                // content check in this class.
                if (!OnPropertyChanged(CNmemo, _memo, value))
                {
                    return;
                }
                _memo = value;
                SetFieldChanged(CNmemo);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("AddTime", 25, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // On a new entity the old value offered here is DateTime.MinValue, not null,
                // because _AddTime is non-nullable.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    return;
                }
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("AddUserId", 26, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                // AddUserId and AddHost are nullable strings with a false flag, so AddTime is the
                // only Add column that cannot be null.
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    return;
                }
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("AddHost", 27, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    return;
                }
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("LastTime", 28, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // LastTime can be set back to null through this setter; AddTime cannot, since only
                // LastTime is DateTime?.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    return;
                }
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("LastHost", 29, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                // The Last columns are three separate properties. Setting LastTime does not fill
                // LastHost or LastUserId, and each changes only through its own setter.
                if (!OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    return;
                }
                // The store happens only after the guard passes, so a refused LastHost write
                // leaves the previous host in place.
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("LastUserId", 30, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // LastUserId closes the ordinal run at 30. Every setter keeps the check, store,
                // report order, so SetFieldChanged is never reached when OnPropertyChanged
                // refuses.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    return;
                }
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
          #endregion Attribute

        
    }
}

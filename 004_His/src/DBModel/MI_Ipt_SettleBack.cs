/*
 * Holds one settlement row as an EntityBase subclass: private backing fields, string column-name
 * constants, and one public property per field. Each property carries an EntityAttribute with its
 * column constant and an ordinal. Every setter works the same way. It passes the column name, the
 * old value and the new value to the inherited OnPropertyChanged, and stops there if that returns
 * false. Otherwise it stores the value and reports the same column name to SetFieldChanged. No
 * member computes, converts or validates anything, so every amount, identifier and time holds
 * exactly what a caller last assigned.
 */
using System;
using EvtaVia.ORM.Entitys;
// ReSharper disable InconsistentNaming

namespace His.DBModel
{
    ///<summary>
    ///住院结算模型
    ///</summary>
    public class MI_Ipt_SettleBack : EntityBase
    {
		#region Fields
		/// <summary>
		/// Fields are declared in the same order as the ordinals 0 to 51 given to the properties'
		/// EntityAttribute, one field per property and one CN constant per column. Keeping field,
		/// constant and property together keeps that ordinal sequence unbroken.
		/// </summary>
		private string _Id;
		private string _HosId;
        private string _SrcSettleId;
        private string _MIRegisterId;
        private string _IptMainId;
		/// <summary>
		/// A bool field starts as false on a new instance, so IsCancel reads false until something
		/// sets it.
		/// </summary>
		private bool _IsCancel;
		/// <summary>
		/// Nullable, so a new instance holds null here, which tells "no cancel time recorded" apart
		/// from any real time; the non-nullable DateTime fields cannot express that.
		/// </summary>
		private DateTime? _CancelTime;
        /// <summary>
        /// Like _IsCancel, this starts as false and changes only through the HisOK setter.
        /// </summary>
        private bool _HisOK;
        /// <summary>
        /// Stored separately from _SrcSettleId; assigning one never touches the other.
        /// </summary>
        private string _His_SrcSettleId;
        private string _His_NewSettleId;
		private string _insuplc_admdvs;
		private string _mdtrt_id;
		private string _setl_id;
		private string _clr_optins;
		/// <summary>
		/// Non-nullable DateTime, so an instance whose settlement time was never assigned holds
		/// DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _setl_time;
		/// <summary>
		/// Non-nullable decimal amounts start at 0 on a new instance, so an amount never assigned
		/// reads the same as a genuine zero. The decimal? fields such as _act_pay_dedc start at
		/// null instead.
		/// </summary>
		private decimal _medfee_sumamt;
		private decimal _fulamt_ownpay_amt;
		private decimal _overlmt_selfpay;
		private decimal _preselfpay_amt;
		private decimal _inscp_scp_amt;
		/// <summary>
		/// Nullable decimal. Its attribute's third argument is false, as it is for every
		/// nullable-typed property in this class. Every non-nullable value-type property, decimal,
		/// bool or DateTime, passes true there.
		/// </summary>
		private decimal? _act_pay_dedc;
		private decimal _hifp_pay;
		private decimal _pool_prop_selfpay;
		private decimal _cvlserv_pay;
		private decimal _hifes_pay;
		private decimal _hifmi_pay;
		private decimal _hifob_pay;
		private decimal _maf_pay;
		private decimal _oth_pay;
		/// <summary>
		/// Stored as given; nothing in this class adds the fund-payment fields above into this
		/// total, so any agreement between them depends on whoever fills the entity.
		/// </summary>
		private decimal _fund_pay_sumamt;
		/// <summary>
		/// Nullable like _act_pay_dedc, so null here means the value was never supplied.
		/// </summary>
		private decimal? _psn_part_amt;
		private decimal _acct_pay;
		/// <summary>
		/// A plain stored amount; no member derives it from _medfee_sumamt or the fund fields.
		/// </summary>
		private decimal _psn_cash_pay;
		/// <summary>
		/// Nullable; null until assigned.
		/// </summary>
		private decimal? _hosp_part_amt;
		/// <summary>
		/// Non-nullable like the other amounts, so an unset value reads 0.
		/// </summary>
		private decimal _balc;
		private decimal _acct_mulaid_pay;
		private string _medins_setl_id;
		/// <summary>
		/// Nullable decimal; it stays null on rows where it is never assigned.
		/// </summary>
		private decimal? _hifdm_pay;
		private string _psn_insu_rlts_id;
		private string _insu_admdvs;
		/// <summary>
		/// _begndate and _enddate are independent nullable values; this class never compares them,
		/// so any ordering between them is left to callers.
		/// </summary>
		private DateTime? _begndate;
		private DateTime? _enddate;
		private string _mdtrt_cert_no;
		private string _setl_type;
		/// <summary>
		/// Nullable, so a row can leave this amount as null rather than 0.
		/// </summary>
		private decimal? _crt_dedc;
		private string _invono;
		/// <summary>
		/// The audit fields follow: _AddTime is non-nullable and holds DateTime.MinValue until set,
		/// while _LastTime is nullable so a row never modified can keep null.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		/// <summary>
		/// Null until a later assignment sets it; no member here updates it automatically when
		/// other properties change.
		/// </summary>
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		#endregion

		#region Constant
		///<summary>
		///列名常量:Id
		///</summary>
		public const string CNId = "Id";
		///<summary>
		///列名常量:HosId
		///</summary>
		public const string CNHosId = "HosId";
        ///<summary>
        ///列名常量:SrcSettleId
        ///</summary>
        public const string CNSrcSettleId = "SrcSettleId";
        ///<summary>
        ///列名常量:MIRegisterId
        ///</summary>
        public const string CNMIRegisterId = "MIRegisterId";
        ///<summary>
        ///列名常量:IptMainId
        ///</summary>
        public const string CNIptMainId = "IptMainId";
        ///<summary>
        ///列名常量:IsCancel
        ///</summary>
        public const string CNIsCancel = "IsCancel";
		///<summary>
		///列名常量:CancelTime
		///</summary>
		public const string CNCancelTime = "CancelTime";
        ///<summary>
        ///列名常量:HisOK
        ///</summary>
        public const string CNHisOK = "HisOK";
        ///<summary>
        ///列名常量:His_SrcSettleId
        ///</summary>
        public const string CNHis_SrcSettleId = "His_SrcSettleId";
        ///<summary>
        ///列名常量:His_NewSettleId
        ///</summary>
        public const string CNHis_NewSettleId = "His_NewSettleId";
		///<summary>
		///列名常量:insuplc_admdvs
		///</summary>
		public const string CNinsuplc_admdvs = "insuplc_admdvs";
		///<summary>
		///列名常量:mdtrt_id
		///</summary>
		public const string CNmdtrt_id = "mdtrt_id";
		///<summary>
		///列名常量:setl_id
		///</summary>
		public const string CNsetl_id = "setl_id";
		///<summary>
		///列名常量:clr_optins
		///</summary>
		public const string CNclr_optins = "clr_optins";
		///<summary>
		///列名常量:setl_time
		///</summary>
		public const string CNsetl_time = "setl_time";
		///<summary>
		///列名常量:medfee_sumamt
		///</summary>
		public const string CNmedfee_sumamt = "medfee_sumamt";
		///<summary>
		///列名常量:fulamt_ownpay_amt
		///</summary>
		public const string CNfulamt_ownpay_amt = "fulamt_ownpay_amt";
		///<summary>
		///列名常量:overlmt_selfpay
		///</summary>
		public const string CNoverlmt_selfpay = "overlmt_selfpay";
		///<summary>
		///列名常量:preselfpay_amt
		///</summary>
		public const string CNpreselfpay_amt = "preselfpay_amt";
		///<summary>
		///列名常量:inscp_scp_amt
		///</summary>
		public const string CNinscp_scp_amt = "inscp_scp_amt";
		///<summary>
		///列名常量:act_pay_dedc
		///</summary>
		public const string CNact_pay_dedc = "act_pay_dedc";
		///<summary>
		///列名常量:hifp_pay
		///</summary>
		public const string CNhifp_pay = "hifp_pay";
		///<summary>
		///列名常量:pool_prop_selfpay
		///</summary>
		public const string CNpool_prop_selfpay = "pool_prop_selfpay";
		///<summary>
		///列名常量:cvlserv_pay
		///</summary>
		public const string CNcvlserv_pay = "cvlserv_pay";
		///<summary>
		///列名常量:hifes_pay
		///</summary>
		public const string CNhifes_pay = "hifes_pay";
		///<summary>
		///列名常量:hifmi_pay
		///</summary>
		public const string CNhifmi_pay = "hifmi_pay";
		///<summary>
		///列名常量:hifob_pay
		///</summary>
		public const string CNhifob_pay = "hifob_pay";
		///<summary>
		///列名常量:maf_pay
		///</summary>
		public const string CNmaf_pay = "maf_pay";
		///<summary>
		///列名常量:oth_pay
		///</summary>
		public const string CNoth_pay = "oth_pay";
		///<summary>
		///列名常量:fund_pay_sumamt
		///</summary>
		public const string CNfund_pay_sumamt = "fund_pay_sumamt";
		///<summary>
		///列名常量:psn_part_amt
		///</summary>
		public const string CNpsn_part_amt = "psn_part_amt";
		///<summary>
		///列名常量:acct_pay
		///</summary>
		public const string CNacct_pay = "acct_pay";
		///<summary>
		///列名常量:psn_cash_pay
		///</summary>
		public const string CNpsn_cash_pay = "psn_cash_pay";
		///<summary>
		///列名常量:hosp_part_amt
		///</summary>
		public const string CNhosp_part_amt = "hosp_part_amt";
		///<summary>
		///列名常量:balc
		///</summary>
		public const string CNbalc = "balc";
		///<summary>
		///列名常量:acct_mulaid_pay
		///</summary>
		public const string CNacct_mulaid_pay = "acct_mulaid_pay";
		///<summary>
		///列名常量:medins_setl_id
		///</summary>
		public const string CNmedins_setl_id = "medins_setl_id";
		///<summary>
		///列名常量:hifdm_pay
		///</summary>
		public const string CNhifdm_pay = "hifdm_pay";
		///<summary>
		///列名常量:psn_insu_rlts_id
		///</summary>
		public const string CNpsn_insu_rlts_id = "psn_insu_rlts_id";
		///<summary>
		///列名常量:insu_admdvs
		///</summary>
		public const string CNinsu_admdvs = "insu_admdvs";
		///<summary>
		///列名常量:begndate
		///</summary>
		public const string CNbegndate = "begndate";
		///<summary>
		///列名常量:enddate
		///</summary>
		public const string CNenddate = "enddate";
		///<summary>
		///列名常量:mdtrt_cert_no
		///</summary>
		public const string CNmdtrt_cert_no = "mdtrt_cert_no";
		///<summary>
		///列名常量:setl_type
		///</summary>
		public const string CNsetl_type = "setl_type";
		///<summary>
		///列名常量:crt_dedc
		///</summary>
		public const string CNcrt_dedc = "crt_dedc";
		///<summary>
		///列名常量:invono
		///</summary>
		public const string CNinvono = "invono";
		///<summary>
		///列名常量:AddTime
		///</summary>
		public const string CNAddTime = "AddTime";
		///<summary>
		///列名常量:AddUserId
		///</summary>
		public const string CNAddUserId = "AddUserId";
		///<summary>
		///列名常量:AddHost
		///</summary>
		public const string CNAddHost = "AddHost";
		///<summary>
		///列名常量:LastTime
		///</summary>
		public const string CNLastTime = "LastTime";
		///<summary>
		///列名常量:LastHost
		///</summary>
		public const string CNLastHost = "LastHost";
		///<summary>
		///列名常量:LastUserId
		///</summary>
		public const string CNLastUserId = "LastUserId";
		#endregion

        #region Property
        ///<summary>
        ///医院专用
        ///</summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
		{
			// Id is the only property whose EntityAttribute sets IsPrimaryKey, and its ordinal 0
			// opens the sequence that ends at 51 with LastUserId.
			get{ return _Id; }
			set{
				// OnPropertyChanged receives the column constant, the current field value and the
				// incoming value. A false result returns before the assignment, leaving both the
				// field and the changed-field record untouched.
				if(!OnPropertyChanged(CNId, _Id, value)) return;
				
				_Id = value;
				// Runs after the assignment, so the field already holds the new value when
				// SetFieldChanged is called. It receives the same constant as OnPropertyChanged,
				// which keeps the checked column and the marked column identical.
				SetFieldChanged(CNId);
			}
		}
		///<summary>
		///医院专用
		///</summary>
		[EntityAttribute(CNHosId, 1, true)]
		public string HosId
		{
			get{ return _HosId; }
			set{
				// Same guard-then-store pattern as Id, keyed by CNHosId.
				if(!OnPropertyChanged(CNHosId, _HosId, value)) return;
				
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}
        ///<summary>
        ///医院专用
        ///</summary>
        [EntityAttribute(CNSrcSettleId, 2, true)]
        public string SrcSettleId
        {
            get { return _SrcSettleId; }
            set
            {
                // Only CNSrcSettleId is reported; His_SrcSettleId and His_NewSettleId keep their
                // own values and change marks.
                if (!OnPropertyChanged(CNSrcSettleId, _SrcSettleId, value)) return;

                _SrcSettleId = value;
                SetFieldChanged(CNSrcSettleId);
            }
        }
        ///<summary>
        ///医院专用
        ///</summary>
        [EntityAttribute(CNMIRegisterId, 3, false)]
        public string MIRegisterId
        {
            get { return _MIRegisterId; }
            set
            {
                // MIRegisterId and IptMainId are plain strings; no member here checks that they
                // refer to an existing record.
                if (!OnPropertyChanged(CNMIRegisterId, _MIRegisterId, value)) return;

                _MIRegisterId = value;
                SetFieldChanged(CNMIRegisterId);
            }
        }
        ///<summary>
        ///医院专用
        ///</summary>
        [EntityAttribute(CNIptMainId, 4, false)]
        public string IptMainId
        {
            get { return _IptMainId; }
            set
            {
                if (!OnPropertyChanged(CNIptMainId, _IptMainId, value)) return;

                _IptMainId = value;
                SetFieldChanged(CNIptMainId);
            }
        }
        ///<summary>
        ///医院专用
        ///</summary>
        [EntityAttribute(CNIsCancel, 5, true)]
        public bool IsCancel
        {
            get { return _IsCancel; }
            set
            {
                // The bool goes to OnPropertyChanged like every other type. Setting IsCancel does
                // not set CancelTime; the two are separate properties with separate change marks.
                if (!OnPropertyChanged(CNIsCancel, _IsCancel, value)) return;

                _IsCancel = value;
                SetFieldChanged(CNIsCancel);
            }
        }

		///<summary>
		///医院专用
		///</summary>
		[EntityAttribute(CNCancelTime, 6, false)]
		public DateTime? CancelTime
		{
			get{ return _CancelTime; }
			set{
				// Assigning null here passes null as the new value to OnPropertyChanged; if
				// accepted, the field returns to its unset state and CNCancelTime is still marked.
				if(!OnPropertyChanged(CNCancelTime, _CancelTime, value)) return;
				
				_CancelTime = value;
				SetFieldChanged(CNCancelTime);
			}
		}
        ///<summary>
        ///医院专用
        ///</summary>
        [EntityAttribute(CNHisOK, 7, true)]
        public bool HisOK
        {
            get { return _HisOK; }
            set
            {
                // Independent of IsCancel; each flag is set and marked on its own.
                if (!OnPropertyChanged(CNHisOK, _HisOK, value)) return;

                _HisOK = value;
                SetFieldChanged(CNHisOK);
            }
        }
        ///<summary>
        ///医院专用
        ///</summary>
        [EntityAttribute(CNHis_SrcSettleId, 8, true)]
        public string His_SrcSettleId
        {
            get { return _His_SrcSettleId; }
            set
            {
                if (!OnPropertyChanged(CNHis_SrcSettleId, _His_SrcSettleId, value)) return;

                _His_SrcSettleId = value;
                SetFieldChanged(CNHis_SrcSettleId);
            }
        }
        ///<summary>
        ///医院专用
        ///</summary>
        [EntityAttribute(CNHis_NewSettleId, 9, false)]
        public string His_NewSettleId
        {
            get { return _His_NewSettleId; }
            set
            {
                if (!OnPropertyChanged(CNHis_NewSettleId, _His_NewSettleId, value)) return;

                _His_NewSettleId = value;
                SetFieldChanged(CNHis_NewSettleId);
            }
        }

		///<summary>
		///参保地医疗保障经办机构编号
		///</summary>
		[EntityAttribute(CNinsuplc_admdvs, 10, false)]
		public string insuplc_admdvs
		{
			get{ return _insuplc_admdvs; }
			set{
				if(!OnPropertyChanged(CNinsuplc_admdvs, _insuplc_admdvs, value)) return;
				
				_insuplc_admdvs = value;
				SetFieldChanged(CNinsuplc_admdvs);
			}
		}
		///<summary>
		///就诊 ID
		///</summary>
		[EntityAttribute(CNmdtrt_id, 11, true)]
		public string mdtrt_id
		{
			get{ return _mdtrt_id; }
			set{
				if(!OnPropertyChanged(CNmdtrt_id, _mdtrt_id, value)) return;
				
				_mdtrt_id = value;
				SetFieldChanged(CNmdtrt_id);
			}
		}
		///<summary>
		///结算 ID
		///</summary>
		[EntityAttribute(CNsetl_id, 12, true)]
		public string setl_id
		{
			get{ return _setl_id; }
			set{
				// setl_id and medins_setl_id are separate strings; setting one never updates the
				// other.
				if(!OnPropertyChanged(CNsetl_id, _setl_id, value)) return;
				
				_setl_id = value;
				SetFieldChanged(CNsetl_id);
			}
		}
		///<summary>
		///清算经办机构
		///</summary>
		[EntityAttribute(CNclr_optins, 13, false)]
		public string clr_optins
		{
			get{ return _clr_optins; }
			set{
				if(!OnPropertyChanged(CNclr_optins, _clr_optins, value)) return;
				
				_clr_optins = value;
				SetFieldChanged(CNclr_optins);
			}
		}
		///<summary>
		///结算时间
		///</summary>
		[EntityAttribute(CNsetl_time, 14, true)]
		public DateTime setl_time
		{
			get{ return _setl_time; }
			set{
				// Assigning DateTime.MinValue stores it like any other time, since this type has
				// no null to fall back on.
				if(!OnPropertyChanged(CNsetl_time, _setl_time, value)) return;
				
				_setl_time = value;
				SetFieldChanged(CNsetl_time);
			}
		}
		///<summary>
		///医疗费总额
		///</summary>
		[EntityAttribute(CNmedfee_sumamt, 15, true)]
		public decimal medfee_sumamt
		{
			get{ return _medfee_sumamt; }
			set{
				// For example, setting 1200.50 on a fresh instance calls
				// OnPropertyChanged("medfee_sumamt", 0, 1200.50). If that returns true, the field
				// becomes 1200.50 and "medfee_sumamt" is marked as changed.
				if(!OnPropertyChanged(CNmedfee_sumamt, _medfee_sumamt, value)) return;
				
				_medfee_sumamt = value;
				SetFieldChanged(CNmedfee_sumamt);
			}
		}
		///<summary>
		///全自费金额
		///</summary>
		[EntityAttribute(CNfulamt_ownpay_amt, 16, true)]
		public decimal fulamt_ownpay_amt
		{
			get{ return _fulamt_ownpay_amt; }
			set{
				if(!OnPropertyChanged(CNfulamt_ownpay_amt, _fulamt_ownpay_amt, value)) return;
				
				_fulamt_ownpay_amt = value;
				SetFieldChanged(CNfulamt_ownpay_amt);
			}
		}
		///<summary>
		///超限价自费费用
		///</summary>
		[EntityAttribute(CNoverlmt_selfpay, 17, true)]
		public decimal overlmt_selfpay
		{
			get{ return _overlmt_selfpay; }
			set{
				if(!OnPropertyChanged(CNoverlmt_selfpay, _overlmt_selfpay, value)) return;
				
				_overlmt_selfpay = value;
				SetFieldChanged(CNoverlmt_selfpay);
			}
		}
		///<summary>
		///先行自付金额
		///</summary>
		[EntityAttribute(CNpreselfpay_amt, 18, true)]
		public decimal preselfpay_amt
		{
			get{ return _preselfpay_amt; }
			set{
				if(!OnPropertyChanged(CNpreselfpay_amt, _preselfpay_amt, value)) return;
				
				_preselfpay_amt = value;
				SetFieldChanged(CNpreselfpay_amt);
			}
		}
		///<summary>
		///符合政策范围金额
		///</summary>
		[EntityAttribute(CNinscp_scp_amt, 19, true)]
		public decimal inscp_scp_amt
		{
			get{ return _inscp_scp_amt; }
			set{
				if(!OnPropertyChanged(CNinscp_scp_amt, _inscp_scp_amt, value)) return;
				
				_inscp_scp_amt = value;
				SetFieldChanged(CNinscp_scp_amt);
			}
		}
		///<summary>
		///实际支付起付线
		///</summary>
		[EntityAttribute(CNact_pay_dedc, 20, false)]
		public decimal? act_pay_dedc
		{
			get{ return _act_pay_dedc; }
			set{
				// For example, setting 800 on a fresh instance passes null as the old value and
				// 800 as the new one, since this field is decimal? and starts at null.
				if(!OnPropertyChanged(CNact_pay_dedc, _act_pay_dedc, value)) return;
				
				_act_pay_dedc = value;
				SetFieldChanged(CNact_pay_dedc);
			}
		}
		///<summary>
		///基本医疗保险统筹基金支出
		///</summary>
		[EntityAttribute(CNhifp_pay, 21, true)]
		public decimal hifp_pay
		{
			get{ return _hifp_pay; }
			set{
				if(!OnPropertyChanged(CNhifp_pay, _hifp_pay, value)) return;
				
				_hifp_pay = value;
				SetFieldChanged(CNhifp_pay);
			}
		}
		///<summary>
		///基本医疗保险统筹基金政策范围内自付
		///</summary>
		[EntityAttribute(CNpool_prop_selfpay, 22, true)]
		public decimal pool_prop_selfpay
		{
			get{ return _pool_prop_selfpay; }
			set{
				if(!OnPropertyChanged(CNpool_prop_selfpay, _pool_prop_selfpay, value)) return;
				
				_pool_prop_selfpay = value;
				SetFieldChanged(CNpool_prop_selfpay);
			}
		}
		///<summary>
		///公务员医疗补助资金支出
		///</summary>
		[EntityAttribute(CNcvlserv_pay, 23, true)]
		public decimal cvlserv_pay
		{
			get{ return _cvlserv_pay; }
			set{
				if(!OnPropertyChanged(CNcvlserv_pay, _cvlserv_pay, value)) return;
				
				_cvlserv_pay = value;
				SetFieldChanged(CNcvlserv_pay);
			}
		}
		///<summary>
		///企业补充医疗保险基金支出
		///</summary>
		[EntityAttribute(CNhifes_pay, 24, true)]
		public decimal hifes_pay
		{
			get{ return _hifes_pay; }
			set{
				if(!OnPropertyChanged(CNhifes_pay, _hifes_pay, value)) return;
				
				_hifes_pay = value;
				SetFieldChanged(CNhifes_pay);
			}
		}
		///<summary>
		///居民大病保险资金支出
		///</summary>
		[EntityAttribute(CNhifmi_pay, 25, true)]
		public decimal hifmi_pay
		{
			get{ return _hifmi_pay; }
			set{
				if(!OnPropertyChanged(CNhifmi_pay, _hifmi_pay, value)) return;
				
				_hifmi_pay = value;
				SetFieldChanged(CNhifmi_pay);
			}
		}
		///<summary>
		///其他医疗保障资金支出
		///</summary>
		[EntityAttribute(CNhifob_pay, 26, true)]
		public decimal hifob_pay
		{
			get{ return _hifob_pay; }
			set{
				if(!OnPropertyChanged(CNhifob_pay, _hifob_pay, value)) return;
				
				_hifob_pay = value;
				SetFieldChanged(CNhifob_pay);
			}
		}
		///<summary>
		///医疗救助基金支出
		///</summary>
		[EntityAttribute(CNmaf_pay, 27, true)]
		public decimal maf_pay
		{
			get{ return _maf_pay; }
			set{
				if(!OnPropertyChanged(CNmaf_pay, _maf_pay, value)) return;
				
				_maf_pay = value;
				SetFieldChanged(CNmaf_pay);
			}
		}
		///<summary>
		///其他资金支出
		///</summary>
		[EntityAttribute(CNoth_pay, 28, true)]
		public decimal oth_pay
		{
			get{ return _oth_pay; }
			set{
				if(!OnPropertyChanged(CNoth_pay, _oth_pay, value)) return;
				
				_oth_pay = value;
				SetFieldChanged(CNoth_pay);
			}
		}
		///<summary>
		///基金支付总额
		///</summary>
		[EntityAttribute(CNfund_pay_sumamt, 29, true)]
		public decimal fund_pay_sumamt
		{
			get{ return _fund_pay_sumamt; }
			set{
				// Only CNfund_pay_sumamt is marked here; changing this total neither recomputes
				// nor marks any of the individual fund-payment columns.
				if(!OnPropertyChanged(CNfund_pay_sumamt, _fund_pay_sumamt, value)) return;
				
				_fund_pay_sumamt = value;
				SetFieldChanged(CNfund_pay_sumamt);
			}
		}
		///<summary>
		///个人负担总金额
		///</summary>
		[EntityAttribute(CNpsn_part_amt, 30, false)]
		public decimal? psn_part_amt
		{
			get{ return _psn_part_amt; }
			set{
				if(!OnPropertyChanged(CNpsn_part_amt, _psn_part_amt, value)) return;
				
				_psn_part_amt = value;
				SetFieldChanged(CNpsn_part_amt);
			}
		}
		///<summary>
		///个人账户支出
		///</summary>
		[EntityAttribute(CNacct_pay, 31, true)]
		public decimal acct_pay
		{
			get{ return _acct_pay; }
			set{
				if(!OnPropertyChanged(CNacct_pay, _acct_pay, value)) return;
				
				_acct_pay = value;
				SetFieldChanged(CNacct_pay);
			}
		}
		///<summary>
		///个人现金支出
		///</summary>
		[EntityAttribute(CNpsn_cash_pay, 32, true)]
		public decimal psn_cash_pay
		{
			get{ return _psn_cash_pay; }
			set{
				// Stored as given, with no link to acct_pay or fund_pay_sumamt in this class.
				if(!OnPropertyChanged(CNpsn_cash_pay, _psn_cash_pay, value)) return;
				
				_psn_cash_pay = value;
				SetFieldChanged(CNpsn_cash_pay);
			}
		}
		///<summary>
		///医院负担金额
		///</summary>
		[EntityAttribute(CNhosp_part_amt, 33, false)]
		public decimal? hosp_part_amt
		{
			get{ return _hosp_part_amt; }
			set{
				if(!OnPropertyChanged(CNhosp_part_amt, _hosp_part_amt, value)) return;
				
				_hosp_part_amt = value;
				SetFieldChanged(CNhosp_part_amt);
			}
		}
		///<summary>
		///账户余额
		///</summary>
		[EntityAttribute(CNbalc, 34, true)]
		public decimal balc
		{
			get{ return _balc; }
			set{
				// Negative or any other decimal value is accepted; the setter does no range check.
				if(!OnPropertyChanged(CNbalc, _balc, value)) return;
				
				_balc = value;
				SetFieldChanged(CNbalc);
			}
		}
		///<summary>
		///账户家庭共济支付金额
		///</summary>
		[EntityAttribute(CNacct_mulaid_pay, 35, true)]
		public decimal acct_mulaid_pay
		{
			get{ return _acct_mulaid_pay; }
			set{
				if(!OnPropertyChanged(CNacct_mulaid_pay, _acct_mulaid_pay, value)) return;
				
				_acct_mulaid_pay = value;
				SetFieldChanged(CNacct_mulaid_pay);
			}
		}
		///<summary>
		///医药机构结算 ID
		///</summary>
		[EntityAttribute(CNmedins_setl_id, 36, true)]
		public string medins_setl_id
		{
			get{ return _medins_setl_id; }
			set{
				if(!OnPropertyChanged(CNmedins_setl_id, _medins_setl_id, value)) return;
				
				_medins_setl_id = value;
				SetFieldChanged(CNmedins_setl_id);
			}
		}
		///<summary>
		///医保支付金额
		///</summary>
		[EntityAttribute(CNhifdm_pay, 37, false)]
		public decimal? hifdm_pay
		{
			get{ return _hifdm_pay; }
			set{
				if(!OnPropertyChanged(CNhifdm_pay, _hifdm_pay, value)) return;
				
				_hifdm_pay = value;
				SetFieldChanged(CNhifdm_pay);
			}
		}
		///<summary>
		///个人参保 ID
		///</summary>
		[EntityAttribute(CNpsn_insu_rlts_id, 38, false)]
		public string psn_insu_rlts_id
		{
			get{ return _psn_insu_rlts_id; }
			set{
				if(!OnPropertyChanged(CNpsn_insu_rlts_id, _psn_insu_rlts_id, value)) return;
				
				_psn_insu_rlts_id = value;
				SetFieldChanged(CNpsn_insu_rlts_id);
			}
		}
		///<summary>
		///统筹区编码
		///</summary>
		[EntityAttribute(CNinsu_admdvs, 39, false)]
		public string insu_admdvs
		{
			get{ return _insu_admdvs; }
			set{
				if(!OnPropertyChanged(CNinsu_admdvs, _insu_admdvs, value)) return;
				
				_insu_admdvs = value;
				SetFieldChanged(CNinsu_admdvs);
			}
		}
		///<summary>
		///开始时间
		///</summary>
		[EntityAttribute(CNbegndate, 40, false)]
		public DateTime? begndate
		{
			get{ return _begndate; }
			set{
				// Marks only CNbegndate; enddate keeps its value and change mark.
				if(!OnPropertyChanged(CNbegndate, _begndate, value)) return;
				
				_begndate = value;
				SetFieldChanged(CNbegndate);
			}
		}
		///<summary>
		///结束时间
		///</summary>
		[EntityAttribute(CNenddate, 41, false)]
		public DateTime? enddate
		{
			get{ return _enddate; }
			set{
				if(!OnPropertyChanged(CNenddate, _enddate, value)) return;
				
				_enddate = value;
				SetFieldChanged(CNenddate);
			}
		}
		///<summary>
		///就诊凭证编号
		///</summary>
		[EntityAttribute(CNmdtrt_cert_no, 42, false)]
		public string mdtrt_cert_no
		{
			get{ return _mdtrt_cert_no; }
			set{
				if(!OnPropertyChanged(CNmdtrt_cert_no, _mdtrt_cert_no, value)) return;
				
				_mdtrt_cert_no = value;
				SetFieldChanged(CNmdtrt_cert_no);
			}
		}
		///<summary>
		///结算类别
		///</summary>
		[EntityAttribute(CNsetl_type, 43, false)]
		public string setl_type
		{
			get{ return _setl_type; }
			set{
				if(!OnPropertyChanged(CNsetl_type, _setl_type, value)) return;
				
				_setl_type = value;
				SetFieldChanged(CNsetl_type);
			}
		}
		///<summary>
		///历史统筹年度已发生起付线费用
		///</summary>
		[EntityAttribute(CNcrt_dedc, 44, false)]
		public decimal? crt_dedc
		{
			get{ return _crt_dedc; }
			set{
				if(!OnPropertyChanged(CNcrt_dedc, _crt_dedc, value)) return;
				
				_crt_dedc = value;
				SetFieldChanged(CNcrt_dedc);
			}
		}
		///<summary>
		///发票号
		///</summary>
		[EntityAttribute(CNinvono, 45, false)]
		public string invono
		{
			get{ return _invono; }
			set{
				if(!OnPropertyChanged(CNinvono, _invono, value)) return;
				
				_invono = value;
				SetFieldChanged(CNinvono);
			}
		}
		///<summary>
		///添加时间
		///</summary>
		[EntityAttribute(CNAddTime, 46, true)]
		public DateTime AddTime
		{
			get{ return _AddTime; }
			set{
				if(!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
				
				// Same guard-then-store steps as every other setter; nothing here sets AddTime on
				// creation, so a caller must assign it.
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		///<summary>
		///添加人
		///</summary>
		[EntityAttribute(CNAddUserId, 47, false)]
		public string AddUserId
		{
			get{ return _AddUserId; }
			set{
				if(!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
				
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}
		///<summary>
		///来源主机
		///</summary>
		[EntityAttribute(CNAddHost, 48, false)]
		public string AddHost
		{
			get{ return _AddHost; }
			set{
				if(!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
				
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}
		///<summary>
		///最后修改时间
		///</summary>
		[EntityAttribute(CNLastTime, 49, false)]
		public DateTime? LastTime
		{
			get{ return _LastTime; }
			set{
				// LastTime, LastHost and LastUserId are set independently; assigning one does not
				// fill the others.
				if(!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
				
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		///<summary>
		///最后修改主机
		///</summary>
		[EntityAttribute(CNLastHost, 50, false)]
		public string LastHost
		{
			get{ return _LastHost; }
			set{
				if(!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
				
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}
		///<summary>
		///最后修改人
		///</summary>
		[EntityAttribute(CNLastUserId, 51, false)]
		public string LastUserId
		{
			get{ return _LastUserId; }
			set{
				// Last property, ordinal 51. Like every setter, it sends the same column constant
				// to both OnPropertyChanged and SetFieldChanged.
				if(!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
				
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
		#endregion

    }
}

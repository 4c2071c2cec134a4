/*
 * Holds one settlement record as column-mapped properties on an EntityBase subclass, with ordinals
 * 0 to 22. Every setter calls OnPropertyChanged with the matching CN constant, the old value and
 * the new value. When that call returns false, the setter leaves the backing field unchanged and
 * skips SetFieldChanged. Otherwise it stores the value and then marks the column. The record keeps
 * a string key, a registration code with its dependent id, several settlement identifiers, decimal
 * amount columns and add/last bookkeeping columns. Each property is set independently, and no
 * setter reads or adjusts another.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel {
    /// <summary>
    ///发票明细记录
    /// </summary>
    public class MI_Invo : EntityBase {
		/// <summary>
		/// The key is a caller-supplied string, null on a new instance, and nothing in this class
		/// generates it.
		/// </summary>
		private string _Id;
        /// <summary>
        ///唯一标识
        ///</summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
		    get
		    {
                return _Id;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNId, _Id, value))return;
				_Id = value;
				SetFieldChanged(CNId);
			} 
		}

		/// <summary>
		/// Any string is stored here, including null, with no format check.
		/// </summary>
		private string _HosId;
        [EntityAttribute("HosId", 1, true)]
		public string HosId
		{
		    get
		    {
                return _HosId;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNHosId, _HosId, value))return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			} 
		}

		/// <summary>
		/// An unset int reads 0, which matches none of the codes 1 to 4 listed above, so a record
		/// whose RegType was never assigned can be told apart from every listed case.
		/// </summary>
		private int _RegType;
        /// <summary>
        ///1=门诊挂号;2=门诊结算;3=入院登记;4=出院结算;
        ///</summary>
        [EntityAttribute("RegType", 2, true)]
		public int RegType
		{
		    get
		    {
                return _RegType;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNRegType, _RegType, value))return;
				_RegType = value;
				SetFieldChanged(CNRegType);
			} 
		}

		/// <summary>
		/// RegId is read according to RegType, but each setter runs alone. Changing one without the
		/// other leaves a pair that nothing in this class reconciles: for example, RegType set to 3
		/// while RegId still holds an id written for 1.
		/// </summary>
		private string _RegId;
        /// <summary>
        ///根据RegType解析
        ///</summary>
        [EntityAttribute("RegId", 3, true)]
		public string RegId
		{
		    get
		    {
                return _RegId;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNRegId, _RegId, value))return;
				_RegId = value;
				SetFieldChanged(CNRegId);
			} 
		}

		/// <summary>
		/// SettleId, HisSettleId and setl_id are three separate string columns, and no setter
		/// copies a value from one to another.
		/// </summary>
		private string _SettleId;
        [EntityAttribute("SettleId", 4, true)]
		public string SettleId
		{
		    get
		    {
                return _SettleId;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNSettleId, _SettleId, value))return;
				_SettleId = value;
				SetFieldChanged(CNSettleId);
			} 
		}

		private string _HisSettleId;
        [EntityAttribute("HisSettleId", 5, true)]
		public string HisSettleId
		{
		    get
		    {
                return _HisSettleId;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNHisSettleId, _HisSettleId, value))return;
				_HisSettleId = value;
				SetFieldChanged(CNHisSettleId);
			} 
		}

		/// <summary>
		/// These lowercase names are the exact column names, and CNmdtrt_id, CNpsn_no and CNsetl_id
		/// hold the same lowercase text. Changing the case of one without the others splits the
		/// property from its column name.
		/// </summary>
		private string _mdtrt_id;
        /// <summary>
        ///就诊ID
        ///</summary>
        [EntityAttribute("mdtrt_id", 6)]
		public string mdtrt_id
		{
		    get
		    {
                return _mdtrt_id;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNmdtrt_id, _mdtrt_id, value))return;
				_mdtrt_id = value;
				SetFieldChanged(CNmdtrt_id);
			} 
		}

		private string _psn_no;
        /// <summary>
        ///人员编号
        ///</summary>
        [EntityAttribute("psn_no", 7)]
		public string psn_no
		{
		    get
		    {
                return _psn_no;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNpsn_no, _psn_no, value))return;
				_psn_no = value;
				SetFieldChanged(CNpsn_no);
			} 
		}

		private string _setl_id;
        /// <summary>
        ///结算ID
        ///</summary>
        [EntityAttribute("setl_id", 8)]
		public string setl_id
		{
		    get
		    {
                return _setl_id;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNsetl_id, _setl_id, value))return;
				_setl_id = value;
				SetFieldChanged(CNsetl_id);
			} 
		}

		/// <summary>
		/// Decimal amounts default to 0m, and the setters impose no sign, scale or sum rule. For
		/// example, medfee_sumamt set to 100.00 while inscp_amt is 120.00 is accepted unchanged.
		/// </summary>
		private decimal _medfee_sumamt;
        /// <summary>
        ///医疗费总额
        ///</summary>
        [EntityAttribute("medfee_sumamt", 9, true)]
		public decimal medfee_sumamt
		{
		    get
		    {
                return _medfee_sumamt;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNmedfee_sumamt, _medfee_sumamt, value))return;
				_medfee_sumamt = value;
				SetFieldChanged(CNmedfee_sumamt);
			} 
		}

		/// <summary>
		/// This amount is stored as given and is not derived from medfee_sumamt or any other amount
		/// in this class.
		/// </summary>
		private decimal _fulamt_ownpay_amt;
        /// <summary>
        ///全自费金额
        ///</summary>
        [EntityAttribute("fulamt_ownpay_amt", 10, true)]
		public decimal fulamt_ownpay_amt
		{
		    get
		    {
                return _fulamt_ownpay_amt;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNfulamt_ownpay_amt, _fulamt_ownpay_amt, value))return;
				_fulamt_ownpay_amt = value;
				SetFieldChanged(CNfulamt_ownpay_amt);
			} 
		}

		private decimal _overlmt_selfpay;
        /// <summary>
        ///超限价自费费用
        ///</summary>
        [EntityAttribute("overlmt_selfpay", 11, true)]
		public decimal overlmt_selfpay
		{
		    get
		    {
                return _overlmt_selfpay;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNoverlmt_selfpay, _overlmt_selfpay, value))return;
				_overlmt_selfpay = value;
				SetFieldChanged(CNoverlmt_selfpay);
			} 
		}

		/// <summary>
		/// Like every amount here, this value is stored as given: it may be negative or zero, and
		/// nothing checks it against the other amounts.
		/// </summary>
		private decimal _preselfpay_amt;
        /// <summary>
        ///先行自付金额
        ///</summary>
        [EntityAttribute("preselfpay_amt", 12, true)]
		public decimal preselfpay_amt
		{
		    get
		    {
                return _preselfpay_amt;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNpreselfpay_amt, _preselfpay_amt, value))return;
				_preselfpay_amt = value;
				SetFieldChanged(CNpreselfpay_amt);
			} 
		}

		private decimal _inscp_amt;
        /// <summary>
        ///符合政策范围金额
        ///</summary>
        [EntityAttribute("inscp_amt", 13, true)]
		public decimal inscp_amt
		{
		    get
		    {
                return _inscp_amt;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNinscp_amt, _inscp_amt, value))return;
				_inscp_amt = value;
				SetFieldChanged(CNinscp_amt);
			} 
		}

		/// <summary>
		/// dedc_std, crt_dedc and act_pay_dedc are three separate figures, and none of them is
		/// computed from another in this class.
		/// </summary>
		private decimal _dedc_std;
        /// <summary>
        ///起付标准
        ///</summary>
        [EntityAttribute("dedc_std", 14, true)]
		public decimal dedc_std
		{
		    get
		    {
                return _dedc_std;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNdedc_std, _dedc_std, value))return;
				_dedc_std = value;
				SetFieldChanged(CNdedc_std);
			} 
		}

		private decimal _crt_dedc;
        /// <summary>
        ///起付金额
        ///</summary>
        [EntityAttribute("crt_dedc", 15, true)]
		public decimal crt_dedc
		{
		    get
		    {
                return _crt_dedc;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNcrt_dedc, _crt_dedc, value))return;
				_crt_dedc = value;
				SetFieldChanged(CNcrt_dedc);
			} 
		}

		private decimal _act_pay_dedc;
        /// <summary>
        ///实际支付起付金额
        ///</summary>
        [EntityAttribute("act_pay_dedc", 16, true)]
		public decimal act_pay_dedc
		{
		    get
		    {
                return _act_pay_dedc;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNact_pay_dedc, _act_pay_dedc, value))return;
				_act_pay_dedc = value;
				SetFieldChanged(CNact_pay_dedc);
			} 
		}

		/// <summary>
		/// This is a non-nullable DateTime, so an unset AddTime reads as DateTime.MinValue rather
		/// than null.
		/// </summary>
		private DateTime _AddTime;
        [EntityAttribute("AddTime", 17, true)]
		public DateTime AddTime
		{
		    get
		    {
                return _AddTime;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNAddTime, _AddTime, value))return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			} 
		}

		private string _AddUserId;
        [EntityAttribute("AddUserId", 18)]
		public string AddUserId
		{
		    get
		    {
                return _AddUserId;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			} 
		}

		private string _AddHost;
        [EntityAttribute("AddHost", 19)]
		public string AddHost
		{
		    get
		    {
                return _AddHost;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNAddHost, _AddHost, value))return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			} 
		}

		/// <summary>
		/// This is nullable and stays null until an update assigns it, unlike AddTime.
		/// </summary>
		private  DateTime? _LastTime;
        [EntityAttribute("LastTime", 20)]
		public  DateTime? LastTime
		{
		    get
		    {
                return _LastTime;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNLastTime, _LastTime, value))return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			} 
		}

		private string _LastHost;
        [EntityAttribute("LastHost", 21)]
		public string LastHost
		{
		    get
		    {
                return _LastHost;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNLastHost, _LastHost, value))return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			} 
		}

		/// <summary>
		/// LastUserId holds the final ordinal, 22, so a new column appended here would take 23.
		/// </summary>
		private string _LastUserId;
        [EntityAttribute("LastUserId", 22)]
		public string LastUserId
		{
		    get
		    {
                return _LastUserId;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			} 
		}
		#region Model

		/// <summary>
        /// 唯一标识 Id
		///</summary>
		public const string CNId = "Id";
		/// <summary>
        ///HosId
		///</summary>
		public const string CNHosId = "HosId";
		/// <summary>
        /// 1=门诊挂号;2=门诊结算;3=入院登记;4=出院结算; RegType
		///</summary>
		public const string CNRegType = "RegType";
		/// <summary>
        /// 根据RegType解析 RegId
		///</summary>
		public const string CNRegId = "RegId";
		/// <summary>
        ///SettleId
		///</summary>
		public const string CNSettleId = "SettleId";
		/// <summary>
        ///HisSettleId
		///</summary>
		public const string CNHisSettleId = "HisSettleId";
		/// <summary>
        /// 就诊ID mdtrt_id
		///</summary>
		public const string CNmdtrt_id = "mdtrt_id";
		/// <summary>
        /// 人员编号 psn_no
		///</summary>
		public const string CNpsn_no = "psn_no";
		/// <summary>
        /// 结算ID setl_id
		///</summary>
		public const string CNsetl_id = "setl_id";
		/// <summary>
        /// 医疗费总额 medfee_sumamt
		///</summary>
		public const string CNmedfee_sumamt = "medfee_sumamt";
		/// <summary>
        /// 全自费金额 fulamt_ownpay_amt
		///</summary>
		public const string CNfulamt_ownpay_amt = "fulamt_ownpay_amt";
		/// <summary>
        /// 超限价自费费用 overlmt_selfpay
		///</summary>
		public const string CNoverlmt_selfpay = "overlmt_selfpay";
		/// <summary>
        /// 先行自付金额 preselfpay_amt
		///</summary>
		public const string CNpreselfpay_amt = "preselfpay_amt";
		/// <summary>
        /// 符合政策范围金额 inscp_amt
		///</summary>
		public const string CNinscp_amt = "inscp_amt";
		/// <summary>
        /// 起付标准 dedc_std
		///</summary>
		public const string CNdedc_std = "dedc_std";
		/// <summary>
        /// 起付金额 crt_dedc
		///</summary>
		public const string CNcrt_dedc = "crt_dedc";
		/// <summary>
        /// 实际支付起付金额 act_pay_dedc
		///</summary>
		public const string CNact_pay_dedc = "act_pay_dedc";
		/// <summary>
         ///AddTime
		///</summary>
		public const string CNAddTime = "AddTime";
		/// <summary>
         ///AddUserId
		///</summary>
		public const string CNAddUserId = "AddUserId";
		/// <summary>
         ///AddHost
		///</summary>
		public const string CNAddHost = "AddHost";
		/// <summary>
         ///LastTime
		///</summary>
		public const string CNLastTime = "LastTime";
		/// <summary>
         ///LastHost
		///</summary>
		public const string CNLastHost = "LastHost";
		/// <summary>
         ///LastUserId
		///</summary>
		public const string CNLastUserId = "LastUserId";
		#endregion
    }
}

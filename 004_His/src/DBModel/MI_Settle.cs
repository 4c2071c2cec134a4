/*
 * Holds one settlement record as an ORM entity derived from EntityBase, made of 65 private fields,
 * one string constant per column and one attributed property per field. Each setter hands the
 * column constant, the stored value and the incoming value to OnPropertyChanged. Only when that
 * returns true is the field overwritten and SetFieldChanged called with the same constant. Each
 * property's EntityAttribute gives the column name, a position from 0 to 64 in declaration order
 * and a boolean flag, and marks Id as the key. No member computes, checks or links values:
 * amounts, flags and times are stored exactly as they are set.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// Every property uses the same three-step setter. Adding a column means adding a backing
	/// field, a constant whose value equals the property name, and a property whose attribute
	/// carries the next position. Positions here run from 0 to 64 without gaps, so a property
	/// appended after LastUserId would take 65 to keep that sequence.
	/// </summary>
	public class MI_Settle : EntityBase
	{
		#region - 字段属性 -

		/// <summary>
		/// The backing fields follow the same order as the properties and their attribute
		/// positions. String and nullable fields start as null, and the rest start at their type
		/// defaults until a setter accepts a value.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _RegId;
		private string _ChargerNo;
		private string _FeeMainId;
		/// <summary>
		/// _IsBack and _IsCancel are plain bools, so they read false until set. Their matching time
		/// fields are nullable and stay null when no time has been assigned.
		/// </summary>
		private bool _IsBack;
		private DateTime? _BackTime;
		private bool _IsCancel;
		private DateTime? _CancelTime;
		private bool _IsHisOK;
		/// <summary>
		/// _UploadStatus and _UploadResult are ints that start at 0. Nothing in this class limits
		/// their range or ties them to _UploadTime, _UploadRemark or _UploadId.
		/// </summary>
		private int _UploadStatus;
		private DateTime? _UploadTime;
		private string _UploadRemark;
		private string _UploadId;
		private int _UploadResult;
		private string _insuplc_admdvs;
		private string _mdtrt_id;
		private string _setl_id;
		private string _psn_no;
		private string _psn_name;
		private string _psn_cert_type;
		private string _certno;
		private string _gend;
		private string _naty;
		/// <summary>
		/// _brdy and _age are nullable, so an unknown birth date or age stays null instead of
		/// falling back to a type default.
		/// </summary>
		private DateTime? _brdy;
		private decimal? _age;
		private string _insutype;
		private string _psn_type;
		private string _cvlserv_flag;
		private DateTime? _setl_time;
		private string _mdtrt_cert_type;
		private string _med_type;
		/// <summary>
		/// The amounts from _medfee_sumamt through _acct_mulaid_pay are non-nullable decimals, so
		/// an amount that is never set reads 0, not null. For example, if only medfee_sumamt is set
		/// to 120.50, hifp_pay still reads 0.
		/// </summary>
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
		private decimal _psn_cash_pay;
		private decimal _hosp_part_amt;
		private decimal _balc;
		private decimal _acct_mulaid_pay;
		private string _medins_setl_id;
		private string _clr_optins;
		private string _clr_way;
		private string _clr_type;
		/// <summary>
		/// _hifdm_pay is the one nullable decimal among the payment amounts, so it alone can tell
		/// "not supplied" (null) apart from a real 0.
		/// </summary>
		private decimal? _hifdm_pay;
		/// <summary>
		/// _hi_wallet_pay is non-nullable like most amounts and reads 0 until it is assigned.
		/// </summary>
		private decimal _hi_wallet_pay;
		/// <summary>
		/// _AddTime is non-nullable, so it holds DateTime.MinValue until it is set. _LastTime is
		/// nullable and stays null until it is set.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;

		/// <summary>
		/// Each constant's value is identical to its property's name. The same constant appears in
		/// the property's EntityAttribute and in both setter calls, so changing one value changes
		/// the mapped column name and the name passed on every change at the same time.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNRegId = "RegId";
		public const string CNChargerNo = "ChargerNo";
		public const string CNFeeMainId = "FeeMainId";
		public const string CNIsBack = "IsBack";
		public const string CNBackTime = "BackTime";
		public const string CNIsCancel = "IsCancel";
		public const string CNCancelTime = "CancelTime";
		public const string CNIsHisOK = "IsHisOK";
		public const string CNUploadStatus = "UploadStatus";
		public const string CNUploadTime = "UploadTime";
		public const string CNUploadRemark = "UploadRemark";
		public const string CNUploadId = "UploadId";
		public const string CNUploadResult = "UploadResult";
		/// <summary>
		/// 参保所属医保区划
		/// </summary>
		public const string CNinsuplc_admdvs = "insuplc_admdvs";//参保所属医保区划
		/// <summary>
		/// 就诊ID
		/// </summary>
		public const string CNmdtrt_id = "mdtrt_id";//就诊ID
		/// <summary>
		/// 结算ID
		/// </summary>
		public const string CNsetl_id = "setl_id";//结算ID
		/// <summary>
		/// 人员编号
		/// </summary>
		public const string CNpsn_no = "psn_no";//人员编号
		/// <summary>
		/// 人员姓名
		/// </summary>
		public const string CNpsn_name = "psn_name";//人员姓名
		/// <summary>
		/// 人员证件类型
		/// </summary>
		public const string CNpsn_cert_type = "psn_cert_type";//人员证件类型
		/// <summary>
		/// 证件号码
		/// </summary>
		public const string CNcertno = "certno";//证件号码
		/// <summary>
		/// 性别
		/// </summary>
		public const string CNgend = "gend";//性别
		/// <summary>
		/// 民族
		/// </summary>
		public const string CNnaty = "naty";//民族
		/// <summary>
		/// 出生日期
		/// </summary>
		public const string CNbrdy = "brdy";//出生日期
		/// <summary>
		/// 年龄
		/// </summary>
		public const string CNage = "age";//年龄
		/// <summary>
		/// 险种类型
		/// </summary>
		public const string CNinsutype = "insutype";//险种类型
		/// <summary>
		/// 人员类别
		/// </summary>
		public const string CNpsn_type = "psn_type";//人员类别
		/// <summary>
		/// 公务员标志
		/// </summary>
		public const string CNcvlserv_flag = "cvlserv_flag";//公务员标志
		/// <summary>
		/// 结算时间
		/// </summary>
		public const string CNsetl_time = "setl_time";//结算时间
		/// <summary>
		/// 就诊凭证类型
		/// </summary>
		public const string CNmdtrt_cert_type = "mdtrt_cert_type";//就诊凭证类型
		/// <summary>
		/// 医疗类别
		/// </summary>
		public const string CNmed_type = "med_type";//医疗类别
		/// <summary>
		/// 医疗费总额
		/// </summary>
		public const string CNmedfee_sumamt = "medfee_sumamt";//医疗费总额
		/// <summary>
		/// 全自费金额
		/// </summary>
		public const string CNfulamt_ownpay_amt = "fulamt_ownpay_amt";//全自费金额
		/// <summary>
		/// 超限价自费费用
		/// </summary>
		public const string CNoverlmt_selfpay = "overlmt_selfpay";//超限价自费费用
		/// <summary>
		/// 先行自付金额
		/// </summary>
		public const string CNpreselfpay_amt = "preselfpay_amt";//先行自付金额
		/// <summary>
		/// 医保限价范围内个人先行自付金额
		/// </summary>
		public const string CNinscp_scp_amt = "inscp_scp_amt";//医保限价范围内个人先行自付金额
		/// <summary>
		/// 起付线标准以下金额
		/// </summary>
		public const string CNact_pay_dedc = "act_pay_dedc";//起付线标准以下金额
		/// <summary>
		/// 基本医疗保险统筹基金支出
		/// </summary>
		public const string CNhifp_pay = "hifp_pay";//基本医疗保险统筹基金支出
		/// <summary>
		/// 基本医疗保险统筹基金（医保目录范围内）自付比例金额
		/// </summary>
		public const string CNpool_prop_selfpay = "pool_prop_selfpay";//基本医疗保险统筹基金（医保目录范围内）自付比例金额
		/// <summary>
		/// 公务员医疗补助基金支付金额
		/// </summary>
		public const string CNcvlserv_pay = "cvlserv_pay";//公务员医疗补助基金支付金额
		/// <summary>
		/// 大额医疗补助基金支付金额
		/// </summary>
		public const string CNhifes_pay = "hifes_pay";//大额医疗补助基金支付金额
		/// <summary>
		/// 伤残人员医疗保障基金支付金额
		/// </summary>
		public const string CNhifmi_pay = "hifmi_pay";//伤残人员医疗保障基金支付金额
		/// <summary>
		/// 其他医疗保障基金支付金额
		/// </summary>
		public const string CNhifob_pay = "hifob_pay";//其他医疗保障基金支付金额
		/// <summary>
		/// 医疗救助基金支出
		/// </summary>
		public const string CNmaf_pay = "maf_pay";//医疗救助基金支出
		/// <summary>
		/// 其他支出
		/// </summary>
		public const string CNoth_pay = "oth_pay";//其他支出
		/// <summary>
		/// 基金支付总额
		/// </summary>
		public const string CNfund_pay_sumamt = "fund_pay_sumamt";//基金支付总额
		/// <summary>
		/// 个人负担总金额
		/// </summary>
		public const string CNpsn_part_amt = "psn_part_amt";//个人负担总金额
		/// <summary>
		/// 个人账户支出
		/// </summary>
		public const string CNacct_pay = "acct_pay";//个人账户支出
		/// <summary>
		/// 个人现金支出
		/// </summary>
		public const string CNpsn_cash_pay = "psn_cash_pay";//个人现金支出
		/// <summary>
		/// 医院负担金额
		/// </summary>
		public const string CNhosp_part_amt = "hosp_part_amt";//医院负担金额
		/// <summary>
		/// 余额
		/// </summary>
		public const string CNbalc = "balc";//余额
		/// <summary>
		/// 账户共济支付金额
		/// </summary>
		public const string CNacct_mulaid_pay = "acct_mulaid_pay";//账户共济支付金额
		/// <summary>
		/// 医药机构结算ID
		/// </summary>
		public const string CNmedins_setl_id = "medins_setl_id";//医药机构结算ID
		/// <summary>
		/// 清算经办机构
		/// </summary>
		public const string CNclr_optins = "clr_optins";//清算经办机构
		/// <summary>
		/// 清算方式
		/// </summary>
		public const string CNclr_way = "clr_way";//清算方式
		/// <summary>
		/// 清算类别
		/// </summary>
		public const string CNclr_type = "clr_type";//清算类别
		/// <summary>
		/// 惠民补助金额
		/// </summary>
		public const string CNhifdm_pay = "hifdm_pay";//惠民补助金额
		/// <summary>
		/// 大病保险个人账户支出
		/// </summary>
		public const string CNhi_wallet_pay = "hi_wallet_pay";//大病保险个人账户支出
		/// <summary>
		/// The audit column constants follow the same pattern and belong to the properties at
		/// positions 59 to 64.
		/// </summary>
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";

		/// <summary>
		/// Position 0. Id is the only property in this class that sets IsPrimaryKey = true, so it
		/// is the single key column declared here.
		/// </summary>
		[EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
		public string Id
		{
			get { return _Id; }
			set
			{
				// The old value is passed before the field is overwritten, so OnPropertyChanged
				// sees both the old and the new value. If it returns false the setter exits,
				// leaving _Id unchanged and skipping SetFieldChanged. Moving the assignment above
				// this call would pass the new value twice.
				if (!this.OnPropertyChanged(CNId, this._Id, value)) return;
				this._Id = value;
				// SetFieldChanged runs only after an accepted assignment and gets the same CNId
				// constant that names the column in the attribute.
				this.SetFieldChanged(CNId);
			}
		}

		/// <summary>
		/// The third EntityAttribute argument is true here. Across this class it is true for every
		/// bool, int, decimal and DateTime property and false for every nullable one, while string
		/// properties use both values.
		/// </summary>
		[EntityAttribute(CNHosId, 1, true)]
		public string HosId
		{
			get { return _HosId; }
			set
			{
				// Same gate as Id: when OnPropertyChanged rejects the value, _HosId keeps its
				// previous contents and no change is reported.
				if (!this.OnPropertyChanged(CNHosId, this._HosId, value)) return;
				this._HosId = value;
				this.SetFieldChanged(CNHosId);
			}
		}

		[EntityAttribute(CNRegId, 2, true)]
		public string RegId
		{
			get { return _RegId; }
			set
			{
				if (!this.OnPropertyChanged(CNRegId, this._RegId, value)) return;
				this._RegId = value;
				this.SetFieldChanged(CNRegId);
			}
		}

		[EntityAttribute(CNChargerNo, 3, true)]
		public string ChargerNo
		{
			get { return _ChargerNo; }
			set
			{
				if (!this.OnPropertyChanged(CNChargerNo, this._ChargerNo, value)) return;
				this._ChargerNo = value;
				this.SetFieldChanged(CNChargerNo);
			}
		}

		/// <summary>
		/// FeeMainId is the first string property whose flag is false. HosId, RegId and ChargerNo
		/// before it use true.
		/// </summary>
		[EntityAttribute(CNFeeMainId, 4, false)]
		public string FeeMainId
		{
			get { return _FeeMainId; }
			set
			{
				if (!this.OnPropertyChanged(CNFeeMainId, this._FeeMainId, value)) return;
				this._FeeMainId = value;
				this.SetFieldChanged(CNFeeMainId);
			}
		}

		/// <summary>
		/// Positions 5 to 8 pair each bool with its nullable time. The bool carries true and the
		/// time carries false, following the value-type pattern.
		/// </summary>
		[EntityAttribute(CNIsBack, 5, true)]
		public bool IsBack
		{
			get { return _IsBack; }
			set
			{
				// Setting IsBack leaves BackTime untouched. The two are assigned separately, and
				// each goes through its own OnPropertyChanged and SetFieldChanged calls.
				if (!this.OnPropertyChanged(CNIsBack, this._IsBack, value)) return;
				this._IsBack = value;
				this.SetFieldChanged(CNIsBack);
			}
		}

		[EntityAttribute(CNBackTime, 6, false)]
		public DateTime? BackTime
		{
			get { return _BackTime; }
			set
			{
				if (!this.OnPropertyChanged(CNBackTime, this._BackTime, value)) return;
				this._BackTime = value;
				this.SetFieldChanged(CNBackTime);
			}
		}

		[EntityAttribute(CNIsCancel, 7, true)]
		public bool IsCancel
		{
			get { return _IsCancel; }
			set
			{
				// As with IsBack, accepting a new IsCancel value does not set or clear CancelTime.
				if (!this.OnPropertyChanged(CNIsCancel, this._IsCancel, value)) return;
				this._IsCancel = value;
				this.SetFieldChanged(CNIsCancel);
			}
		}

		[EntityAttribute(CNCancelTime, 8, false)]
		public DateTime? CancelTime
		{
			get { return _CancelTime; }
			set
			{
				if (!this.OnPropertyChanged(CNCancelTime, this._CancelTime, value)) return;
				this._CancelTime = value;
				this.SetFieldChanged(CNCancelTime);
			}
		}

		/// <summary>
		/// Like the other bools, IsHisOK reads false until a setter accepts another value.
		/// </summary>
		[EntityAttribute(CNIsHisOK, 9, true)]
		public bool IsHisOK
		{
			get { return _IsHisOK; }
			set
			{
				if (!this.OnPropertyChanged(CNIsHisOK, this._IsHisOK, value)) return;
				this._IsHisOK = value;
				this.SetFieldChanged(CNIsHisOK);
			}
		}

		/// <summary>
		/// UploadStatus (position 10) and UploadResult (position 14) are plain ints flagged true.
		/// UploadTime, UploadRemark and UploadId between them are nullable or string and are
		/// flagged false.
		/// </summary>
		[EntityAttribute(CNUploadStatus, 10, true)]
		public int UploadStatus
		{
			get { return _UploadStatus; }
			set
			{
				// The int is passed to OnPropertyChanged with its old value, just as the
				// reference-type properties pass theirs.
				if (!this.OnPropertyChanged(CNUploadStatus, this._UploadStatus, value)) return;
				this._UploadStatus = value;
				this.SetFieldChanged(CNUploadStatus);
			}
		}

		[EntityAttribute(CNUploadTime, 11, false)]
		public DateTime? UploadTime
		{
			get { return _UploadTime; }
			set
			{
				// UploadTime stays null until assigned. Assigning it does not change UploadStatus
				// or UploadResult.
				if (!this.OnPropertyChanged(CNUploadTime, this._UploadTime, value)) return;
				this._UploadTime = value;
				this.SetFieldChanged(CNUploadTime);
			}
		}

		[EntityAttribute(CNUploadRemark, 12, false)]
		public string UploadRemark
		{
			get { return _UploadRemark; }
			set
			{
				if (!this.OnPropertyChanged(CNUploadRemark, this._UploadRemark, value)) return;
				this._UploadRemark = value;
				this.SetFieldChanged(CNUploadRemark);
			}
		}

		[EntityAttribute(CNUploadId, 13, false)]
		public string UploadId
		{
			get { return _UploadId; }
			set
			{
				if (!this.OnPropertyChanged(CNUploadId, this._UploadId, value)) return;
				this._UploadId = value;
				this.SetFieldChanged(CNUploadId);
			}
		}

		[EntityAttribute(CNUploadResult, 14, true)]
		public int UploadResult
		{
			get { return _UploadResult; }
			set
			{
				if (!this.OnPropertyChanged(CNUploadResult, this._UploadResult, value)) return;
				this._UploadResult = value;
				this.SetFieldChanged(CNUploadResult);
			}
		}

		/// <summary>
		/// 参保所属医保区划
		/// </summary>
		[EntityAttribute(CNinsuplc_admdvs, 15, false)]
		public string insuplc_admdvs
		{
			// insuplc_admdvs begins the run of properties from position 15 to 58 whose names are
			// lower-case with underscores. Each property name is spelled exactly like its constant
			// value.
			get { return _insuplc_admdvs; }
			set
			{
				if (!this.OnPropertyChanged(CNinsuplc_admdvs, this._insuplc_admdvs, value)) return;
				this._insuplc_admdvs = value;
				this.SetFieldChanged(CNinsuplc_admdvs);
			}
		}

		/// <summary>
		/// 就诊ID
		/// </summary>
		[EntityAttribute(CNmdtrt_id, 16, true)]
		public string mdtrt_id
		{
			// mdtrt_id and setl_id are strings flagged true, unlike insuplc_admdvs before them.
			get { return _mdtrt_id; }
			set
			{
				if (!this.OnPropertyChanged(CNmdtrt_id, this._mdtrt_id, value)) return;
				this._mdtrt_id = value;
				this.SetFieldChanged(CNmdtrt_id);
			}
		}

		/// <summary>
		/// 结算ID
		/// </summary>
		[EntityAttribute(CNsetl_id, 17, true)]
		public string setl_id
		{
			get { return _setl_id; }
			set
			{
				if (!this.OnPropertyChanged(CNsetl_id, this._setl_id, value)) return;
				this._setl_id = value;
				this.SetFieldChanged(CNsetl_id);
			}
		}

		/// <summary>
		/// 人员编号
		/// </summary>
		[EntityAttribute(CNpsn_no, 18, true)]
		public string psn_no
		{
			get { return _psn_no; }
			set
			{
				if (!this.OnPropertyChanged(CNpsn_no, this._psn_no, value)) return;
				this._psn_no = value;
				this.SetFieldChanged(CNpsn_no);
			}
		}

		/// <summary>
		/// 人员姓名
		/// </summary>
		[EntityAttribute(CNpsn_name, 19, true)]
		public string psn_name
		{
			// psn_name, psn_cert_type and certno are strings flagged true, while gend and naty
			// after them are flagged false.
			get { return _psn_name; }
			set
			{
				if (!this.OnPropertyChanged(CNpsn_name, this._psn_name, value)) return;
				this._psn_name = value;
				this.SetFieldChanged(CNpsn_name);
			}
		}

		/// <summary>
		/// 人员证件类型
		/// </summary>
		[EntityAttribute(CNpsn_cert_type, 20, true)]
		public string psn_cert_type
		{
			get { return _psn_cert_type; }
			set
			{
				if (!this.OnPropertyChanged(CNpsn_cert_type, this._psn_cert_type, value)) return;
				this._psn_cert_type = value;
				this.SetFieldChanged(CNpsn_cert_type);
			}
		}

		/// <summary>
		/// 证件号码
		/// </summary>
		[EntityAttribute(CNcertno, 21, true)]
		public string certno
		{
			get { return _certno; }
			set
			{
				if (!this.OnPropertyChanged(CNcertno, this._certno, value)) return;
				this._certno = value;
				this.SetFieldChanged(CNcertno);
			}
		}

		/// <summary>
		/// 性别
		/// </summary>
		[EntityAttribute(CNgend, 22, false)]
		public string gend
		{
			get { return _gend; }
			set
			{
				if (!this.OnPropertyChanged(CNgend, this._gend, value)) return;
				this._gend = value;
				this.SetFieldChanged(CNgend);
			}
		}

		/// <summary>
		/// 民族
		/// </summary>
		[EntityAttribute(CNnaty, 23, false)]
		public string naty
		{
			get { return _naty; }
			set
			{
				if (!this.OnPropertyChanged(CNnaty, this._naty, value)) return;
				this._naty = value;
				this.SetFieldChanged(CNnaty);
			}
		}

		/// <summary>
		/// 出生日期
		/// </summary>
		[EntityAttribute(CNbrdy, 24, false)]
		public DateTime? brdy
		{
			// brdy is a nullable DateTime flagged false. Setting it does not fill or update age.
			get { return _brdy; }
			set
			{
				if (!this.OnPropertyChanged(CNbrdy, this._brdy, value)) return;
				this._brdy = value;
				this.SetFieldChanged(CNbrdy);
			}
		}

		/// <summary>
		/// 年龄
		/// </summary>
		[EntityAttribute(CNage, 25, false)]
		public decimal? age
		{
			// age is a nullable decimal flagged false and is stored as given, not derived from
			// brdy. For example, changing brdy to a new value leaves age at whatever was last
			// assigned.
			get { return _age; }
			set
			{
				if (!this.OnPropertyChanged(CNage, this._age, value)) return;
				this._age = value;
				this.SetFieldChanged(CNage);
			}
		}

		/// <summary>
		/// 险种类型
		/// </summary>
		[EntityAttribute(CNinsutype, 26, false)]
		public string insutype
		{
			get { return _insutype; }
			set
			{
				if (!this.OnPropertyChanged(CNinsutype, this._insutype, value)) return;
				this._insutype = value;
				this.SetFieldChanged(CNinsutype);
			}
		}

		/// <summary>
		/// 人员类别
		/// </summary>
		[EntityAttribute(CNpsn_type, 27, false)]
		public string psn_type
		{
			get { return _psn_type; }
			set
			{
				if (!this.OnPropertyChanged(CNpsn_type, this._psn_type, value)) return;
				this._psn_type = value;
				this.SetFieldChanged(CNpsn_type);
			}
		}

		/// <summary>
		/// 公务员标志
		/// </summary>
		[EntityAttribute(CNcvlserv_flag, 28, false)]
		public string cvlserv_flag
		{
			get { return _cvlserv_flag; }
			set
			{
				if (!this.OnPropertyChanged(CNcvlserv_flag, this._cvlserv_flag, value)) return;
				this._cvlserv_flag = value;
				this.SetFieldChanged(CNcvlserv_flag);
			}
		}

		/// <summary>
		/// 结算时间
		/// </summary>
		[EntityAttribute(CNsetl_time, 29, false)]
		public DateTime? setl_time
		{
			// setl_time is a nullable DateTime flagged false and stays null until it is set.
			get { return _setl_time; }
			set
			{
				if (!this.OnPropertyChanged(CNsetl_time, this._setl_time, value)) return;
				this._setl_time = value;
				this.SetFieldChanged(CNsetl_time);
			}
		}

		/// <summary>
		/// 就诊凭证类型
		/// </summary>
		[EntityAttribute(CNmdtrt_cert_type, 30, true)]
		public string mdtrt_cert_type
		{
			// mdtrt_cert_type is a string flagged true, while the strings around it (cvlserv_flag,
			// med_type) are flagged false.
			get { return _mdtrt_cert_type; }
			set
			{
				if (!this.OnPropertyChanged(CNmdtrt_cert_type, this._mdtrt_cert_type, value)) return;
				this._mdtrt_cert_type = value;
				this.SetFieldChanged(CNmdtrt_cert_type);
			}
		}

		/// <summary>
		/// 医疗类别
		/// </summary>
		[EntityAttribute(CNmed_type, 31, false)]
		public string med_type
		{
			get { return _med_type; }
			set
			{
				if (!this.OnPropertyChanged(CNmed_type, this._med_type, value)) return;
				this._med_type = value;
				this.SetFieldChanged(CNmed_type);
			}
		}

		/// <summary>
		/// 医疗费总额
		/// </summary>
		[EntityAttribute(CNmedfee_sumamt, 32, true)]
		public decimal medfee_sumamt
		{
			// medfee_sumamt starts the block of non-nullable decimals at positions 32 to 52. No
			// setter compares it with parts such as fulamt_ownpay_amt or the fund amounts, so each
			// is stored on its own.
			get { return _medfee_sumamt; }
			set
			{
				if (!this.OnPropertyChanged(CNmedfee_sumamt, this._medfee_sumamt, value)) return;
				this._medfee_sumamt = value;
				this.SetFieldChanged(CNmedfee_sumamt);
			}
		}

		/// <summary>
		/// 全自费金额
		/// </summary>
		[EntityAttribute(CNfulamt_ownpay_amt, 33, true)]
		public decimal fulamt_ownpay_amt
		{
			get { return _fulamt_ownpay_amt; }
			set
			{
				if (!this.OnPropertyChanged(CNfulamt_ownpay_amt, this._fulamt_ownpay_amt, value)) return;
				this._fulamt_ownpay_amt = value;
				this.SetFieldChanged(CNfulamt_ownpay_amt);
			}
		}

		/// <summary>
		/// 超限价自费费用
		/// </summary>
		[EntityAttribute(CNoverlmt_selfpay, 34, true)]
		public decimal overlmt_selfpay
		{
			// overlmt_selfpay and the amounts after it use the same gate. A rejected value leaves
			// the earlier amount in place, which is 0 if none was ever accepted.
			get { return _overlmt_selfpay; }
			set
			{
				if (!this.OnPropertyChanged(CNoverlmt_selfpay, this._overlmt_selfpay, value)) return;
				this._overlmt_selfpay = value;
				this.SetFieldChanged(CNoverlmt_selfpay);
			}
		}

		/// <summary>
		/// 先行自付金额
		/// </summary>
		[EntityAttribute(CNpreselfpay_amt, 35, true)]
		public decimal preselfpay_amt
		{
			get { return _preselfpay_amt; }
			set
			{
				if (!this.OnPropertyChanged(CNpreselfpay_amt, this._preselfpay_amt, value)) return;
				this._preselfpay_amt = value;
				this.SetFieldChanged(CNpreselfpay_amt);
			}
		}

		/// <summary>
		/// 医保限价范围内个人先行自付金额
		/// </summary>
		[EntityAttribute(CNinscp_scp_amt, 36, true)]
		public decimal inscp_scp_amt
		{
			get { return _inscp_scp_amt; }
			set
			{
				if (!this.OnPropertyChanged(CNinscp_scp_amt, this._inscp_scp_amt, value)) return;
				this._inscp_scp_amt = value;
				this.SetFieldChanged(CNinscp_scp_amt);
			}
		}

		/// <summary>
		/// 起付线标准以下金额
		/// </summary>
		[EntityAttribute(CNact_pay_dedc, 37, true)]
		public decimal act_pay_dedc
		{
			get { return _act_pay_dedc; }
			set
			{
				if (!this.OnPropertyChanged(CNact_pay_dedc, this._act_pay_dedc, value)) return;
				this._act_pay_dedc = value;
				this.SetFieldChanged(CNact_pay_dedc);
			}
		}

		/// <summary>
		/// 基本医疗保险统筹基金支出
		/// </summary>
		[EntityAttribute(CNhifp_pay, 38, true)]
		public decimal hifp_pay
		{
			// hifp_pay is one of the fund amounts at positions 38 to 45. Each is stored
			// independently of the others and of fund_pay_sumamt.
			get { return _hifp_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNhifp_pay, this._hifp_pay, value)) return;
				this._hifp_pay = value;
				this.SetFieldChanged(CNhifp_pay);
			}
		}

		/// <summary>
		/// 基本医疗保险统筹基金（医保目录范围内）自付比例金额
		/// </summary>
		[EntityAttribute(CNpool_prop_selfpay, 39, true)]
		public decimal pool_prop_selfpay
		{
			get { return _pool_prop_selfpay; }
			set
			{
				if (!this.OnPropertyChanged(CNpool_prop_selfpay, this._pool_prop_selfpay, value)) return;
				this._pool_prop_selfpay = value;
				this.SetFieldChanged(CNpool_prop_selfpay);
			}
		}

		/// <summary>
		/// 公务员医疗补助基金支付金额
		/// </summary>
		[EntityAttribute(CNcvlserv_pay, 40, true)]
		public decimal cvlserv_pay
		{
			get { return _cvlserv_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNcvlserv_pay, this._cvlserv_pay, value)) return;
				this._cvlserv_pay = value;
				this.SetFieldChanged(CNcvlserv_pay);
			}
		}

		/// <summary>
		/// 大额医疗补助基金支付金额
		/// </summary>
		[EntityAttribute(CNhifes_pay, 41, true)]
		public decimal hifes_pay
		{
			get { return _hifes_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNhifes_pay, this._hifes_pay, value)) return;
				this._hifes_pay = value;
				this.SetFieldChanged(CNhifes_pay);
			}
		}

		/// <summary>
		/// 伤残人员医疗保障基金支付金额
		/// </summary>
		[EntityAttribute(CNhifmi_pay, 42, true)]
		public decimal hifmi_pay
		{
			get { return _hifmi_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNhifmi_pay, this._hifmi_pay, value)) return;
				this._hifmi_pay = value;
				this.SetFieldChanged(CNhifmi_pay);
			}
		}

		/// <summary>
		/// 其他医疗保障基金支付金额
		/// </summary>
		[EntityAttribute(CNhifob_pay, 43, true)]
		public decimal hifob_pay
		{
			get { return _hifob_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNhifob_pay, this._hifob_pay, value)) return;
				this._hifob_pay = value;
				this.SetFieldChanged(CNhifob_pay);
			}
		}

		/// <summary>
		/// 医疗救助基金支出
		/// </summary>
		[EntityAttribute(CNmaf_pay, 44, true)]
		public decimal maf_pay
		{
			get { return _maf_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNmaf_pay, this._maf_pay, value)) return;
				this._maf_pay = value;
				this.SetFieldChanged(CNmaf_pay);
			}
		}

		/// <summary>
		/// 其他支出
		/// </summary>
		[EntityAttribute(CNoth_pay, 45, true)]
		public decimal oth_pay
		{
			get { return _oth_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNoth_pay, this._oth_pay, value)) return;
				this._oth_pay = value;
				this.SetFieldChanged(CNoth_pay);
			}
		}

		/// <summary>
		/// 基金支付总额
		/// </summary>
		[EntityAttribute(CNfund_pay_sumamt, 46, true)]
		public decimal fund_pay_sumamt
		{
			// fund_pay_sumamt is stored as given and is not recomputed from hifp_pay, cvlserv_pay,
			// hifes_pay and the other fund amounts. For example, setting hifp_pay to 80 leaves
			// fund_pay_sumamt at its last assigned value.
			get { return _fund_pay_sumamt; }
			set
			{
				if (!this.OnPropertyChanged(CNfund_pay_sumamt, this._fund_pay_sumamt, value)) return;
				this._fund_pay_sumamt = value;
				this.SetFieldChanged(CNfund_pay_sumamt);
			}
		}

		/// <summary>
		/// 个人负担总金额
		/// </summary>
		[EntityAttribute(CNpsn_part_amt, 47, true)]
		public decimal psn_part_amt
		{
			// psn_part_amt is likewise independent of acct_pay and psn_cash_pay. If a total is
			// expected to match these parts, the caller must set all of them consistently.
			get { return _psn_part_amt; }
			set
			{
				if (!this.OnPropertyChanged(CNpsn_part_amt, this._psn_part_amt, value)) return;
				this._psn_part_amt = value;
				this.SetFieldChanged(CNpsn_part_amt);
			}
		}

		/// <summary>
		/// 个人账户支出
		/// </summary>
		[EntityAttribute(CNacct_pay, 48, true)]
		public decimal acct_pay
		{
			get { return _acct_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNacct_pay, this._acct_pay, value)) return;
				this._acct_pay = value;
				this.SetFieldChanged(CNacct_pay);
			}
		}

		/// <summary>
		/// 个人现金支出
		/// </summary>
		[EntityAttribute(CNpsn_cash_pay, 49, true)]
		public decimal psn_cash_pay
		{
			// psn_cash_pay is a non-nullable decimal, so it reads 0 when no cash amount was
			// assigned.
			get { return _psn_cash_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNpsn_cash_pay, this._psn_cash_pay, value)) return;
				this._psn_cash_pay = value;
				this.SetFieldChanged(CNpsn_cash_pay);
			}
		}

		/// <summary>
		/// 医院负担金额
		/// </summary>
		[EntityAttribute(CNhosp_part_amt, 50, true)]
		public decimal hosp_part_amt
		{
			get { return _hosp_part_amt; }
			set
			{
				if (!this.OnPropertyChanged(CNhosp_part_amt, this._hosp_part_amt, value)) return;
				this._hosp_part_amt = value;
				this.SetFieldChanged(CNhosp_part_amt);
			}
		}

		/// <summary>
		/// 余额
		/// </summary>
		[EntityAttribute(CNbalc, 51, true)]
		public decimal balc
		{
			// balc is stored as set. Nothing here updates it when acct_pay or acct_mulaid_pay
			// changes.
			get { return _balc; }
			set
			{
				if (!this.OnPropertyChanged(CNbalc, this._balc, value)) return;
				this._balc = value;
				this.SetFieldChanged(CNbalc);
			}
		}

		/// <summary>
		/// 账户共济支付金额
		/// </summary>
		[EntityAttribute(CNacct_mulaid_pay, 52, true)]
		public decimal acct_mulaid_pay
		{
			get { return _acct_mulaid_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNacct_mulaid_pay, this._acct_mulaid_pay, value)) return;
				this._acct_mulaid_pay = value;
				this.SetFieldChanged(CNacct_mulaid_pay);
			}
		}

		/// <summary>
		/// 医药机构结算ID
		/// </summary>
		[EntityAttribute(CNmedins_setl_id, 53, true)]
		public string medins_setl_id
		{
			// medins_setl_id, clr_optins and clr_way are strings flagged true, while clr_type
			// after them is flagged false.
			get { return _medins_setl_id; }
			set
			{
				if (!this.OnPropertyChanged(CNmedins_setl_id, this._medins_setl_id, value)) return;
				this._medins_setl_id = value;
				this.SetFieldChanged(CNmedins_setl_id);
			}
		}

		/// <summary>
		/// 清算经办机构
		/// </summary>
		[EntityAttribute(CNclr_optins, 54, true)]
		public string clr_optins
		{
			get { return _clr_optins; }
			set
			{
				if (!this.OnPropertyChanged(CNclr_optins, this._clr_optins, value)) return;
				this._clr_optins = value;
				this.SetFieldChanged(CNclr_optins);
			}
		}

		/// <summary>
		/// 清算方式
		/// </summary>
		[EntityAttribute(CNclr_way, 55, true)]
		public string clr_way
		{
			get { return _clr_way; }
			set
			{
				if (!this.OnPropertyChanged(CNclr_way, this._clr_way, value)) return;
				this._clr_way = value;
				this.SetFieldChanged(CNclr_way);
			}
		}

		/// <summary>
		/// 清算类别
		/// </summary>
		[EntityAttribute(CNclr_type, 56, false)]
		public string clr_type
		{
			// clr_type is the only one of the three clr_ strings flagged false.
			get { return _clr_type; }
			set
			{
				if (!this.OnPropertyChanged(CNclr_type, this._clr_type, value)) return;
				this._clr_type = value;
				this.SetFieldChanged(CNclr_type);
			}
		}

		/// <summary>
		/// 惠民补助金额
		/// </summary>
		[EntityAttribute(CNhifdm_pay, 57, false)]
		public decimal? hifdm_pay
		{
			// hifdm_pay passes nullable values to OnPropertyChanged, so null can be stored here,
			// unlike any other payment amount.
			get { return _hifdm_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNhifdm_pay, this._hifdm_pay, value)) return;
				this._hifdm_pay = value;
				this.SetFieldChanged(CNhifdm_pay);
			}
		}

		/// <summary>
		/// 大病保险个人账户支出
		/// </summary>
		[EntityAttribute(CNhi_wallet_pay, 58, true)]
		public decimal hi_wallet_pay
		{
			// hi_wallet_pay is non-nullable and flagged true, ending the block of amounts at
			// position 58.
			get { return _hi_wallet_pay; }
			set
			{
				if (!this.OnPropertyChanged(CNhi_wallet_pay, this._hi_wallet_pay, value)) return;
				this._hi_wallet_pay = value;
				this.SetFieldChanged(CNhi_wallet_pay);
			}
		}

		[EntityAttribute(CNAddTime, 59, true)]
		public DateTime AddTime
		{
			// AddTime at position 59 is non-nullable and flagged true. Before it is assigned it
			// reads DateTime.MinValue.
			get { return _AddTime; }
			set
			{
				if (!this.OnPropertyChanged(CNAddTime, this._AddTime, value)) return;
				this._AddTime = value;
				this.SetFieldChanged(CNAddTime);
			}
		}

		[EntityAttribute(CNAddUserId, 60, false)]
		public string AddUserId
		{
			get { return _AddUserId; }
			set
			{
				// AddUserId and AddHost are strings flagged false and are set separately from
				// AddTime.
				if (!this.OnPropertyChanged(CNAddUserId, this._AddUserId, value)) return;
				this._AddUserId = value;
				this.SetFieldChanged(CNAddUserId);
			}
		}

		[EntityAttribute(CNAddHost, 61, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set
			{
				if (!this.OnPropertyChanged(CNAddHost, this._AddHost, value)) return;
				this._AddHost = value;
				this.SetFieldChanged(CNAddHost);
			}
		}

		/// <summary>
		/// LastTime is nullable and flagged false. Setting another property does not update it.
		/// </summary>
		[EntityAttribute(CNLastTime, 62, false)]
		public DateTime? LastTime
		{
			get { return _LastTime; }
			set
			{
				if (!this.OnPropertyChanged(CNLastTime, this._LastTime, value)) return;
				this._LastTime = value;
				this.SetFieldChanged(CNLastTime);
			}
		}

		[EntityAttribute(CNLastHost, 63, false)]
		public string LastHost
		{
			get { return _LastHost; }
			set
			{
				// LastHost and LastUserId are strings flagged false and are stored only through
				// their own setters.
				if (!this.OnPropertyChanged(CNLastHost, this._LastHost, value)) return;
				this._LastHost = value;
				this.SetFieldChanged(CNLastHost);
			}
		}

		/// <summary>
		/// LastUserId holds the last position, 64, so the attribute positions cover 0 to 64 once
		/// each.
		/// </summary>
		[EntityAttribute(CNLastUserId, 64, false)]
		public string LastUserId
		{
			get { return _LastUserId; }
			set
			{
				if (!this.OnPropertyChanged(CNLastUserId, this._LastUserId, value)) return;
				this._LastUserId = value;
				// The final SetFieldChanged call again uses the property's own constant, as in
				// every setter in this class.
				this.SetFieldChanged(CNLastUserId);
			}
		}

		#endregion

	}
}

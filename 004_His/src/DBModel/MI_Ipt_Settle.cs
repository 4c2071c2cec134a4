/*
 * Holds one database row as sixty-seven typed properties on an entity base class, each mapped to a
 * column through EntityAttribute with its column name and an ordinal from 0 to 66. Every property
 * uses the same path: a public constant holds the column name, a private field holds the value,
 * and the setter first asks OnPropertyChanged with the name, old value and new value, then stores
 * the value and calls SetFieldChanged only if that call returned true. The class computes nothing
 * and checks no values itself; amounts, flags and times are kept exactly as given. Id is the only
 * property marked as primary key.
 */
using System;
using System.Data.Common;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
	///<summary>
	/// 住院结算
	///</summary>
	public class MI_Ipt_Settle : EntityBase
	{
		#region 属性
		///<summary>
		/// 序号
		///</summary>
		public const string CNId = "Id";
		/// <summary>
		/// Backing field for Id; only the setter below writes it, so a read returns the last value
		/// that got past the OnPropertyChanged check.
		/// </summary>
		private string _Id;
		/// <summary>
		/// Only Id carries IsPrimaryKey = true. Ordinals run 0 to 66 in declaration order with no
		/// gap or repeat, so a new property should take 67.
		/// </summary>
		[EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
		  // Reads go straight to the field and do not touch change tracking; only writes do.
		  get { return _Id; }
		  set 
		  {
			  // The setter does no equality test of its own, so whether an unchanged value is
			  // skipped depends on what OnPropertyChanged returns. The old value is passed before
			  // it is overwritten. Example: setting Id from "A" to "B" calls
			  // OnPropertyChanged("Id", "A", "B"); on false nothing changes.
			  if(!OnPropertyChanged(CNId, _Id, value)) return;
			  // The store comes after the check so that a refused change leaves the old value in
			  // place.
			  _Id = value;
			  // Marks the column as changed only after the new value is stored. Leaving this out
			  // would keep the value but leave the column unmarked.
			  SetFieldChanged(CNId);
		  }
		}
		///<summary>
		/// 医院号
		///</summary>
		public const string CNHosId = "HosId";
		private string _HosId;
		/// <summary>
		/// Passing the constant rather than a literal keeps the attribute's column name and the
		/// change-tracking name identical. Renaming one string then renames both.
		/// </summary>
		[EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
		  get { return _HosId; }
		  set 
		  {
			  // Same guard-store-mark order as every other property. The name, the old field and
			  // the new value must all belong to HosId; mixing in another property's constant
			  // would mark the wrong column.
			  if(!OnPropertyChanged(CNHosId, _HosId, value)) return;
			  _HosId = value;
			  SetFieldChanged(CNHosId);
		  }
		}
		///<summary>
		/// 住院主表ID
		///</summary>
		public const string CNIptMainId = "IptMainId";
		private string _IptMainId;
		[EntityAttribute(CNIptMainId, 2, true)]
        public string IptMainId
        {
		  get { return _IptMainId; }
		  set 
		  {
			  if(!OnPropertyChanged(CNIptMainId, _IptMainId, value)) return;
			  _IptMainId = value;
			  SetFieldChanged(CNIptMainId);
		  }
		}
		///<summary>
		/// 医保入院登记ID
		///</summary>
		public const string CNMIRegisterId = "MIRegisterId";
		private string _MIRegisterId;
		[EntityAttribute(CNMIRegisterId, 3, true)]
        public string MIRegisterId
        {
		  get { return _MIRegisterId; }
		  set 
		  {
			  if(!OnPropertyChanged(CNMIRegisterId, _MIRegisterId, value)) return;
			  _MIRegisterId = value;
			  SetFieldChanged(CNMIRegisterId);
		  }
		}
		///<summary>
		/// 退费
		///</summary>
		public const string CNIsBack = "IsBack";
		/// <summary>
		/// A new instance starts with false here, before any setter runs. Reading IsBack on an
		/// unfilled object therefore gives false, not an unknown state.
		/// </summary>
		private bool _IsBack;
		/// <summary>
		/// The third argument is true for every non-nullable value-type property and false for
		/// every nullable one. String properties carry either value, so it must be chosen per
		/// column, not inferred from the C# type.
		/// </summary>
		[EntityAttribute(CNIsBack, 4, true)]
        public bool IsBack
        {
		  get { return _IsBack; }
		  set 
		  {
			  // Example: with _IsBack false, setting true calls OnPropertyChanged("IsBack", false,
			  // true). Only if that returns true does _IsBack become true and "IsBack" get marked.
			  if(!OnPropertyChanged(CNIsBack, _IsBack, value)) return;
			  _IsBack = value;
			  SetFieldChanged(CNIsBack);
		  }
		}
		///<summary>
		/// 退费时间
		///</summary>
		public const string CNBackTime = "BackTime";
		/// <summary>
		/// Nullable, so a new instance holds null. Null stands apart from any real time, unlike
		/// AddTime, which cannot be null.
		/// </summary>
		private DateTime? _BackTime;
		[EntityAttribute(CNBackTime, 5, false)]
        public DateTime? BackTime
        {
		  get { return _BackTime; }
		  set 
		  {
			  // Assigning null goes through the same check, with null as the new value. Clearing
			  // the time is tracked like any other change.
			  if(!OnPropertyChanged(CNBackTime, _BackTime, value)) return;
			  _BackTime = value;
			  SetFieldChanged(CNBackTime);
		  }
		}
		///<summary>
		/// 退费人
		///</summary>
		public const string CNBackId = "BackId";
		private string _BackId;
		/// <summary>
		/// A string with false as the third argument. Compare Id and HosId, which are strings with
		/// true, so the C# type alone does not fix this value.
		/// </summary>
		[EntityAttribute(CNBackId, 6, false)]
        public string BackId
        {
		  get { return _BackId; }
		  set 
		  {
			  if(!OnPropertyChanged(CNBackId, _BackId, value)) return;
			  _BackId = value;
			  SetFieldChanged(CNBackId);
		  }
		}
		///<summary>
		/// 冲结
		///</summary>
		public const string CNIsCancel = "IsCancel";
		/// <summary>
		/// Defaults to false on a new instance. The class does not tie IsCancel to CancelTime;
		/// setting one leaves the other as it was.
		/// </summary>
		private bool _IsCancel;
		[EntityAttribute(CNIsCancel, 7, true)]
        public bool IsCancel
        {
		  get { return _IsCancel; }
		  set 
		  {
			  // The check runs before the store, so OnPropertyChanged can still see the previous
			  // flag when it decides.
			  if(!OnPropertyChanged(CNIsCancel, _IsCancel, value)) return;
			  _IsCancel = value;
			  SetFieldChanged(CNIsCancel);
		  }
		}
		///<summary>
		/// 冲结时间
		///</summary>
		public const string CNCancelTime = "CancelTime";
		private DateTime? _CancelTime;
		[EntityAttribute(CNCancelTime, 8, false)]
        public DateTime? CancelTime
        {
		  get { return _CancelTime; }
		  set 
		  {
			  if(!OnPropertyChanged(CNCancelTime, _CancelTime, value)) return;
			  _CancelTime = value;
			  SetFieldChanged(CNCancelTime);
		  }
		}
		///<summary>
		/// HIS接口是否已经成功
		///</summary>
		public const string CNHisOK = "HisOK";
		/// <summary>
		/// Defaults to false until set. Nothing in this class sets it from HisSettleNo or
		/// HisSettleId; each is stored on its own.
		/// </summary>
		private bool _HisOK;
		[EntityAttribute(CNHisOK, 9, true)]
        public bool HisOK
        {
		  get { return _HisOK; }
		  set 
		  {
			  if(!OnPropertyChanged(CNHisOK, _HisOK, value)) return;
			  _HisOK = value;
			  SetFieldChanged(CNHisOK);
		  }
		}
		///<summary>
		/// HIS流水号
		///</summary>
		public const string CNHisSettleNo = "HisSettleNo";
		/// <summary>
		/// Nullable string column (third argument false). It may stay null while HisOK is true,
		/// since no rule here links them.
		/// </summary>
		private string _HisSettleNo;
		[EntityAttribute(CNHisSettleNo, 10, false)]
        public string HisSettleNo
        {
		  get { return _HisSettleNo; }
		  set 
		  {
			  if(!OnPropertyChanged(CNHisSettleNo, _HisSettleNo, value)) return;
			  _HisSettleNo = value;
			  SetFieldChanged(CNHisSettleNo);
		  }
		}
		///<summary>
		/// HIS流水ID
		///</summary>
		public const string CNHisSettleId = "HisSettleId";
		private string _HisSettleId;
		[EntityAttribute(CNHisSettleId, 11, false)]
        public string HisSettleId
        {
		  get { return _HisSettleId; }
		  set 
		  {
			  if(!OnPropertyChanged(CNHisSettleId, _HisSettleId, value)) return;
			  _HisSettleId = value;
			  SetFieldChanged(CNHisSettleId);
		  }
		}
		///<summary>
		/// 上传状态
		///</summary>
		public const string CNUploadStatus = "UploadStatus";
		/// <summary>
		/// A plain int with no range check, so any int value is stored as given. A new instance
		/// holds 0.
		/// </summary>
		private int _UploadStatus;
		[EntityAttribute(CNUploadStatus, 12, true)]
        public int UploadStatus
        {
		  get { return _UploadStatus; }
		  set 
		  {
			  if(!OnPropertyChanged(CNUploadStatus, _UploadStatus, value)) return;
			  _UploadStatus = value;
			  SetFieldChanged(CNUploadStatus);
		  }
		}
		///<summary>
		/// 上传时间
		///</summary>
		public const string CNUploadTime = "UploadTime";
		/// <summary>
		/// UploadTime is not set when UploadStatus changes. Callers must assign each related upload
		/// property themselves.
		/// </summary>
		private DateTime? _UploadTime;
		[EntityAttribute(CNUploadTime, 13, false)]
        public DateTime? UploadTime
        {
		  get { return _UploadTime; }
		  set 
		  {
			  if(!OnPropertyChanged(CNUploadTime, _UploadTime, value)) return;
			  _UploadTime = value;
			  SetFieldChanged(CNUploadTime);
		  }
		}
		///<summary>
		/// 上传操作说明
		///</summary>
		public const string CNUploadRemark = "UploadRemark";
		private string _UploadRemark;
		[EntityAttribute(CNUploadRemark, 14, false)]
        public string UploadRemark
        {
		  get { return _UploadRemark; }
		  set 
		  {
			  if(!OnPropertyChanged(CNUploadRemark, _UploadRemark, value)) return;
			  _UploadRemark = value;
			  SetFieldChanged(CNUploadRemark);
		  }
		}
		///<summary>
		/// 上传操作人
		///</summary>
		public const string CNUploadId = "UploadId";
		private string _UploadId;
		[EntityAttribute(CNUploadId, 15, false)]
        public string UploadId
        {
		  get { return _UploadId; }
		  set 
		  {
			  if(!OnPropertyChanged(CNUploadId, _UploadId, value)) return;
			  _UploadId = value;
			  SetFieldChanged(CNUploadId);
		  }
		}
		///<summary>
		/// 上传结果：1.有意义的结果 2.需要再重新上传 3.重新操作后，依据旧数据生成的结果
		///</summary>
		public const string CNUploadResult = "UploadResult";
		/// <summary>
		/// A new instance holds 0, a value not among those listed in the summary, until a caller
		/// assigns one. The setter stores any int.
		/// </summary>
		private int _UploadResult;
		/// <summary>
		/// Ordinal 16; the lower-case properties that follow continue the same numbering without a
		/// break.
		/// </summary>
		[EntityAttribute(CNUploadResult, 16, true)]
        public int UploadResult
        {
		  get { return _UploadResult; }
		  set 
		  {
			  if(!OnPropertyChanged(CNUploadResult, _UploadResult, value)) return;
			  _UploadResult = value;
			  SetFieldChanged(CNUploadResult);
		  }
		}
		///<summary>
		/// Insuplc_admdvs
		///</summary>
		public const string CNinsuplc_admdvs = "insuplc_admdvs";
		/// <summary>
		/// The constant's string matches the property name in spelling and case. Any lookup by
		/// column name must use "insuplc_admdvs" exactly as written.
		/// </summary>
		private string _insuplc_admdvs;
		[EntityAttribute(CNinsuplc_admdvs, 17, false)]
        public string insuplc_admdvs
        {
		  get { return _insuplc_admdvs; }
		  set 
		  {
			  // The pattern is the same as for the upper-case properties; casing of the name does
			  // not change how tracking works.
			  if(!OnPropertyChanged(CNinsuplc_admdvs, _insuplc_admdvs, value)) return;
			  _insuplc_admdvs = value;
			  SetFieldChanged(CNinsuplc_admdvs);
		  }
		}
		///<summary>
		/// Mdtrt_id
		///</summary>
		public const string CNmdtrt_id = "mdtrt_id";
		private string _mdtrt_id;
		/// <summary>
		/// A string with true as the third argument, unlike insuplc_admdvs just above, which has
		/// false.
		/// </summary>
		[EntityAttribute(CNmdtrt_id, 18, true)]
        public string mdtrt_id
        {
		  get { return _mdtrt_id; }
		  set 
		  {
			  if(!OnPropertyChanged(CNmdtrt_id, _mdtrt_id, value)) return;
			  _mdtrt_id = value;
			  SetFieldChanged(CNmdtrt_id);
		  }
		}
		///<summary>
		/// Setl_id
		///</summary>
		public const string CNsetl_id = "setl_id";
		private string _setl_id;
		/// <summary>
		/// Stored as given; no format or length is checked here.
		/// </summary>
		[EntityAttribute(CNsetl_id, 19, true)]
        public string setl_id
        {
		  get { return _setl_id; }
		  set 
		  {
			  if(!OnPropertyChanged(CNsetl_id, _setl_id, value)) return;
			  _setl_id = value;
			  SetFieldChanged(CNsetl_id);
		  }
		}
		///<summary>
		/// Psn_no
		///</summary>
		public const string CNpsn_no = "psn_no";
		private string _psn_no;
		[EntityAttribute(CNpsn_no, 20, true)]
        public string psn_no
        {
		  get { return _psn_no; }
		  set 
		  {
			  if(!OnPropertyChanged(CNpsn_no, _psn_no, value)) return;
			  _psn_no = value;
			  SetFieldChanged(CNpsn_no);
		  }
		}
		///<summary>
		/// Psn_name
		///</summary>
		public const string CNpsn_name = "psn_name";
		private string _psn_name;
		[EntityAttribute(CNpsn_name, 21, true)]
        public string psn_name
        {
		  get { return _psn_name; }
		  set 
		  {
			  if(!OnPropertyChanged(CNpsn_name, _psn_name, value)) return;
			  _psn_name = value;
			  SetFieldChanged(CNpsn_name);
		  }
		}
		///<summary>
		/// Psn_cert_type
		///</summary>
		public const string CNpsn_cert_type = "psn_cert_type";
		private string _psn_cert_type;
		[EntityAttribute(CNpsn_cert_type, 22, true)]
        public string psn_cert_type
        {
		  get { return _psn_cert_type; }
		  set 
		  {
			  if(!OnPropertyChanged(CNpsn_cert_type, _psn_cert_type, value)) return;
			  _psn_cert_type = value;
			  SetFieldChanged(CNpsn_cert_type);
		  }
		}
		///<summary>
		/// Certno
		///</summary>
		public const string CNcertno = "certno";
		private string _certno;
		/// <summary>
		/// A string with the same guard-store-mark setter. Null or empty strings pass to
		/// OnPropertyChanged unchanged and are stored if accepted.
		/// </summary>
		[EntityAttribute(CNcertno, 23, true)]
        public string certno
        {
		  get { return _certno; }
		  set 
		  {
			  if(!OnPropertyChanged(CNcertno, _certno, value)) return;
			  _certno = value;
			  SetFieldChanged(CNcertno);
		  }
		}
		///<summary>
		/// Gend
		///</summary>
		public const string CNgend = "gend";
		private string _gend;
		[EntityAttribute(CNgend, 24, false)]
        public string gend
        {
		  get { return _gend; }
		  set 
		  {
			  if(!OnPropertyChanged(CNgend, _gend, value)) return;
			  _gend = value;
			  SetFieldChanged(CNgend);
		  }
		}
		///<summary>
		/// Naty
		///</summary>
		public const string CNnaty = "naty";
		private string _naty;
		[EntityAttribute(CNnaty, 25, false)]
        public string naty
        {
		  get { return _naty; }
		  set 
		  {
			  if(!OnPropertyChanged(CNnaty, _naty, value)) return;
			  _naty = value;
			  SetFieldChanged(CNnaty);
		  }
		}
		///<summary>
		/// Brdy
		///</summary>
		public const string CNbrdy = "brdy";
		/// <summary>
		/// Nullable DateTime; null means not set. No link to age is kept, so the two can disagree
		/// if callers set them separately.
		/// </summary>
		private DateTime? _brdy;
		[EntityAttribute(CNbrdy, 26, false)]
        public DateTime? brdy
        {
		  get { return _brdy; }
		  set 
		  {
			  if(!OnPropertyChanged(CNbrdy, _brdy, value)) return;
			  _brdy = value;
			  SetFieldChanged(CNbrdy);
		  }
		}
		///<summary>
		/// Age
		///</summary>
		public const string CNage = "age";
		/// <summary>
		/// Nullable decimal, so null (never set or cleared) stays apart from 0.
		/// </summary>
		private decimal? _age;
		[EntityAttribute(CNage, 27, false)]
        public decimal? age
        {
		  get { return _age; }
		  set 
		  {
			  // Example: setting age to 45 from null calls OnPropertyChanged("age", null, 45). A
			  // later set back to null is tracked the same way.
			  if(!OnPropertyChanged(CNage, _age, value)) return;
			  _age = value;
			  SetFieldChanged(CNage);
		  }
		}
		///<summary>
		/// Insutype
		///</summary>
		public const string CNinsutype = "insutype";
		private string _insutype;
		[EntityAttribute(CNinsutype, 28, false)]
        public string insutype
        {
		  get { return _insutype; }
		  set 
		  {
			  if(!OnPropertyChanged(CNinsutype, _insutype, value)) return;
			  _insutype = value;
			  SetFieldChanged(CNinsutype);
		  }
		}
		///<summary>
		/// Psn_type
		///</summary>
		public const string CNpsn_type = "psn_type";
		private string _psn_type;
		[EntityAttribute(CNpsn_type, 29, true)]
        public string psn_type
        {
		  get { return _psn_type; }
		  set 
		  {
			  if(!OnPropertyChanged(CNpsn_type, _psn_type, value)) return;
			  _psn_type = value;
			  SetFieldChanged(CNpsn_type);
		  }
		}
		///<summary>
		/// Cvlserv_flag
		///</summary>
		public const string CNcvlserv_flag = "cvlserv_flag";
		private string _cvlserv_flag;
		[EntityAttribute(CNcvlserv_flag, 30, true)]
        public string cvlserv_flag
        {
		  get { return _cvlserv_flag; }
		  set 
		  {
			  if(!OnPropertyChanged(CNcvlserv_flag, _cvlserv_flag, value)) return;
			  _cvlserv_flag = value;
			  SetFieldChanged(CNcvlserv_flag);
		  }
		}
		///<summary>
		/// Setl_time
		///</summary>
		public const string CNsetl_time = "setl_time";
		/// <summary>
		/// Nullable and false as the third argument, like every other nullable property here.
		/// </summary>
		private DateTime? _setl_time;
		[EntityAttribute(CNsetl_time, 31, false)]
        public DateTime? setl_time
        {
		  get { return _setl_time; }
		  set 
		  {
			  if(!OnPropertyChanged(CNsetl_time, _setl_time, value)) return;
			  _setl_time = value;
			  SetFieldChanged(CNsetl_time);
		  }
		}
		///<summary>
		/// Mdtrt_cert_type
		///</summary>
		public const string CNmdtrt_cert_type = "mdtrt_cert_type";
		private string _mdtrt_cert_type;
		[EntityAttribute(CNmdtrt_cert_type, 32, false)]
        public string mdtrt_cert_type
        {
		  get { return _mdtrt_cert_type; }
		  set 
		  {
			  if(!OnPropertyChanged(CNmdtrt_cert_type, _mdtrt_cert_type, value)) return;
			  _mdtrt_cert_type = value;
			  SetFieldChanged(CNmdtrt_cert_type);
		  }
		}
		///<summary>
		/// Med_type
		///</summary>
		public const string CNmed_type = "med_type";
		private string _med_type;
		[EntityAttribute(CNmed_type, 33, true)]
        public string med_type
        {
		  get { return _med_type; }
		  set 
		  {
			  if(!OnPropertyChanged(CNmed_type, _med_type, value)) return;
			  _med_type = value;
			  SetFieldChanged(CNmed_type);
		  }
		}
		///<summary>
		/// Medfee_sumamt
		///</summary>
		public const string CNmedfee_sumamt = "medfee_sumamt";
		/// <summary>
		/// Non-nullable decimal, so a new instance holds 0m. A missing amount and a zero amount
		/// look the same, unlike the nullable amounts such as act_pay_dedc.
		/// </summary>
		private decimal _medfee_sumamt;
		[EntityAttribute(CNmedfee_sumamt, 34, true)]
        public decimal medfee_sumamt
        {
		  get { return _medfee_sumamt; }
		  set 
		  {
			  // Any decimal is accepted, including negative values. The class does no rounding or
			  // sign check before the store.
			  if(!OnPropertyChanged(CNmedfee_sumamt, _medfee_sumamt, value)) return;
			  _medfee_sumamt = value;
			  SetFieldChanged(CNmedfee_sumamt);
		  }
		}
		///<summary>
		/// Fulamt_ownpay_amt
		///</summary>
		public const string CNfulamt_ownpay_amt = "fulamt_ownpay_amt";
		private decimal _fulamt_ownpay_amt;
		[EntityAttribute(CNfulamt_ownpay_amt, 35, true)]
        public decimal fulamt_ownpay_amt
        {
		  get { return _fulamt_ownpay_amt; }
		  set 
		  {
			  if(!OnPropertyChanged(CNfulamt_ownpay_amt, _fulamt_ownpay_amt, value)) return;
			  _fulamt_ownpay_amt = value;
			  SetFieldChanged(CNfulamt_ownpay_amt);
		  }
		}
		///<summary>
		/// Overlmt_selfpay
		///</summary>
		public const string CNoverlmt_selfpay = "overlmt_selfpay";
		private decimal _overlmt_selfpay;
		[EntityAttribute(CNoverlmt_selfpay, 36, true)]
        public decimal overlmt_selfpay
        {
		  get { return _overlmt_selfpay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNoverlmt_selfpay, _overlmt_selfpay, value)) return;
			  _overlmt_selfpay = value;
			  SetFieldChanged(CNoverlmt_selfpay);
		  }
		}
		///<summary>
		/// Preselfpay_amt
		///</summary>
		public const string CNpreselfpay_amt = "preselfpay_amt";
		private decimal _preselfpay_amt;
		[EntityAttribute(CNpreselfpay_amt, 37, true)]
        public decimal preselfpay_amt
        {
		  get { return _preselfpay_amt; }
		  set 
		  {
			  if(!OnPropertyChanged(CNpreselfpay_amt, _preselfpay_amt, value)) return;
			  _preselfpay_amt = value;
			  SetFieldChanged(CNpreselfpay_amt);
		  }
		}
		///<summary>
		/// Inscp_scp_amt
		///</summary>
		public const string CNinscp_scp_amt = "inscp_scp_amt";
		private decimal _inscp_scp_amt;
		[EntityAttribute(CNinscp_scp_amt, 38, true)]
        public decimal inscp_scp_amt
        {
		  get { return _inscp_scp_amt; }
		  set 
		  {
			  if(!OnPropertyChanged(CNinscp_scp_amt, _inscp_scp_amt, value)) return;
			  _inscp_scp_amt = value;
			  SetFieldChanged(CNinscp_scp_amt);
		  }
		}
		///<summary>
		/// Act_pay_dedc
		///</summary>
		public const string CNact_pay_dedc = "act_pay_dedc";
		/// <summary>
		/// Nullable amount with false as the third argument; it stays null until assigned.
		/// </summary>
		private decimal? _act_pay_dedc;
		[EntityAttribute(CNact_pay_dedc, 39, false)]
        public decimal? act_pay_dedc
        {
		  get { return _act_pay_dedc; }
		  set 
		  {
			  if(!OnPropertyChanged(CNact_pay_dedc, _act_pay_dedc, value)) return;
			  _act_pay_dedc = value;
			  SetFieldChanged(CNact_pay_dedc);
		  }
		}
		///<summary>
		/// Hifp_pay
		///</summary>
		public const string CNhifp_pay = "hifp_pay";
		/// <summary>
		/// Non-nullable, defaulting to 0m. Other amount properties are not updated when this one
		/// changes.
		/// </summary>
		private decimal _hifp_pay;
		[EntityAttribute(CNhifp_pay, 40, true)]
        public decimal hifp_pay
        {
		  get { return _hifp_pay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNhifp_pay, _hifp_pay, value)) return;
			  _hifp_pay = value;
			  SetFieldChanged(CNhifp_pay);
		  }
		}
		///<summary>
		/// Pool_prop_selfpay
		///</summary>
		public const string CNpool_prop_selfpay = "pool_prop_selfpay";
		private decimal _pool_prop_selfpay;
		[EntityAttribute(CNpool_prop_selfpay, 41, true)]
        public decimal pool_prop_selfpay
        {
		  get { return _pool_prop_selfpay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNpool_prop_selfpay, _pool_prop_selfpay, value)) return;
			  _pool_prop_selfpay = value;
			  SetFieldChanged(CNpool_prop_selfpay);
		  }
		}
		///<summary>
		/// Cvlserv_pay
		///</summary>
		public const string CNcvlserv_pay = "cvlserv_pay";
		private decimal _cvlserv_pay;
		[EntityAttribute(CNcvlserv_pay, 42, true)]
        public decimal cvlserv_pay
        {
		  get { return _cvlserv_pay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNcvlserv_pay, _cvlserv_pay, value)) return;
			  _cvlserv_pay = value;
			  SetFieldChanged(CNcvlserv_pay);
		  }
		}
		///<summary>
		/// Hifes_pay
		///</summary>
		public const string CNhifes_pay = "hifes_pay";
		private decimal _hifes_pay;
		[EntityAttribute(CNhifes_pay, 43, true)]
        public decimal hifes_pay
        {
		  get { return _hifes_pay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNhifes_pay, _hifes_pay, value)) return;
			  _hifes_pay = value;
			  SetFieldChanged(CNhifes_pay);
		  }
		}
		///<summary>
		/// Hifmi_pay
		///</summary>
		public const string CNhifmi_pay = "hifmi_pay";
		private decimal _hifmi_pay;
		[EntityAttribute(CNhifmi_pay, 44, true)]
        public decimal hifmi_pay
        {
		  get { return _hifmi_pay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNhifmi_pay, _hifmi_pay, value)) return;
			  _hifmi_pay = value;
			  SetFieldChanged(CNhifmi_pay);
		  }
		}
		///<summary>
		/// Hifob_pay
		///</summary>
		public const string CNhifob_pay = "hifob_pay";
		private decimal _hifob_pay;
		[EntityAttribute(CNhifob_pay, 45, true)]
        public decimal hifob_pay
        {
		  get { return _hifob_pay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNhifob_pay, _hifob_pay, value)) return;
			  _hifob_pay = value;
			  SetFieldChanged(CNhifob_pay);
		  }
		}
		///<summary>
		/// Maf_pay
		///</summary>
		public const string CNmaf_pay = "maf_pay";
		private decimal _maf_pay;
		[EntityAttribute(CNmaf_pay, 46, true)]
        public decimal maf_pay
        {
		  get { return _maf_pay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNmaf_pay, _maf_pay, value)) return;
			  _maf_pay = value;
			  SetFieldChanged(CNmaf_pay);
		  }
		}
		///<summary>
		/// Hosp_part_amt
		///</summary>
		public const string CNhosp_part_amt = "hosp_part_amt";
		/// <summary>
		/// Nullable like act_pay_dedc, psn_part_amt and hifdm_pay; these four are the only nullable
		/// decimal amounts.
		/// </summary>
		private decimal? _hosp_part_amt;
		[EntityAttribute(CNhosp_part_amt, 47, false)]
        public decimal? hosp_part_amt
        {
		  get { return _hosp_part_amt; }
		  set 
		  {
			  if(!OnPropertyChanged(CNhosp_part_amt, _hosp_part_amt, value)) return;
			  _hosp_part_amt = value;
			  SetFieldChanged(CNhosp_part_amt);
		  }
		}
		///<summary>
		/// Oth_pay
		///</summary>
		public const string CNoth_pay = "oth_pay";
		private decimal _oth_pay;
		[EntityAttribute(CNoth_pay, 48, true)]
        public decimal oth_pay
        {
		  get { return _oth_pay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNoth_pay, _oth_pay, value)) return;
			  _oth_pay = value;
			  SetFieldChanged(CNoth_pay);
		  }
		}
		///<summary>
		/// Fund_pay_sumamt
		///</summary>
		public const string CNfund_pay_sumamt = "fund_pay_sumamt";
		/// <summary>
		/// Stored as given, not derived. Setting the separate amount properties leaves this value
		/// unchanged, so callers must keep it in step themselves.
		/// </summary>
		private decimal _fund_pay_sumamt;
		[EntityAttribute(CNfund_pay_sumamt, 49, true)]
        public decimal fund_pay_sumamt
        {
		  get { return _fund_pay_sumamt; }
		  set 
		  {
			  if(!OnPropertyChanged(CNfund_pay_sumamt, _fund_pay_sumamt, value)) return;
			  _fund_pay_sumamt = value;
			  SetFieldChanged(CNfund_pay_sumamt);
		  }
		}
		///<summary>
		/// Psn_part_amt
		///</summary>
		public const string CNpsn_part_amt = "psn_part_amt";
		/// <summary>
		/// Nullable with false as the third argument; it stays null until assigned.
		/// </summary>
		private decimal? _psn_part_amt;
		[EntityAttribute(CNpsn_part_amt, 50, false)]
        public decimal? psn_part_amt
        {
		  get { return _psn_part_amt; }
		  set 
		  {
			  if(!OnPropertyChanged(CNpsn_part_amt, _psn_part_amt, value)) return;
			  _psn_part_amt = value;
			  SetFieldChanged(CNpsn_part_amt);
		  }
		}
		///<summary>
		/// Acct_pay
		///</summary>
		public const string CNacct_pay = "acct_pay";
		private decimal _acct_pay;
		[EntityAttribute(CNacct_pay, 51, true)]
        public decimal acct_pay
        {
		  get { return _acct_pay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNacct_pay, _acct_pay, value)) return;
			  _acct_pay = value;
			  SetFieldChanged(CNacct_pay);
		  }
		}
		///<summary>
		/// Psn_cash_pay
		///</summary>
		public const string CNpsn_cash_pay = "psn_cash_pay";
		/// <summary>
		/// Non-nullable, defaulting to 0m. Its setter is independent of fund_pay_sumamt and
		/// medfee_sumamt.
		/// </summary>
		private decimal _psn_cash_pay;
		[EntityAttribute(CNpsn_cash_pay, 52, true)]
        public decimal psn_cash_pay
        {
		  get { return _psn_cash_pay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNpsn_cash_pay, _psn_cash_pay, value)) return;
			  _psn_cash_pay = value;
			  SetFieldChanged(CNpsn_cash_pay);
		  }
		}
		///<summary>
		/// Balc
		///</summary>
		public const string CNbalc = "balc";
		/// <summary>
		/// Defaults to 0m; set only through this property's own setter.
		/// </summary>
		private decimal _balc;
		[EntityAttribute(CNbalc, 53, true)]
        public decimal balc
        {
		  get { return _balc; }
		  set 
		  {
			  if(!OnPropertyChanged(CNbalc, _balc, value)) return;
			  _balc = value;
			  SetFieldChanged(CNbalc);
		  }
		}
		///<summary>
		/// Acct_mulaid_pay
		///</summary>
		public const string CNacct_mulaid_pay = "acct_mulaid_pay";
		private decimal _acct_mulaid_pay;
		[EntityAttribute(CNacct_mulaid_pay, 54, true)]
        public decimal acct_mulaid_pay
        {
		  get { return _acct_mulaid_pay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNacct_mulaid_pay, _acct_mulaid_pay, value)) return;
			  _acct_mulaid_pay = value;
			  SetFieldChanged(CNacct_mulaid_pay);
		  }
		}
		///<summary>
		/// Medins_setl_id
		///</summary>
		public const string CNmedins_setl_id = "medins_setl_id";
		private string _medins_setl_id;
		/// <summary>
		/// A string with true as the third argument. Stored exactly as passed, with no trimming.
		/// </summary>
		[EntityAttribute(CNmedins_setl_id, 55, true)]
        public string medins_setl_id
        {
		  get { return _medins_setl_id; }
		  set 
		  {
			  if(!OnPropertyChanged(CNmedins_setl_id, _medins_setl_id, value)) return;
			  _medins_setl_id = value;
			  SetFieldChanged(CNmedins_setl_id);
		  }
		}
		///<summary>
		/// Clr_optins
		///</summary>
		public const string CNclr_optins = "clr_optins";
		private string _clr_optins;
		[EntityAttribute(CNclr_optins, 56, false)]
        public string clr_optins
        {
		  get { return _clr_optins; }
		  set 
		  {
			  if(!OnPropertyChanged(CNclr_optins, _clr_optins, value)) return;
			  _clr_optins = value;
			  SetFieldChanged(CNclr_optins);
		  }
		}
		///<summary>
		/// Clr_way
		///</summary>
		public const string CNclr_way = "clr_way";
		private string _clr_way;
		[EntityAttribute(CNclr_way, 57, false)]
        public string clr_way
        {
		  get { return _clr_way; }
		  set 
		  {
			  if(!OnPropertyChanged(CNclr_way, _clr_way, value)) return;
			  _clr_way = value;
			  SetFieldChanged(CNclr_way);
		  }
		}
		///<summary>
		/// Clr_type
		///</summary>
		public const string CNclr_type = "clr_type";
		private string _clr_type;
		/// <summary>
		/// True as the third argument, while clr_optins and clr_way just above use false.
		/// </summary>
		[EntityAttribute(CNclr_type, 58, true)]
        public string clr_type
        {
		  get { return _clr_type; }
		  set 
		  {
			  if(!OnPropertyChanged(CNclr_type, _clr_type, value)) return;
			  _clr_type = value;
			  SetFieldChanged(CNclr_type);
		  }
		}
		///<summary>
		/// Exp_content
		///</summary>
		public const string CNexp_content = "exp_content";
		private string _exp_content;
		[EntityAttribute(CNexp_content, 59, false)]
        public string exp_content
        {
		  get { return _exp_content; }
		  set 
		  {
			  if(!OnPropertyChanged(CNexp_content, _exp_content, value)) return;
			  _exp_content = value;
			  SetFieldChanged(CNexp_content);
		  }
		}
		///<summary>
		/// Hifdm_pay
		///</summary>
		public const string CNhifdm_pay = "hifdm_pay";
		/// <summary>
		/// Nullable amount, the last decimal in the ordinal order; it defaults to null.
		/// </summary>
		private decimal? _hifdm_pay;
		[EntityAttribute(CNhifdm_pay, 60, false)]
        public decimal? hifdm_pay
        {
		  get { return _hifdm_pay; }
		  set 
		  {
			  if(!OnPropertyChanged(CNhifdm_pay, _hifdm_pay, value)) return;
			  _hifdm_pay = value;
			  SetFieldChanged(CNhifdm_pay);
		  }
		}
		///<summary>
		/// 新增时间
		///</summary>
		public const string CNAddTime = "AddTime";
		/// <summary>
		/// Non-nullable DateTime, so a new instance holds DateTime.MinValue. The class does not
		/// fill in the current time; callers must assign it.
		/// </summary>
		private DateTime _AddTime;
		/// <summary>
		/// Ordinal 61 and true as the third argument, like every non-nullable value-type property.
		/// </summary>
		[EntityAttribute(CNAddTime, 61, true)]
        public DateTime AddTime
        {
		  get { return _AddTime; }
		  set 
		  {
			  // Same guard as elsewhere. A refused change leaves DateTime.MinValue on a new
			  // instance.
			  if(!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
			  _AddTime = value;
			  SetFieldChanged(CNAddTime);
		  }
		}
		///<summary>
		/// 新增人
		///</summary>
		public const string CNAddUserId = "AddUserId";
		/// <summary>
		/// Nullable string with false as the third argument. It is not filled in automatically when
		/// AddTime is set.
		/// </summary>
		private string _AddUserId;
		[EntityAttribute(CNAddUserId, 62, false)]
        public string AddUserId
        {
		  get { return _AddUserId; }
		  set 
		  {
			  if(!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
			  _AddUserId = value;
			  SetFieldChanged(CNAddUserId);
		  }
		}
		///<summary>
		/// 终端名
		///</summary>
		public const string CNAddHost = "AddHost";
		private string _AddHost;
		[EntityAttribute(CNAddHost, 63, false)]
        public string AddHost
        {
		  get { return _AddHost; }
		  set 
		  {
			  if(!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
			  _AddHost = value;
			  SetFieldChanged(CNAddHost);
		  }
		}
		///<summary>
		/// 最后修改时间
		///</summary>
		public const string CNLastTime = "LastTime";
		/// <summary>
		/// Nullable, unlike AddTime, so null stands apart from a real time. The class does not
		/// update it when other properties change.
		/// </summary>
		private DateTime? _LastTime;
		[EntityAttribute(CNLastTime, 64, false)]
        public DateTime? LastTime
        {
		  get { return _LastTime; }
		  set 
		  {
			  // Setting LastTime is tracked like any other property. Changing other properties
			  // does not mark "LastTime" as changed.
			  if(!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
			  _LastTime = value;
			  SetFieldChanged(CNLastTime);
		  }
		}
		///<summary>
		/// 最后修改终端
		///</summary>
		public const string CNLastHost = "LastHost";
		private string _LastHost;
		[EntityAttribute(CNLastHost, 65, false)]
        public string LastHost
        {
		  get { return _LastHost; }
		  set 
		  {
			  if(!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
			  _LastHost = value;
			  SetFieldChanged(CNLastHost);
		  }
		}
		///<summary>
		/// 最后修改人
		///</summary>
		public const string CNLastUserId = "LastUserId";
		private string _LastUserId;
		/// <summary>
		/// Highest ordinal, 66. A property added after this one would continue at 67.
		/// </summary>
		[EntityAttribute(CNLastUserId, 66, false)]
        public string LastUserId
        {
		  get { return _LastUserId; }
		  set 
		  {
			  // The last setter keeps the same order: check, store, then mark. Keep this order
			  // when adding or changing properties.
			  if(!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
			  _LastUserId = value;
			  SetFieldChanged(CNLastUserId);
		  }
		}
		#endregion
	}
}

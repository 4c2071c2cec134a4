/*
 * Holds one fee-detail row as an ORM entity derived from EntityBase. Each property pairs a private
 * backing field with an Entity attribute that gives the column name, a position from 0 to 28, a
 * true/false flag and, for Id only, IsPrimaryKey. Every setter follows the same two-step protocol
 * with EntityBase. It first asks OnPropertyChanged with the column-name constant, the current
 * value and the incoming value, and only on a true result stores the value and then calls
 * SetFieldChanged with that same constant. No setter checks, rounds or derives anything, so
 * amounts, quantities, flags and audit fields are kept exactly as assigned.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// Each of the 29 properties has a matching CN constant at the bottom of the class whose text
    /// equals both the property name and the first Entity argument. The setters pass these
    /// constants rather than literals, so renaming a column means changing the attribute and the
    /// constant together; otherwise the setter reports a name the attribute no longer carries.
    /// </summary>
    public class MI_Ipt_Fee : EntityBase
    {
        /// <summary>
        /// Id is the only property marked IsPrimaryKey, and it is a string with no default, so a
        /// new instance holds null here until it is set.
        /// </summary>
        string _Id;
        /// <summary>
        /// 主键 
        /// </summary>
        [Entity("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            // The setter body is the pattern every property in this class repeats, so a change
            // made here must be applied to all 29 setters to keep them consistent.
            set
            {
                // When OnPropertyChanged returns false, the setter leaves the backing field at its
                // old value and does not call SetFieldChanged, so the assignment is silently
                // dropped with no exception.
                if (!OnPropertyChanged(CNId, _Id, value))
                    return;
                // The field is written before SetFieldChanged runs, so anything that reads the
                // property during that call sees the new value rather than the old one.
                _Id = value;
                SetFieldChanged( CNId );
            }
        }

        /// <summary>
        /// HosId and IptMainId both carry true as the third Entity argument, like most fields here;
        /// TagId below is the first property that carries false.
        /// </summary>
        string _HosId;
        /// <summary>
        /// 医院Id 
        /// </summary>
        [Entity("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value))
                    return;
                _HosId = value;
                SetFieldChanged( CNHosId );
            }
        }

        string _IptMainId;
        /// <summary>
        /// 住院编号 
        /// </summary>
        [Entity("IptMainId", 2, true)]
        public string IptMainId
        {
            get { return _IptMainId; }
            set
            {
                if (!OnPropertyChanged(CNIptMainId, _IptMainId, value))
                    return;
                _IptMainId = value;
                SetFieldChanged( CNIptMainId );
            }
        }

        /// <summary>
        /// TagId is the first property whose third Entity argument is false; the later code, flag
        /// and memo columns and most audit fields share that false setting.
        /// </summary>
        string _TagId;
        /// <summary>
        /// 外部编码 
        /// </summary>
        [Entity("TagId", 3, false)]
        public string TagId
        {
            get { return _TagId; }
            set
            {
                if (!OnPropertyChanged(CNTagId, _TagId, value))
                    return;
                _TagId = value;
                SetFieldChanged( CNTagId );
            }
        }

        string _feedetl_sn;
        /// <summary>
        /// 费用明细流水号 
        /// </summary>
        [Entity("feedetl_sn", 4, true)]
        public string feedetl_sn
        {
            get { return _feedetl_sn; }
            set
            {
                if (!OnPropertyChanged(CNfeedetl_sn, _feedetl_sn, value))
                    return;
                _feedetl_sn = value;
                SetFieldChanged( CNfeedetl_sn );
            }
        }

        /// <summary>
        /// The total is stored on its own and is never computed from cnt and pric. For example,
        /// setting cnt to 2 and pric to 10.5 leaves det_item_fee_sumamt at whatever it held before,
        /// such as 0 on a new instance, until 21 is assigned to it directly.
        /// </summary>
        decimal _det_item_fee_sumamt;
        /// <summary>
        /// 明细项目费用总额 
        /// </summary>
        [Entity("det_item_fee_sumamt", 5, true)]
        public decimal det_item_fee_sumamt
        {
            get { return _det_item_fee_sumamt; }
            set
            {
                if (!OnPropertyChanged(CNdet_item_fee_sumamt, _det_item_fee_sumamt, value))
                    return;
                _det_item_fee_sumamt = value;
                SetFieldChanged( CNdet_item_fee_sumamt );
            }
        }

        /// <summary>
        /// cnt is a decimal, so fractional quantities such as 0.5 are kept as given; zero and
        /// negative values pass through the setter unchanged as well.
        /// </summary>
        decimal _cnt;
        /// <summary>
        /// 数量 
        /// </summary>
        [Entity("cnt", 6, true)]
        public decimal cnt
        {
            get { return _cnt; }
            set
            {
                if (!OnPropertyChanged(CNcnt, _cnt, value))
                    return;
                _cnt = value;
                SetFieldChanged( CNcnt );
            }
        }

        /// <summary>
        /// pric is independent of pric_uplmt_amt: a price of 120 with a cap of 100 is stored as
        /// both numbers, and nothing here fills in overlmt_amt from the difference.
        /// </summary>
        decimal _pric;
        /// <summary>
        /// 单价 
        /// </summary>
        [Entity("pric", 7, true)]
        public decimal pric
        {
            get { return _pric; }
            set
            {
                if (!OnPropertyChanged(CNpric, _pric, value))
                    return;
                _pric = value;
                SetFieldChanged( CNpric );
            }
        }

        /// <summary>
        /// The cap and overlmt_amt are separate columns with no link in code; with pric 120 and cap
        /// 100, overlmt_amt stays 0 unless a caller assigns 20 to it.
        /// </summary>
        decimal _pric_uplmt_amt;
        /// <summary>
        /// 价格上限金额 
        /// </summary>
        [Entity("pric_uplmt_amt", 8, true)]
        public decimal pric_uplmt_amt
        {
            get { return _pric_uplmt_amt; }
            set
            {
                if (!OnPropertyChanged(CNpric_uplmt_amt, _pric_uplmt_amt, value))
                    return;
                _pric_uplmt_amt = value;
                SetFieldChanged( CNpric_uplmt_amt );
            }
        }

        /// <summary>
        /// The proportion has no range check, so values such as 1.5 or -0.2 are accepted and stored
        /// as they are, and nothing multiplies it against any amount here.
        /// </summary>
        decimal _selfpay_prop;
        /// <summary>
        /// 自付比例 
        /// </summary>
        [Entity("selfpay_prop", 9, true)]
        public decimal selfpay_prop
        {
            get { return _selfpay_prop; }
            set
            {
                if (!OnPropertyChanged(CNselfpay_prop, _selfpay_prop, value))
                    return;
                _selfpay_prop = value;
                SetFieldChanged( CNselfpay_prop );
            }
        }

        /// <summary>
        /// The amount columns from here through inscp_scp_amt are plain decimals that default to 0
        /// and are not reconciled against det_item_fee_sumamt; their sum is never checked against
        /// the total.
        /// </summary>
        decimal _fulamt_ownpay_amt;
        /// <summary>
        /// 全自费金额 
        /// </summary>
        [Entity("fulamt_ownpay_amt", 10, true)]
        public decimal fulamt_ownpay_amt
        {
            get { return _fulamt_ownpay_amt; }
            set
            {
                if (!OnPropertyChanged(CNfulamt_ownpay_amt, _fulamt_ownpay_amt, value))
                    return;
                _fulamt_ownpay_amt = value;
                SetFieldChanged( CNfulamt_ownpay_amt );
            }
        }

        decimal _overlmt_amt;
        /// <summary>
        /// 超限价金额 
        /// </summary>
        [Entity("overlmt_amt", 11, true)]
        public decimal overlmt_amt
        {
            get { return _overlmt_amt; }
            set
            {
                if (!OnPropertyChanged(CNoverlmt_amt, _overlmt_amt, value))
                    return;
                _overlmt_amt = value;
                SetFieldChanged( CNoverlmt_amt );
            }
        }

        decimal _preselfpay_amt;
        /// <summary>
        /// 先行自付金额 
        /// </summary>
        [Entity("preselfpay_amt", 12, true)]
        public decimal preselfpay_amt
        {
            get { return _preselfpay_amt; }
            set
            {
                if (!OnPropertyChanged(CNpreselfpay_amt, _preselfpay_amt, value))
                    return;
                _preselfpay_amt = value;
                SetFieldChanged( CNpreselfpay_amt );
            }
        }

        /// <summary>
        /// inscp_scp_amt is the last decimal column; every property after it, up to AddTime, is a
        /// string whose third Entity argument is false.
        /// </summary>
        decimal _inscp_scp_amt;
        /// <summary>
        /// 符合政策范围金额 
        /// </summary>
        [Entity("inscp_scp_amt", 13, true)]
        public decimal inscp_scp_amt
        {
            get { return _inscp_scp_amt; }
            set
            {
                if (!OnPropertyChanged(CNinscp_scp_amt, _inscp_scp_amt, value))
                    return;
                _inscp_scp_amt = value;
                SetFieldChanged( CNinscp_scp_amt );
            }
        }

        /// <summary>
        /// These level and type codes are kept as raw strings with no lookup or format check, so
        /// null, empty or unknown codes are all stored as given.
        /// </summary>
        string _chrgitm_lv;
        /// <summary>
        /// 收费项目等级 
        /// </summary>
        [Entity("chrgitm_lv", 14, false)]
        public string chrgitm_lv
        {
            get { return _chrgitm_lv; }
            set
            {
                if (!OnPropertyChanged(CNchrgitm_lv, _chrgitm_lv, value))
                    return;
                _chrgitm_lv = value;
                SetFieldChanged( CNchrgitm_lv );
            }
        }

        string _med_chrgitm_type;
        /// <summary>
        /// 医疗收费项目类别 
        /// </summary>
        [Entity("med_chrgitm_type", 15, false)]
        public string med_chrgitm_type
        {
            get { return _med_chrgitm_type; }
            set
            {
                if (!OnPropertyChanged(CNmed_chrgitm_type, _med_chrgitm_type, value))
                    return;
                _med_chrgitm_type = value;
                SetFieldChanged( CNmed_chrgitm_type );
            }
        }

        /// <summary>
        /// The flag columns from here through drt_reim_flag are strings rather than bools, so any
        /// text, including null, is accepted and no value is treated as true or false by this
        /// class.
        /// </summary>
        string _bas_medn_flag;
        /// <summary>
        /// 基本药物标志 
        /// </summary>
        [Entity("bas_medn_flag", 16, false)]
        public string bas_medn_flag
        {
            get { return _bas_medn_flag; }
            set
            {
                if (!OnPropertyChanged(CNbas_medn_flag, _bas_medn_flag, value))
                    return;
                _bas_medn_flag = value;
                SetFieldChanged( CNbas_medn_flag );
            }
        }

        string _hi_nego_drug_flag;
        /// <summary>
        /// 医保谈判药品标志 
        /// </summary>
        [Entity("hi_nego_drug_flag", 17, false)]
        public string hi_nego_drug_flag
        {
            get { return _hi_nego_drug_flag; }
            set
            {
                if (!OnPropertyChanged(CNhi_nego_drug_flag, _hi_nego_drug_flag, value))
                    return;
                _hi_nego_drug_flag = value;
                SetFieldChanged( CNhi_nego_drug_flag );
            }
        }

        string _chld_medc_flag;
        /// <summary>
        /// 儿童用药标志 
        /// </summary>
        [Entity("chld_medc_flag", 18, false)]
        public string chld_medc_flag
        {
            get { return _chld_medc_flag; }
            set
            {
                if (!OnPropertyChanged(CNchld_medc_flag, _chld_medc_flag, value))
                    return;
                _chld_medc_flag = value;
                SetFieldChanged( CNchld_medc_flag );
            }
        }

        string _list_sp_item_flag;
        /// <summary>
        /// 目录特项标志 
        /// </summary>
        [Entity("list_sp_item_flag", 19, false)]
        public string list_sp_item_flag
        {
            get { return _list_sp_item_flag; }
            set
            {
                if (!OnPropertyChanged(CNlist_sp_item_flag, _list_sp_item_flag, value))
                    return;
                _list_sp_item_flag = value;
                SetFieldChanged( CNlist_sp_item_flag );
            }
        }

        string _lmt_used_flag;
        /// <summary>
        /// 限制使用标志 
        /// </summary>
        [Entity("lmt_used_flag", 20, false)]
        public string lmt_used_flag
        {
            get { return _lmt_used_flag; }
            set
            {
                if (!OnPropertyChanged(CNlmt_used_flag, _lmt_used_flag, value))
                    return;
                _lmt_used_flag = value;
                SetFieldChanged( CNlmt_used_flag );
            }
        }

        string _drt_reim_flag;
        /// <summary>
        /// 直报标识 
        /// </summary>
        [Entity("drt_reim_flag", 21, false)]
        public string drt_reim_flag
        {
            get { return _drt_reim_flag; }
            set
            {
                if (!OnPropertyChanged(CNdrt_reim_flag, _drt_reim_flag, value))
                    return;
                _drt_reim_flag = value;
                SetFieldChanged( CNdrt_reim_flag );
            }
        }

        /// <summary>
        /// memo is free text with no length limit applied in the setter.
        /// </summary>
        string _memo;
        /// <summary>
        /// 备注 
        /// </summary>
        [Entity("memo", 22, false)]
        public string memo
        {
            get { return _memo; }
            set
            {
                if (!OnPropertyChanged(CNmemo, _memo, value))
                    return;
                _memo = value;
                SetFieldChanged( CNmemo );
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime with true as its third argument, so an instance that
        /// never sets it still holds DateTime.MinValue rather than null.
        /// </summary>
        DateTime _AddTime;
        /// <summary>
        /// 添加时间 
        /// </summary>
        [Entity("AddTime", 23, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                    return;
                _AddTime = value;
                SetFieldChanged( CNAddTime );
            }
        }

        /// <summary>
        /// AddUserId and AddHost are strings whose third argument is false, so they remain null on
        /// a new instance unless assigned.
        /// </summary>
        string _AddUserId;
        /// <summary>
        /// 添加用户Id 
        /// </summary>
        [Entity("AddUserId", 24, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
                    return;
                _AddUserId = value;
                SetFieldChanged( CNAddUserId );
            }
        }

        string _AddHost;
        /// <summary>
        /// 添加Host 
        /// </summary>
        [Entity("AddHost", 25, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                    return;
                _AddHost = value;
                SetFieldChanged( CNAddHost );
            }
        }

        /// <summary>
        /// LastTime is nullable, unlike AddTime, so a row that has never been updated can keep null
        /// here instead of a placeholder date.
        /// </summary>
        DateTime? _LastTime;
        /// <summary>
        /// 最后一次更新时间 
        /// </summary>
        [Entity("LastTime", 26, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value))
                    return;
                _LastTime = value;
                SetFieldChanged( CNLastTime );
            }
        }

        string _LastHost;
        /// <summary>
        /// 最后一次更新Host 
        /// </summary>
        [Entity("LastHost", 27, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value))
                    return;
                _LastHost = value;
                SetFieldChanged( CNLastHost );
            }
        }

        /// <summary>
        /// LastUserId holds position 28, the highest in this class; the positions run from 0 to 28
        /// in declaration order with no gaps.
        /// </summary>
        string _LastUserId;
        /// <summary>
        /// 最后一次更新用户Id 
        /// </summary>
        [Entity("LastUserId", 28, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
                    return;
                _LastUserId = value;
                // As in every setter, the change mark is placed only after a change has been
                // accepted and stored, so a field rejected by OnPropertyChanged never appears as
                // changed.
                SetFieldChanged( CNLastUserId );
            }
        }

        /// <summary>
        /// 主键
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// 医院Id
        /// </summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// 住院编号
        /// </summary>
        public const string CNIptMainId = "IptMainId";
        /// <summary>
        /// 外部编码
        /// </summary>
        public const string CNTagId = "TagId";
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        public const string CNfeedetl_sn = "feedetl_sn";
        /// <summary>
        /// 明细项目费用总额
        /// </summary>
        public const string CNdet_item_fee_sumamt = "det_item_fee_sumamt";
        /// <summary>
        /// 数量
        /// </summary>
        public const string CNcnt = "cnt";
        /// <summary>
        /// 单价
        /// </summary>
        public const string CNpric = "pric";
        /// <summary>
        /// 价格上限金额
        /// </summary>
        public const string CNpric_uplmt_amt = "pric_uplmt_amt";
        /// <summary>
        /// 自付比例
        /// </summary>
        public const string CNselfpay_prop = "selfpay_prop";
        /// <summary>
        /// 全自费金额
        /// </summary>
        public const string CNfulamt_ownpay_amt = "fulamt_ownpay_amt";
        /// <summary>
        /// 超限价金额
        /// </summary>
        public const string CNoverlmt_amt = "overlmt_amt";
        /// <summary>
        /// 先行自付金额
        /// </summary>
        public const string CNpreselfpay_amt = "preselfpay_amt";
        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        public const string CNinscp_scp_amt = "inscp_scp_amt";
        /// <summary>
        /// 收费项目等级
        /// </summary>
        public const string CNchrgitm_lv = "chrgitm_lv";
        /// <summary>
        /// 医疗收费项目类别
        /// </summary>
        public const string CNmed_chrgitm_type = "med_chrgitm_type";
        /// <summary>
        /// 基本药物标志
        /// </summary>
        public const string CNbas_medn_flag = "bas_medn_flag";
        /// <summary>
        /// 医保谈判药品标志
        /// </summary>
        public const string CNhi_nego_drug_flag = "hi_nego_drug_flag";
        /// <summary>
        /// 儿童用药标志
        /// </summary>
        public const string CNchld_medc_flag = "chld_medc_flag";
        /// <summary>
        /// 目录特项标志
        /// </summary>
        public const string CNlist_sp_item_flag = "list_sp_item_flag";
        /// <summary>
        /// 限制使用标志
        /// </summary>
        public const string CNlmt_used_flag = "lmt_used_flag";
        /// <summary>
        /// 直报标识
        /// </summary>
        public const string CNdrt_reim_flag = "drt_reim_flag";
        /// <summary>
        /// 备注
        /// </summary>
        public const string CNmemo = "memo";
        /// <summary>
        /// 添加时间
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// 添加用户Id
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// 添加Host
        /// </summary>
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// 最后一次更新时间
        /// </summary>
        public const string CNLastTime = "LastTime";
        /// <summary>
        /// 最后一次更新Host
        /// </summary>
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// 最后一次更新用户Id
        /// </summary>
        public const string CNLastUserId = "LastUserId";
    }
}

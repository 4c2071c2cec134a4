/*
 * Describes one row of twenty-three columns to the EvtaVia ORM. Each column has a name constant, a
 * private backing field and a property tagged with EntityAttribute, with ordinals 0 to 22 and Id
 * as the primary key. Every setter runs the same guarded write: it passes the column constant with
 * the old and new values to the inherited OnPropertyChanged and returns when that answers false,
 * then stores and calls SetFieldChanged. The cancel flag, the period dates and the money totals
 * are independent fields, and no member keeps them consistent with one another.
 */
using System;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
    /// <summary>
    /// IsCancel is the only bool and psntime the only int column; the rest are strings, decimals or
    /// DateTime values, mapped in declaration order.
    /// </summary>
    public class MI_StmtClr : EntityBase
    {
        #region CN
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNId = "Id";
     
        /// <summary>
        /// As in the other entity classes, each constant matches its property and attribute name,
        /// and the setters report changes through these constants.
        /// </summary>
        public const string CNHosId = "HosId";
       /// <summary>
       /// 字段名
       /// </summary>
        public const string CNIsCancel = "IsCancel";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNCancelTime = "CancelTime";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNclr_type = "clr_type";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNclr_way = "clr_way";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNsetlym = "setlym";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNpsntime = "psntime";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNmedfee_sumamt = "medfee_sumamt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNmed_sumfee = "med_sumfee";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNfund_appy_sum = "fund_appy_sum";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNcash_payamt = "cash_payamt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNacct_pay = "acct_pay";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNbegndate = "begndate";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNenddate = "enddate";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNclr_appy_evt_id = "clr_appy_evt_id";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNRemark = "Remark";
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

      

        private string _Id;
      
        private string _HosId;
        
        /// <summary>
        /// _IsCancel defaults to false and _CancelTime to null on construction, so a new entity
        /// reads as not cancelled with no cancel time.
        /// </summary>
        private bool _IsCancel;
        
        private DateTime? _CancelTime;
        
        private string _clr_type;
        
        private string _clr_way;
        
        /// <summary>
        /// setlym is a string, so its format is whatever the caller supplies; nothing parses or
        /// validates it.
        /// </summary>
        private string _setlym;
        
        /// <summary>
        /// _psntime is an int, so an unset count reads 0 and cannot be told apart from a stored 0.
        /// </summary>
        private int _psntime;
        
        /// <summary>
        /// The five money totals are non-nullable decimals defaulting to 0m, and their
        /// EntityAttribute flag is true.
        /// </summary>
        private decimal _medfee_sumamt;
        
        private decimal _med_sumfee;
        
        private decimal _fund_appy_sum;
        
        private decimal _cash_payamt;
        
        private decimal _acct_pay;
        
        /// <summary>
        /// _begndate and _enddate are non-nullable and default to DateTime.MinValue. Nothing checks
        /// that begndate is on or before enddate.
        /// </summary>
        private DateTime _begndate;
        
        private DateTime _enddate;
        
        /// <summary>
        /// _clr_appy_evt_id starts null and stays null until a write passes the guard.
        /// </summary>
        private string _clr_appy_evt_id;
        
        private string _Remark;
        
        private DateTime _AddTime;
      
        private string _AddUserId;
       
        private string _AddHost;
        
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
                if (!OnPropertyChanged(CNId, _Id, value))
                {
                    return;
                }
                _Id = value;
                // The store precedes SetFieldChanged, so the key is already replaced when CNId is
                // reported.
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
                // HosId's attribute flag is true like Id's, but only Id sets IsPrimaryKey.
                SetFieldChanged(CNHosId);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("IsCancel", 2, true)]
        public bool IsCancel
        {
            get { return _IsCancel; }
            set
            {
                // Setting IsCancel does not touch CancelTime. Example: IsCancel = true on a new
                // entity passes false and true to OnPropertyChanged and, on true, reports only
                // "IsCancel"; CancelTime remains null until set separately.
                if (!OnPropertyChanged(CNIsCancel, _IsCancel, value))
                {
                    return;
                }
                _IsCancel = value;
                SetFieldChanged(CNIsCancel);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("CancelTime", 3, false)]
        public DateTime? CancelTime
        {
            get { return _CancelTime; }
            set
            {
                // CancelTime is DateTime?, so it can be cleared back to null through this setter,
                // while IsCancel stays whatever it was.
                if (!OnPropertyChanged(CNCancelTime, _CancelTime, value))
                {
                    return;
                }
                _CancelTime = value;
                SetFieldChanged(CNCancelTime);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("clr_type", 4, true)]
        public string clr_type
        {
            get { return _clr_type; }
            set
            {
                // clr_type carries a true flag while clr_way carries false. Both are stored as
                // plain strings with no check on their content.
                if (!OnPropertyChanged(CNclr_type, _clr_type, value))
                {
                    return;
                }
                _clr_type = value;
                SetFieldChanged(CNclr_type);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("clr_way", 5, false)]
        public string clr_way
        {
            get { return _clr_way; }
            set
            {
                if (!OnPropertyChanged(CNclr_way, _clr_way, value))
                {
                    // A false result from OnPropertyChanged returns here before the store, so
                    // clr_way keeps its earlier text.
                    return;
                }
                _clr_way = value;
                SetFieldChanged(CNclr_way);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("setlym", 6, true)]
        public string setlym
        {
            get { return _setlym; }
            set
            {
                // Example: setlym can be set to any string. A change from one text to another goes
                // through OnPropertyChanged with both texts before the field is replaced.
                if (!OnPropertyChanged(CNsetlym, _setlym, value))
                {
                    return;
                }
                _setlym = value;
                SetFieldChanged(CNsetlym);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("psntime", 7, true)]
        public int psntime
        {
            get { return _psntime; }
            set
            {
                // Example: raising psntime from 3 to 4 passes "psntime", 3 and 4 to
                // OnPropertyChanged. Nothing else on the row is recomputed, so the money totals
                // keep their old values unless set too.
                if (!OnPropertyChanged(CNpsntime, _psntime, value))
                {
                    return;
                }
                _psntime = value;
                SetFieldChanged(CNpsntime);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("medfee_sumamt", 8, true)]
        public decimal medfee_sumamt
        {
            get { return _medfee_sumamt; }
            set
            {
                // medfee_sumamt and med_sumfee are independent fields; the class neither compares
                // them nor derives one from the other.
                if (!OnPropertyChanged(CNmedfee_sumamt, _medfee_sumamt, value))
                {
                    return;
                }
                _medfee_sumamt = value;
                SetFieldChanged(CNmedfee_sumamt);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("med_sumfee", 9, true)]
        public decimal med_sumfee
        {
            get { return _med_sumfee; }
            set
            {
                if (!OnPropertyChanged(CNmed_sumfee, _med_sumfee, value))
                {
                    return;
                }
                _med_sumfee = value;
                SetFieldChanged(CNmed_sumfee);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("fund_appy_sum", 10, true)]
        public decimal fund_appy_sum
        {
            get { return _fund_appy_sum; }
            set
            {
                // No sum is checked here. With fund_appy_sum 70m, cash_payamt 20m and acct_pay 10m
                // stored, nothing compares their 100m total with medfee_sumamt.
                if (!OnPropertyChanged(CNfund_appy_sum, _fund_appy_sum, value))
                {
                    return;
                }
                _fund_appy_sum = value;
                SetFieldChanged(CNfund_appy_sum);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("cash_payamt", 11, true)]
        public decimal cash_payamt
        {
            get { return _cash_payamt; }
            set
            {
                // Example: changing cash_payamt from 20m to 25m stores 25m and reports
                // "cash_payamt" only; acct_pay and fund_appy_sum stay as they were.
                if (!OnPropertyChanged(CNcash_payamt, _cash_payamt, value))
                {
                    return;
                }
                _cash_payamt = value;
                SetFieldChanged(CNcash_payamt);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("acct_pay", 12, true)]
        public decimal acct_pay
        {
            get { return _acct_pay; }
            set
            {
                if (!OnPropertyChanged(CNacct_pay, _acct_pay, value))
                {
                    return;
                }
                _acct_pay = value;
                SetFieldChanged(CNacct_pay);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("begndate", 13, true)]
        public DateTime begndate
        {
            get { return _begndate; }
            set
            {
                // On a new entity the old value offered here is DateTime.MinValue, the default of
                // the non-nullable field.
                if (!OnPropertyChanged(CNbegndate, _begndate, value))
                {
                    return;
                }
                _begndate = value;
                SetFieldChanged(CNbegndate);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("enddate", 14, true)]
        public DateTime enddate
        {
            get { return _enddate; }
            set
            {
                // enddate is written independently of begndate, so updating both takes two guarded
                // writes. Each can be refused on its own, so one may succeed while the other does
                // not.
                if (!OnPropertyChanged(CNenddate, _enddate, value))
                {
                    return;
                }
                _enddate = value;
                SetFieldChanged(CNenddate);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("clr_appy_evt_id", 15, false)]
        public string clr_appy_evt_id
        {
            get { return _clr_appy_evt_id; }
            set
            {
                // A refused write leaves the previous clr_appy_evt_id in place and reports
                // nothing.
                if (!OnPropertyChanged(CNclr_appy_evt_id, _clr_appy_evt_id, value))
                {
                    return;
                }
                _clr_appy_evt_id = value;
                SetFieldChanged(CNclr_appy_evt_id);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("Remark", 16, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                // Remark is free text with no length check in this class.
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                {
                    return;
                }
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("AddTime", 17, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // AddTime is non-nullable while LastTime is DateTime?, so only the last-change
                // time can be left null.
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
		[EntityAttribute("AddUserId", 18, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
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
		[EntityAttribute("AddHost", 19, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                // AddUserId and AddHost are nullable strings with a false flag, set one at a time
                // alongside AddTime.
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
		[EntityAttribute("LastTime", 20, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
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
		[EntityAttribute("LastHost", 21, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                // LastHost and LastUserId are set separately from LastTime; none of the three
                // setters fills the others.
                if (!OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    return;
                }
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("LastUserId", 22, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // LastUserId is the final column at ordinal 22. Like every setter in the class, it
                // stores before calling SetFieldChanged and skips both steps when
                // OnPropertyChanged returns false.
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

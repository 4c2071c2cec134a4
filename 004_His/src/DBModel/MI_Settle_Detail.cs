/*
 * Describes one row of twelve columns to the EvtaVia ORM. For each column it pairs a name
 * constant, a private backing field and a public property whose EntityAttribute carries the column
 * name and an ordinal from 0 to 11. Reads return the backing field directly. Every write takes one
 * path: the setter passes the column constant, the current value and the new value to the
 * inherited OnPropertyChanged, and stops if that call returns false. Otherwise it stores the value
 * and reports the column to the inherited SetFieldChanged. No member computes, validates or links
 * values, so MainId and the amounts are kept exactly as given.
 */
using System;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
    /// <summary>
    /// Id is the only property whose EntityAttribute sets IsPrimaryKey. The other eleven properties
    /// repeat its getter and setter shape and differ only in type, column name and ordinal.
    /// </summary>
    public class MI_Settle_Detail : EntityBase
    {
        #region CN
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNId = "Id";
     
        /// <summary>
        /// Each CN constant holds the same text as its property name and as the first argument of
        /// that property's EntityAttribute. Setters report changes under the constant, while the
        /// attribute carries its own literal. Renaming a column therefore means editing the
        /// constant, the attribute string and the property together, or the two names drift apart.
        /// </summary>
        public const string CNHosId = "HosId";
       /// <summary>
       /// 字段名
       /// </summary>
        public const string CNMainId = "MainId";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNfund_pay_type = "fund_pay_type";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNinscp_scp_amt = "inscp_scp_amt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNcrt_payb_lmt_amt = "crt_payb_lmt_amt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNfund_payamt = "fund_payamt";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNfund_pay_type_name = "fund_pay_type_name";
        /// <summary>
        /// 字段名
        /// </summary>
        public const string CNsetl_proc_info = "setl_proc_info";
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

        #endregion CN

        #region Field

      

        /// <summary>
        /// Fields start at their type defaults when the entity is created with new: the strings are
        /// null, the three decimal? amounts are null and _AddTime is DateTime.MinValue. Nothing in
        /// the class assigns other starting values.
        /// </summary>
        private string _Id;
      
        private string _HosId;
        
        private string _MainId;
        
        private string _fund_pay_type;
        
        /// <summary>
        /// The amount fields are decimal?, so null stays distinct from 0m, and a caller reading
        /// inscp_scp_amt, crt_payb_lmt_amt or fund_payamt has to handle HasValue being false.
        /// </summary>
        private decimal? _inscp_scp_amt;
        
        private decimal? _crt_payb_lmt_amt;
        
        private decimal? _fund_payamt;
        
        private string _fund_pay_type_name;
        
        private string _setl_proc_info;
        
        /// <summary>
        /// Unlike the string and amount fields, _AddTime is a non-nullable DateTime. Until a value
        /// is stored it reads as DateTime.MinValue rather than null, and that is the old value
        /// OnPropertyChanged receives on the first write.
        /// </summary>
        private DateTime _AddTime;
      
        private string _AddUserId;
       
        private string _AddHost;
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
                // The current value is passed alongside the new one before anything is stored.
                // When OnPropertyChanged returns false, the setter leaves _Id as it was and does
                // not report CNId, so a refused write leaves no trace in the field or in the
                // reported columns.
                if (!OnPropertyChanged(CNId, _Id, value))
                {
                    return;
                }
                _Id = value;
                // Assignment comes first, so when SetFieldChanged(CNId) runs the field already
                // holds the new key.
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
		[EntityAttribute("MainId", 2, false)]
        public string MainId
        {
            get { return _MainId; }
            set
            {
                // MainId uses the same guarded write. Nothing here checks that its text matches an
                // Id of any other row, so an unknown or null value is stored as given whenever
                // OnPropertyChanged allows it.
                if (!OnPropertyChanged(CNMainId, _MainId, value))
                {
                    return;
                }
                _MainId = value;
                SetFieldChanged(CNMainId);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("fund_pay_type", 3, true)]
        public string fund_pay_type
        {
            get { return _fund_pay_type; }
            set
            {
                if (!OnPropertyChanged(CNfund_pay_type, _fund_pay_type, value))
                {
                    return;
                }
                _fund_pay_type = value;
                SetFieldChanged(CNfund_pay_type);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("inscp_scp_amt", 4, false)]
        public decimal? inscp_scp_amt
        {
            get { return _inscp_scp_amt; }
            set
            {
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
		[EntityAttribute("crt_payb_lmt_amt", 5, false)]
        public decimal? crt_payb_lmt_amt
        {
            get { return _crt_payb_lmt_amt; }
            set
            {
                if (!OnPropertyChanged(CNcrt_payb_lmt_amt, _crt_payb_lmt_amt, value))
                {
                    return;
                }
                _crt_payb_lmt_amt = value;
                SetFieldChanged(CNcrt_payb_lmt_amt);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("fund_payamt", 6, false)]
        public decimal? fund_payamt
        {
            get { return _fund_payamt; }
            set
            {
                // Example: on a new entity _fund_payamt is null, and setting fund_payamt = 12.50m
                // calls OnPropertyChanged("fund_payamt", null, 12.50m). A true result stores
                // 12.50m and reports "fund_payamt"; a false result leaves the field null and
                // reports nothing.
                if (!OnPropertyChanged(CNfund_payamt, _fund_payamt, value))
                {
                    return;
                }
                _fund_payamt = value;
                SetFieldChanged(CNfund_payamt);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("fund_pay_type_name", 7, false)]
        public string fund_pay_type_name
        {
            get { return _fund_pay_type_name; }
            set
            {
                if (!OnPropertyChanged(CNfund_pay_type_name, _fund_pay_type_name, value))
                {
                    return;
                }
                _fund_pay_type_name = value;
                SetFieldChanged(CNfund_pay_type_name);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("setl_proc_info", 8, false)]
        public string setl_proc_info
        {
            get { return _setl_proc_info; }
            set
            {
                if (!OnPropertyChanged(CNsetl_proc_info, _setl_proc_info, value))
                {
                    return;
                }
                _setl_proc_info = value;
                SetFieldChanged(CNsetl_proc_info);
            }
        }
		/// <summary>
       /// 字段属性
       /// </summary>
		[EntityAttribute("AddTime", 9, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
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
		[EntityAttribute("AddUserId", 10, false)]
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
		[EntityAttribute("AddHost", 11, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                // AddHost, the last column at ordinal 11, follows the same guard, store, report
                // order as every other setter in the class.
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    return;
                }
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
          #endregion Attribute

        
    }
}

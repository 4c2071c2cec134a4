/*
 * Holds one registration record as a change-tracked entity derived from EntityBase. Twenty-six
 * private fields back twenty-six properties, and each has a CN constant naming its column. Every
 * setter passes the column constant with the old and new values to the inherited
 * OnPropertyChanged; when that returns true, it stores the value and calls SetFieldChanged with
 * the same constant. mdtrt_cert_no_SET derives a single identifier from mdtrt_cert_no by taking
 * the text before the first '|'. It only reads the property and writes nothing back.
 */
using System;
using System.Data.Common;
using EvtaVia.Extend;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// MI_Register 医保登记信息表
    /// </summary>
    [Serializable]
    public class MI_Register : EntityBase
    {
        #region Model
            
        /// <summary>
        /// These fields hold the current values. Writes from elsewhere should go through the
        /// properties so the base class is told about each change.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _RegId;
        /// <summary>
        /// CancelMark and HisOK are bool, so a new instance starts with both false until they are
        /// assigned.
        /// </summary>
        private bool _CancelMark;
        private bool _HisOK;
        private string _mdtrt_id;
        private string _mdtrt_cert_type;
        private string _mdtrt_cert_no;
        private string _psn_setlway;
        private string _med_type;
        private string _insutype;
        private string _insuplc_admdvs;
        private string _psn_no;
        private string _psn_cert_type;
        private string _certno;
        private string _psn_name;
        private string _gend;
        private string _naty;
        /// <summary>
        /// brdy and LastTime are nullable DateTime and may be left without a value. AddTime is a
        /// plain DateTime and reads as DateTime.MinValue until it is set.
        /// </summary>
        private DateTime? _brdy;
        /// <summary>
        /// age is a decimal and starts at 0 on a new instance.
        /// </summary>
        private decimal _age;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;

        /// <summary>
        /// Constant text matches the column name in each EntityAttribute, including the lower-case
        /// names with underscores such as mdtrt_id. Those names are used exactly as they stand.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNRegId = "RegId";
        public const string CNCancelMark = "CancelMark";
        public const string CNHisOK = "HisOK";
        public const string CNmdtrt_id = "mdtrt_id";
        public const string CNmdtrt_cert_type = "mdtrt_cert_type";
        public const string CNmdtrt_cert_no = "mdtrt_cert_no";
        public const string CNpsn_setlway = "psn_setlway";
        public const string CNmed_type = "med_type";
        public const string CNinsutype = "insutype";
        public const string CNinsuplc_admdvs = "insuplc_admdvs";
        public const string CNpsn_no = "psn_no";
        public const string CNpsn_cert_type = "psn_cert_type";
        public const string CNcertno = "certno";
        public const string CNpsn_name = "psn_name";
        public const string CNgend = "gend";
        public const string CNnaty = "naty";
        public const string CNbrdy = "brdy";
        public const string CNage = "age";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        #endregion

        #region SET
        /// <summary>
        /// Returns the part of mdtrt_cert_no before the first '|'. For "A123|B456", Split gives
        /// ["A123", "B456"] and "A123" is returned. For "A123" with no separator, Split gives one
        /// element, so the whole value comes back. For "|B456" the result is the empty string.
        /// </summary>
        public string mdtrt_cert_no_SET()
        {
            // When IsEmpty reports the value empty, it is returned unchanged and Split is never
            // reached.
            if (this.mdtrt_cert_no.IsEmpty()) return mdtrt_cert_no;
            // Split on a non-null string returns at least one element, so strs[0] below is always
            // in range.
            var strs = this.mdtrt_cert_no.Split('|');
            // Only the first segment is kept: with "A|B|C" the result is "A", and "B" and "C" are
            // dropped.
            var id = strs[0];
            return id;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 主键编码
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get
            {
                return _Id;
            }
            // Both the current and proposed Id go to OnPropertyChanged before anything is stored.
            // When it returns false, _Id keeps its old value and no column is flagged.
            set
            {
                if (this.OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // The flag is set after the store, so the field already holds the new key when
                    // the column is recorded.
                    this.SetFieldChanged(CNId);
                }
            }
        }
        /// <summary>
        /// 医院ID
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get
            {
                return _HosId;
            }
            // HosId and RegId, like Id, have true as the third EntityAttribute argument. Their
            // setters differ from Id's only in the constant and field they use.
            set
            {
                if (this.OnPropertyChanged(CNHosId, _HosId, value))
                {
                    _HosId = value;
                    this.SetFieldChanged(CNHosId);
                }
            }
        }
        /// <summary>
        /// 登记ID
        /// </summary>
        [EntityAttribute("RegId", 2, true)]
        public string RegId
        {
            get
            {
                return _RegId;
            }
            // The ordinals in the EntityAttribute arguments run 0 to 25 in declaration order
            // without gaps, with RegId at 2.
            set
            {
                if (this.OnPropertyChanged(CNRegId, _RegId, value))
                {
                    _RegId = value;
                    this.SetFieldChanged(CNRegId);
                }
            }
        }
        /// <summary>
        /// CancelMark
        /// </summary>
        [EntityAttribute("CancelMark", 3, true)]
        public bool CancelMark
        {
            get
            {
                return _CancelMark;
            }
            // A bool is handed to OnPropertyChanged the same way the string setters pass strings.
            // Assigning the value already held still goes through that check.
            set
            {
                if (this.OnPropertyChanged(CNCancelMark, _CancelMark, value))
                {
                    _CancelMark = value;
                    this.SetFieldChanged(CNCancelMark);
                }
            }
        }
        /// <summary>
        /// HisOK
        /// </summary>
        [EntityAttribute("HisOK", 4, true)]
        public bool HisOK
        {
            get
            {
                return _HisOK;
            }
            // Turning HisOK on and off again calls OnPropertyChanged each time, and each accepted
            // change flags the column again.
            set
            {
                if (this.OnPropertyChanged(CNHisOK, _HisOK, value))
                {
                    _HisOK = value;
                    this.SetFieldChanged(CNHisOK);
                }
            }
        }
        /// <summary>
        /// 医药机构就诊Id
        /// </summary>
        [EntityAttribute("mdtrt_id", 5, false)]
        public string mdtrt_id
        {
            get
            {
                return _mdtrt_id;
            }
            // Among the mdtrt_ columns, only mdtrt_id has false as its third attribute argument.
            // Its setter logic is the same as the others.
            set
            {
                if (this.OnPropertyChanged(CNmdtrt_id, _mdtrt_id, value))
                {
                    _mdtrt_id = value;
                    this.SetFieldChanged(CNmdtrt_id);
                }
            }
        }
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        [EntityAttribute("mdtrt_cert_type", 6, true)]
        public string mdtrt_cert_type
        {
            get
            {
                return _mdtrt_cert_type;
            }
            // mdtrt_cert_type is stored separately from mdtrt_cert_no. mdtrt_cert_no_SET does not
            // read it, so the split on '|' applies to every certificate type alike.
            set
            {
                if (this.OnPropertyChanged(CNmdtrt_cert_type, _mdtrt_cert_type, value))
                {
                    _mdtrt_cert_type = value;
                    this.SetFieldChanged(CNmdtrt_cert_type);
                }
            }
        }
        /// <summary>
        /// 就诊凭证编号
        /// </summary>
        [EntityAttribute("mdtrt_cert_no", 7, true)]
        public string mdtrt_cert_no
        {
            get
            {
                return _mdtrt_cert_no;
            }
            // The setter keeps the full string, separators included. That stored value is what
            // mdtrt_cert_no_SET later splits.
            set
            {
                if (this.OnPropertyChanged(CNmdtrt_cert_no, _mdtrt_cert_no, value))
                {
                    _mdtrt_cert_no = value;
                    this.SetFieldChanged(CNmdtrt_cert_no);
                }
            }
        }
        /// <summary>
        /// 参保人员结算方式
        /// </summary>
        [EntityAttribute("psn_setlway", 8, true)]
        public string psn_setlway
        {
            get
            {
                return _psn_setlway;
            }
            set
            {
                if (this.OnPropertyChanged(CNpsn_setlway, _psn_setlway, value))
                {
                    _psn_setlway = value;
                    this.SetFieldChanged(CNpsn_setlway);
                }
            }
        }
        /// <summary>
        /// 医疗类别
        /// </summary>
        [EntityAttribute("med_type", 9, true)]
        public string med_type
        {
            get
            {
                return _med_type;
            }
            set
            {
                if (this.OnPropertyChanged(CNmed_type, _med_type, value))
                {
                    _med_type = value;
                    this.SetFieldChanged(CNmed_type);
                }
            }
        }
        /// <summary>
        /// 险种类型
        /// </summary>
        [EntityAttribute("insutype", 10, true)]
        public string insutype
        {
            get
            {
                return _insutype;
            }
            set
            {
                if (this.OnPropertyChanged(CNinsutype, _insutype, value))
                {
                    _insutype = value;
                    this.SetFieldChanged(CNinsutype);
                }
            }
        }
        /// <summary>
        /// 参保地医保区划
        /// </summary>
        [EntityAttribute("insuplc_admdvs", 11, true)]
        public string insuplc_admdvs
        {
            get
            {
                return _insuplc_admdvs;
            }
            set
            {
                if (this.OnPropertyChanged(CNinsuplc_admdvs, _insuplc_admdvs, value))
                {
                    _insuplc_admdvs = value;
                    this.SetFieldChanged(CNinsuplc_admdvs);
                }
            }
        }
        /// <summary>
        /// 人员编号
        /// </summary>
        [EntityAttribute("psn_no", 12, true)]
        public string psn_no
        {
            get
            {
                return _psn_no;
            }
            set
            {
                if (this.OnPropertyChanged(CNpsn_no, _psn_no, value))
                {
                    _psn_no = value;
                    this.SetFieldChanged(CNpsn_no);
                }
            }
        }
        /// <summary>
        /// 人员证件类型
        /// </summary>
        [EntityAttribute("psn_cert_type", 13, true)]
        public string psn_cert_type
        {
            get
            {
                return _psn_cert_type;
            }
            // psn_cert_type and certno form a type and number pair, like mdtrt_cert_type and
            // mdtrt_cert_no. Each is set on its own, and no setter keeps the two in step.
            set
            {
                if (this.OnPropertyChanged(CNpsn_cert_type, _psn_cert_type, value))
                {
                    _psn_cert_type = value;
                    this.SetFieldChanged(CNpsn_cert_type);
                }
            }
        }
        /// <summary>
        /// 证件号码
        /// </summary>
        [EntityAttribute("certno", 14, true)]
        public string certno
        {
            get
            {
                return _certno;
            }
            set
            {
                if (this.OnPropertyChanged(CNcertno, _certno, value))
                {
                    _certno = value;
                    this.SetFieldChanged(CNcertno);
                }
            }
        }
        /// <summary>
        /// 人员姓名
        /// </summary>
        [EntityAttribute("psn_name", 15, false)]
        public string psn_name
        {
            get
            {
                return _psn_name;
            }
            // psn_name, gend, naty and brdy have false as the third attribute argument, while age
            // right after them has true.
            set
            {
                if (this.OnPropertyChanged(CNpsn_name, _psn_name, value))
                {
                    _psn_name = value;
                    this.SetFieldChanged(CNpsn_name);
                }
            }
        }
        /// <summary>
        /// 性别
        /// </summary>
        [EntityAttribute("gend", 16, false)]
        public string gend
        {
            get
            {
                return _gend;
            }
            set
            {
                if (this.OnPropertyChanged(CNgend, _gend, value))
                {
                    _gend = value;
                    this.SetFieldChanged(CNgend);
                }
            }
        }
        /// <summary>
        /// 民族
        /// </summary>
        [EntityAttribute("naty", 17, false)]
        public string naty
        {
            get
            {
                return _naty;
            }
            set
            {
                if (this.OnPropertyChanged(CNnaty, _naty, value))
                {
                    _naty = value;
                    this.SetFieldChanged(CNnaty);
                }
            }
        }
        /// <summary>
        /// brdy
        /// </summary>
        [EntityAttribute("brdy", 18, false)]
        public DateTime? brdy
        {
            get
            {
                return _brdy;
            }
            // null is passed to OnPropertyChanged like any other value. If it is accepted, the
            // field becomes null and the column is still flagged as changed.
            set
            {
                if (this.OnPropertyChanged(CNbrdy, _brdy, value))
                {
                    _brdy = value;
                    this.SetFieldChanged(CNbrdy);
                }
            }
        }
        /// <summary>
        /// age
        /// </summary>
        [EntityAttribute("age", 19, true)]
        public decimal age
        {
            get
            {
                return _age;
            }
            // age is stored exactly as given. Nothing here derives it from brdy or checks its
            // range.
            set
            {
                if (this.OnPropertyChanged(CNage, _age, value))
                {
                    _age = value;
                    this.SetFieldChanged(CNage);
                }
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [EntityAttribute("AddTime", 20, true)]
        public DateTime AddTime
        {
            get
            {
                return _AddTime;
            }
            set
            {
                if (this.OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    _AddTime = value;
                    this.SetFieldChanged(CNAddTime);
                }
            }
        }
        /// <summary>
        /// 创建用户
        /// </summary>
        [EntityAttribute("AddUserId", 21, false)]
        public string AddUserId
        {
            get
            {
                return _AddUserId;
            }
            // AddUserId has false as its third attribute argument in this class, while AddTime
            // just before it has true.
            set
            {
                if (this.OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    _AddUserId = value;
                    this.SetFieldChanged(CNAddUserId);
                }
            }
        }
        /// <summary>
        /// 创建主机
        /// </summary>
        [EntityAttribute("AddHost", 22, false)]
        public string AddHost
        {
            get
            {
                return _AddHost;
            }
            set
            {
                if (this.OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    _AddHost = value;
                    this.SetFieldChanged(CNAddHost);
                }
            }
        }
        /// <summary>
        /// 最后时间
        /// </summary>
        [EntityAttribute("LastTime", 23, false)]
        public DateTime? LastTime
        {
            get
            {
                return _LastTime;
            }
            // Nothing in this class fills LastTime, LastHost or LastUserId by itself. They change
            // only when a caller assigns them.
            set
            {
                if (this.OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    _LastTime = value;
                    this.SetFieldChanged(CNLastTime);
                }
            }
        }
        /// <summary>
        /// 最后主机
        /// </summary>
        [EntityAttribute("LastHost", 24, false)]
        public string LastHost
        {
            get
            {
                return _LastHost;
            }
            set
            {
                if (this.OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    _LastHost = value;
                    this.SetFieldChanged(CNLastHost);
                }
            }
        }
        /// <summary>
        /// 最后用户
        /// </summary>
        [EntityAttribute("LastUserId", 25, false)]
        public string LastUserId
        {
            get
            {
                return _LastUserId;
            }
            set
            {
                // This last setter closes the sequence at ordinal 25. Every setter in the class
                // follows the same order: compare through OnPropertyChanged, store, then flag.
                if (this.OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    _LastUserId = value;
                    this.SetFieldChanged(CNLastUserId);
                }
            }
        }
        #endregion
    }
}

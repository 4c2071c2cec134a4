/*
 * Holds one inpatient registration row as an ORM entity derived from EntityBase. Each of its 32
 * properties has a backing field and an Entity attribute with the column name, a position from 0
 * to 31 and a true/false flag, and Id is the primary key. Every setter first calls
 * OnPropertyChanged with the column constant, the old value and the new value. Only on a true
 * result does it store the value and then call SetFieldChanged with that constant. Admission and
 * discharge marks, times and doctors, insurance identifiers and patient details are stored
 * independently, with no check or derivation between them.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// Each property name, the first argument of its Entity attribute and its CN constant at the
    /// bottom of the class are the same text. A rename has to touch all three, because each setter
    /// reports changes through the constant alone.
    /// </summary>
    public class MI_Ipt_Register : EntityBase
    {
        /// <summary>
        /// Id is the only primary-key property; as a string, it is null on a new instance until
        /// assigned.
        /// </summary>
        string _Id;
        /// <summary>
        /// 主键 
        /// </summary>
        [Entity("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // A false result from OnPropertyChanged makes this setter, and each one like it,
                // return without storing the value or marking the field, so the property keeps its
                // old value.
                if (!OnPropertyChanged(CNId, _Id, value))
                    return;
                _Id = value;
                SetFieldChanged( CNId );
            }
        }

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

        /// <summary>
        /// InMark and OutMark are separate bools that both start false, and nothing in the class
        /// ties them together. Setting OutMark to true does not clear InMark, so both can be true
        /// at the same time.
        /// </summary>
        bool _InMark;
        /// <summary>
        /// 在院标识 
        /// </summary>
        [Entity("InMark", 2, true)]
        public bool InMark
        {
            get { return _InMark; }
            set
            {
                if (!OnPropertyChanged(CNInMark, _InMark, value))
                    return;
                _InMark = value;
                SetFieldChanged( CNInMark );
            }
        }

        /// <summary>
        /// InTime is nullable and its third Entity argument is false, so a registration can exist
        /// with no admission time; it stays null until assigned.
        /// </summary>
        DateTime? _InTime;
        /// <summary>
        /// 入院时间 
        /// </summary>
        [Entity("InTime", 3, false)]
        public DateTime? InTime
        {
            get { return _InTime; }
            set
            {
                if (!OnPropertyChanged(CNInTime, _InTime, value))
                    return;
                _InTime = value;
                SetFieldChanged( CNInTime );
            }
        }

        /// <summary>
        /// The doctor id and doctor name are stored side by side with no lookup between them, so
        /// changing InUserId leaves InUserName as it was.
        /// </summary>
        string _InUserId;
        /// <summary>
        /// 入科医生 
        /// </summary>
        [Entity("InUserId", 4, false)]
        public string InUserId
        {
            get { return _InUserId; }
            set
            {
                if (!OnPropertyChanged(CNInUserId, _InUserId, value))
                    return;
                _InUserId = value;
                SetFieldChanged( CNInUserId );
            }
        }

        string _InUserName;
        /// <summary>
        /// 入科医生名称 
        /// </summary>
        [Entity("InUserName", 5, false)]
        public string InUserName
        {
            get { return _InUserName; }
            set
            {
                if (!OnPropertyChanged(CNInUserName, _InUserName, value))
                    return;
                _InUserName = value;
                SetFieldChanged( CNInUserName );
            }
        }

        /// <summary>
        /// OutMark carries true as its third Entity argument while OutTime, OutUserId and
        /// OutUserName carry false, so a discharge mark can be stored with no time or doctor
        /// recorded.
        /// </summary>
        bool _OutMark;
        /// <summary>
        /// 出院标识 
        /// </summary>
        [Entity("OutMark", 6, true)]
        public bool OutMark
        {
            get { return _OutMark; }
            set
            {
                if (!OnPropertyChanged(CNOutMark, _OutMark, value))
                    return;
                _OutMark = value;
                SetFieldChanged( CNOutMark );
            }
        }

        /// <summary>
        /// No ordering is enforced between admission and discharge: an OutTime one day earlier than
        /// InTime is accepted and stored as given.
        /// </summary>
        DateTime? _OutTime;
        /// <summary>
        /// 出院时间 
        /// </summary>
        [Entity("OutTime", 7, false)]
        public DateTime? OutTime
        {
            get { return _OutTime; }
            set
            {
                if (!OnPropertyChanged(CNOutTime, _OutTime, value))
                    return;
                _OutTime = value;
                SetFieldChanged( CNOutTime );
            }
        }

        /// <summary>
        /// OutUserId and OutUserName, like the admission pair, are kept independently and are not
        /// filled from each other.
        /// </summary>
        string _OutUserId;
        /// <summary>
        /// 出院医生 
        /// </summary>
        [Entity("OutUserId", 8, false)]
        public string OutUserId
        {
            get { return _OutUserId; }
            set
            {
                if (!OnPropertyChanged(CNOutUserId, _OutUserId, value))
                    return;
                _OutUserId = value;
                SetFieldChanged( CNOutUserId );
            }
        }

        string _OutUserName;
        /// <summary>
        /// 出院医生医 
        /// </summary>
        [Entity("OutUserName", 9, false)]
        public string OutUserName
        {
            get { return _OutUserName; }
            set
            {
                if (!OnPropertyChanged(CNOutUserName, _OutUserName, value))
                    return;
                _OutUserName = value;
                SetFieldChanged( CNOutUserName );
            }
        }

        /// <summary>
        /// Here IptMainId has false as its third Entity argument, while the fee record's IptMainId
        /// has true; the property and column name are the same in both classes.
        /// </summary>
        string _IptMainId;
        /// <summary>
        /// 住院Id 
        /// </summary>
        [Entity("IptMainId", 10, false)]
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
        /// IptNo is a string with true as its third argument; the setter does not check its format
        /// or uniqueness.
        /// </summary>
        string _IptNo;
        /// <summary>
        /// 住院号 
        /// </summary>
        [Entity("IptNo", 11, true)]
        public string IptNo
        {
            get { return _IptNo; }
            set
            {
                if (!OnPropertyChanged(CNIptNo, _IptNo, value))
                    return;
                _IptNo = value;
                SetFieldChanged( CNIptNo );
            }
        }

        /// <summary>
        /// mdtrt_id has false as its third argument, so a registration row can be held before this
        /// identifier is known, with null in the meantime.
        /// </summary>
        string _mdtrt_id;
        /// <summary>
        /// 就诊ID 
        /// </summary>
        [Entity("mdtrt_id", 12, false)]
        public string mdtrt_id
        {
            get { return _mdtrt_id; }
            set
            {
                if (!OnPropertyChanged(CNmdtrt_id, _mdtrt_id, value))
                    return;
                _mdtrt_id = value;
                SetFieldChanged( CNmdtrt_id );
            }
        }

        /// <summary>
        /// psn_no and the certificate fields below carry true as their third argument; all are
        /// strings stored without format checks.
        /// </summary>
        string _psn_no;
        /// <summary>
        /// 人员编号 
        /// </summary>
        [Entity("psn_no", 13, true)]
        public string psn_no
        {
            get { return _psn_no; }
            set
            {
                if (!OnPropertyChanged(CNpsn_no, _psn_no, value))
                    return;
                _psn_no = value;
                SetFieldChanged( CNpsn_no );
            }
        }

        /// <summary>
        /// The certificate type and number are separate strings; nothing checks that the number
        /// fits the chosen type.
        /// </summary>
        string _mdtrt_cert_type;
        /// <summary>
        /// 就诊凭证类型 
        /// </summary>
        [Entity("mdtrt_cert_type", 14, true)]
        public string mdtrt_cert_type
        {
            get { return _mdtrt_cert_type; }
            set
            {
                if (!OnPropertyChanged(CNmdtrt_cert_type, _mdtrt_cert_type, value))
                    return;
                _mdtrt_cert_type = value;
                SetFieldChanged( CNmdtrt_cert_type );
            }
        }

        string _mdtrt_cert_no;
        /// <summary>
        /// 就诊凭证编号 
        /// </summary>
        [Entity("mdtrt_cert_no", 15, true)]
        public string mdtrt_cert_no
        {
            get { return _mdtrt_cert_no; }
            set
            {
                if (!OnPropertyChanged(CNmdtrt_cert_no, _mdtrt_cert_no, value))
                    return;
                _mdtrt_cert_no = value;
                SetFieldChanged( CNmdtrt_cert_no );
            }
        }

        string _med_type;
        /// <summary>
        /// 医疗类别 
        /// </summary>
        [Entity("med_type", 16, true)]
        public string med_type
        {
            get { return _med_type; }
            set
            {
                if (!OnPropertyChanged(CNmed_type, _med_type, value))
                    return;
                _med_type = value;
                SetFieldChanged( CNmed_type );
            }
        }

        /// <summary>
        /// insutype and insuplc_admdvs are kept as raw code strings with no lookup or validation.
        /// </summary>
        string _insutype;
        /// <summary>
        /// 险种类型 
        /// </summary>
        [Entity("insutype", 17, true)]
        public string insutype
        {
            get { return _insutype; }
            set
            {
                if (!OnPropertyChanged(CNinsutype, _insutype, value))
                    return;
                _insutype = value;
                SetFieldChanged( CNinsutype );
            }
        }

        string _insuplc_admdvs;
        /// <summary>
        /// 参保地医保区划 
        /// </summary>
        [Entity("insuplc_admdvs", 18, true)]
        public string insuplc_admdvs
        {
            get { return _insuplc_admdvs; }
            set
            {
                if (!OnPropertyChanged(CNinsuplc_admdvs, _insuplc_admdvs, value))
                    return;
                _insuplc_admdvs = value;
                SetFieldChanged( CNinsuplc_admdvs );
            }
        }

        /// <summary>
        /// certno is stored as any string, including null or empty, with no length or checksum test
        /// in the setter.
        /// </summary>
        string _certno;
        /// <summary>
        /// 证件号码 
        /// </summary>
        [Entity("certno", 19, true)]
        public string certno
        {
            get { return _certno; }
            set
            {
                if (!OnPropertyChanged(CNcertno, _certno, value))
                    return;
                _certno = value;
                SetFieldChanged( CNcertno );
            }
        }

        string _psn_name;
        /// <summary>
        /// 姓名 
        /// </summary>
        [Entity("psn_name", 20, true)]
        public string psn_name
        {
            get { return _psn_name; }
            set
            {
                if (!OnPropertyChanged(CNpsn_name, _psn_name, value))
                    return;
                _psn_name = value;
                SetFieldChanged( CNpsn_name );
            }
        }

        string _gend;
        /// <summary>
        /// 性别 
        /// </summary>
        [Entity("gend", 21, true)]
        public string gend
        {
            get { return _gend; }
            set
            {
                if (!OnPropertyChanged(CNgend, _gend, value))
                    return;
                _gend = value;
                SetFieldChanged( CNgend );
            }
        }

        /// <summary>
        /// gend and naty are kept as plain strings, so any text is accepted as a code.
        /// </summary>
        string _naty;
        /// <summary>
        /// 民族 
        /// </summary>
        [Entity("naty", 22, true)]
        public string naty
        {
            get { return _naty; }
            set
            {
                if (!OnPropertyChanged(CNnaty, _naty, value))
                    return;
                _naty = value;
                SetFieldChanged( CNnaty );
            }
        }

        /// <summary>
        /// brdy is nullable with false as its third argument, so a registration can be stored with
        /// no birth date.
        /// </summary>
        DateTime? _brdy;
        /// <summary>
        /// 生日 
        /// </summary>
        [Entity("brdy", 23, false)]
        public DateTime? brdy
        {
            get { return _brdy; }
            set
            {
                if (!OnPropertyChanged(CNbrdy, _brdy, value))
                    return;
                _brdy = value;
                SetFieldChanged( CNbrdy );
            }
        }

        /// <summary>
        /// age is a stored decimal, not computed from brdy. Setting brdy to a date some 30 years
        /// back leaves age at 0 on a new instance until 30 is assigned directly, and a later brdy
        /// change does not update it.
        /// </summary>
        decimal _age;
        /// <summary>
        /// 年龄 
        /// </summary>
        [Entity("age", 24, true)]
        public decimal age
        {
            get { return _age; }
            set
            {
                if (!OnPropertyChanged(CNage, _age, value))
                    return;
                _age = value;
                SetFieldChanged( CNage );
            }
        }

        /// <summary>
        /// msg_id is an optional string with no link in code to any other field.
        /// </summary>
        string _msg_id;
        /// <summary>
        /// 信息记录ID 
        /// </summary>
        [Entity("msg_id", 25, false)]
        public string msg_id
        {
            get { return _msg_id; }
            set
            {
                if (!OnPropertyChanged(CNmsg_id, _msg_id, value))
                    return;
                _msg_id = value;
                SetFieldChanged( CNmsg_id );
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime, so it reads DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        DateTime _AddTime;
        /// <summary>
        /// 添加时间 
        /// </summary>
        [Entity("AddTime", 26, true)]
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

        string _AddUserId;
        /// <summary>
        /// 添加用户Id 
        /// </summary>
        [Entity("AddUserId", 27, false)]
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
        [Entity("AddHost", 28, false)]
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
        /// LastTime is nullable, so a row never updated can hold null here instead of a placeholder
        /// date.
        /// </summary>
        DateTime? _LastTime;
        /// <summary>
        /// 最后一次更新时间 
        /// </summary>
        [Entity("LastTime", 29, false)]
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
        [Entity("LastHost", 30, false)]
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
        /// LastUserId has position 31, the highest in this class; positions run from 0 to 31 in
        /// declaration order with no gaps.
        /// </summary>
        string _LastUserId;
        /// <summary>
        /// 最后一次更新用户Id 
        /// </summary>
        [Entity("LastUserId", 31, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
                    return;
                // The value is stored before SetFieldChanged is called, so that call and anything
                // it triggers read the new value through the property.
                _LastUserId = value;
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
        /// 在院标识
        /// </summary>
        public const string CNInMark = "InMark";
        /// <summary>
        /// 入院时间
        /// </summary>
        public const string CNInTime = "InTime";
        /// <summary>
        /// 入科医生
        /// </summary>
        public const string CNInUserId = "InUserId";
        /// <summary>
        /// 入科医生名称
        /// </summary>
        public const string CNInUserName = "InUserName";
        /// <summary>
        /// 出院标识
        /// </summary>
        public const string CNOutMark = "OutMark";
        /// <summary>
        /// 出院时间
        /// </summary>
        public const string CNOutTime = "OutTime";
        /// <summary>
        /// 出院医生
        /// </summary>
        public const string CNOutUserId = "OutUserId";
        /// <summary>
        /// 出院医生医
        /// </summary>
        public const string CNOutUserName = "OutUserName";
        /// <summary>
        /// 住院Id
        /// </summary>
        public const string CNIptMainId = "IptMainId";
        /// <summary>
        /// 住院号
        /// </summary>
        public const string CNIptNo = "IptNo";
        /// <summary>
        /// 就诊ID
        /// </summary>
        public const string CNmdtrt_id = "mdtrt_id";
        /// <summary>
        /// 人员编号
        /// </summary>
        public const string CNpsn_no = "psn_no";
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public const string CNmdtrt_cert_type = "mdtrt_cert_type";
        /// <summary>
        /// 就诊凭证编号
        /// </summary>
        public const string CNmdtrt_cert_no = "mdtrt_cert_no";
        /// <summary>
        /// 医疗类别
        /// </summary>
        public const string CNmed_type = "med_type";
        /// <summary>
        /// 险种类型
        /// </summary>
        public const string CNinsutype = "insutype";
        /// <summary>
        /// 参保地医保区划
        /// </summary>
        public const string CNinsuplc_admdvs = "insuplc_admdvs";
        /// <summary>
        /// 证件号码
        /// </summary>
        public const string CNcertno = "certno";
        /// <summary>
        /// 姓名
        /// </summary>
        public const string CNpsn_name = "psn_name";
        /// <summary>
        /// 性别
        /// </summary>
        public const string CNgend = "gend";
        /// <summary>
        /// 民族
        /// </summary>
        public const string CNnaty = "naty";
        /// <summary>
        /// 生日
        /// </summary>
        public const string CNbrdy = "brdy";
        /// <summary>
        /// 年龄
        /// </summary>
        public const string CNage = "age";
        /// <summary>
        /// 信息记录ID
        /// </summary>
        public const string CNmsg_id = "msg_id";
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

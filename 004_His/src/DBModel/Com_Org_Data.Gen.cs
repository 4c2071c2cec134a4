/*
 * Declares the mapped half of Com_Org_Data, an entity built on the ORM's EntityBase. Each of the
 * 21 properties carries an EntityAttribute with its column name and an ordinal from 0 to 20, and
 * reads or writes a private backing field. Every setter first asks the base class's
 * OnPropertyChanged, and only when that returns true does it store the value and record the column
 * through SetFieldChanged with the matching CN constant. The partial half in Com_Org_Data.cs reads
 * LicenseCode, Version, OrgName, Expired and OrgInfo from here and reuses three of the CN
 * constants as row names.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.ORM;
using EvtaVia.Extend;
using log4net;

//请勿直接修改此文件内容
namespace His.DBModel
{
    public partial class Com_Org_Data : EntityBase
    {
        #region Model

        /// <summary>
        /// Id is ordinal 0 and the only property marked IsPrimaryKey.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // OnPropertyChanged receives the property name, the old value and the new value.
                // The field write and the SetFieldChanged call happen only when it returns true,
                // so a false return leaves both the stored value and the change record as they
                // were. Every setter in the class repeats this order.
                if (OnPropertyChanged("Id", _Id, value))
                {
                    this._Id = value;
                    // Records the column by its CN constant, whose text equals the property name.
                    // The name string passed to OnPropertyChanged, the attribute's column name and
                    // this constant all carry the same text, so renaming a column means changing
                    // each of them.
                    SetFieldChanged(CNId);
                }
            }
        }

        /// <summary>
        /// The third EntityAttribute argument is true here and for Id, OrgName, Version and
        /// AddTime, and false for the other sixteen properties.
        /// </summary>
        [EntityAttribute("OrgCode", 1, true)]
        public string OrgCode
        {
            get { return _OrgCode; }
            set
            {
                if (OnPropertyChanged("OrgCode", _OrgCode, value))
                {
                    this._OrgCode = value;
                    SetFieldChanged(CNOrgCode);
                }
            }
        }

        /// <summary>
        /// ToLicenseList shows OrgName under the row name "Customer" and turns null into an empty
        /// string.
        /// </summary>
        [EntityAttribute("OrgName", 2, true)]
        public string OrgName
        {
            get { return _OrgName; }
            set
            {
                if (OnPropertyChanged("OrgName", _OrgName, value))
                {
                    this._OrgName = value;
                    SetFieldChanged(CNOrgName);
                }
            }
        }

        /// <summary>
        /// ToLicenseList shows OrgInfo under the row name "Extra", again turning null into an empty
        /// string.
        /// </summary>
        [EntityAttribute("OrgInfo", 3, false)]
        public string OrgInfo
        {
            get { return _OrgInfo; }
            set
            {
                if (OnPropertyChanged("OrgInfo", _OrgInfo, value))
                {
                    this._OrgInfo = value;
                    SetFieldChanged(CNOrgInfo);
                }
            }
        }

        [EntityAttribute("MachineId", 4, false)]
        public string MachineId
        {
            get { return _MachineId; }
            set
            {
                if (OnPropertyChanged("MachineId", _MachineId, value))
                {
                    this._MachineId = value;
                    SetFieldChanged(CNMachineId);
                }
            }
        }

        [EntityAttribute("RsaToken", 5, false)]
        public string RsaToken
        {
            get { return _RsaToken; }
            set
            {
                if (OnPropertyChanged("RsaToken", _RsaToken, value))
                {
                    this._RsaToken = value;
                    SetFieldChanged(CNRsaToken);
                }
            }
        }

        [EntityAttribute("TokenKey", 6, false)]
        public string TokenKey
        {
            get { return _TokenKey; }
            set
            {
                if (OnPropertyChanged("TokenKey", _TokenKey, value))
                {
                    this._TokenKey = value;
                    SetFieldChanged(CNTokenKey);
                }
            }
        }

        [EntityAttribute("PrivateKey", 7, false)]
        public string PrivateKey
        {
            get { return _PrivateKey; }
            set
            {
                if (OnPropertyChanged("PrivateKey", _PrivateKey, value))
                {
                    this._PrivateKey = value;
                    SetFieldChanged(CNPrivateKey);
                }
            }
        }

        [EntityAttribute("PublicKey", 8, false)]
        public string PublicKey
        {
            get { return _PublicKey; }
            set
            {
                if (OnPropertyChanged("PublicKey", _PublicKey, value))
                {
                    this._PublicKey = value;
                    SetFieldChanged(CNPublicKey);
                }
            }
        }

        [EntityAttribute("ConfData", 9, false)]
        public string ConfData
        {
            get { return _ConfData; }
            set
            {
                if (OnPropertyChanged("ConfData", _ConfData, value))
                {
                    this._ConfData = value;
                    SetFieldChanged(CNConfData);
                }
            }
        }

        [EntityAttribute("DBPwd", 10, false)]
        public string DBPwd
        {
            get { return _DBPwd; }
            set
            {
                if (OnPropertyChanged("DBPwd", _DBPwd, value))
                {
                    this._DBPwd = value;
                    SetFieldChanged(CNDBPwd);
                }
            }
        }

        /// <summary>
        /// As an int, Version reads 0 until it is assigned. ToLicenseList turns it into text with
        /// string.Format, so 3 becomes "3".
        /// </summary>
        [EntityAttribute("Version", 11, true)]
        public int Version
        {
            get { return _Version; }
            set
            {
                if (OnPropertyChanged("Version", _Version, value))
                {
                    this._Version = value;
                    SetFieldChanged(CNVersion);
                }
            }
        }

        /// <summary>
        /// Expired is kept as text, not as a DateTime, and ToLicenseList passes it on without
        /// parsing it.
        /// </summary>
        [EntityAttribute("Expired", 12, false)]
        public string Expired
        {
            get { return _Expired; }
            set
            {
                if (OnPropertyChanged("Expired", _Expired, value))
                {
                    this._Expired = value;
                    SetFieldChanged(CNExpired);
                }
            }
        }

        /// <summary>
        /// LicenseCode is the one value that ToLicenseList passes on with no null replacement.
        /// </summary>
        [EntityAttribute("LicenseCode", 13, false)]
        public string LicenseCode
        {
            get { return _LicenseCode; }
            set
            {
                if (OnPropertyChanged("LicenseCode", _LicenseCode, value))
                {
                    this._LicenseCode = value;
                    SetFieldChanged(CNLicenseCode);
                }
            }
        }

        [EntityAttribute("Remark", 14, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (OnPropertyChanged("Remark", _Remark, value))
                {
                    this._Remark = value;
                    SetFieldChanged(CNRemark);
                }
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime, so an entity that was never assigned one holds
        /// DateTime.MinValue.
        /// </summary>
        [EntityAttribute("AddTime", 15, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (OnPropertyChanged("AddTime", _AddTime, value))
                {
                    this._AddTime = value;
                    SetFieldChanged(CNAddTime);
                }
            }
        }

        [EntityAttribute("AddUserId", 16, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (OnPropertyChanged("AddUserId", _AddUserId, value))
                {
                    this._AddUserId = value;
                    SetFieldChanged(CNAddUserId);
                }
            }
        }

        [EntityAttribute("AddHost", 17, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (OnPropertyChanged("AddHost", _AddHost, value))
                {
                    this._AddHost = value;
                    SetFieldChanged(CNAddHost);
                }
            }
        }

        /// <summary>
        /// Unlike AddTime, LastTime is a DateTime? and can hold null, which reads back as having no
        /// value.
        /// </summary>
        [EntityAttribute("LastTime", 18, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (OnPropertyChanged("LastTime", _LastTime, value))
                {
                    this._LastTime = value;
                    SetFieldChanged(CNLastTime);
                }
            }
        }

        [EntityAttribute("LastHost", 19, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (OnPropertyChanged("LastHost", _LastHost, value))
                {
                    this._LastHost = value;
                    SetFieldChanged(CNLastHost);
                }
            }
        }

        [EntityAttribute("LastUserId", 20, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (OnPropertyChanged("LastUserId", _LastUserId, value))
                {
                    this._LastUserId = value;
                    SetFieldChanged(CNLastUserId);
                }
            }
        }
        #endregion

        #region 字段成员

        /// <summary>
        /// Backing fields; assigning them directly from inside the class skips both
        /// OnPropertyChanged and SetFieldChanged.
        /// </summary>
        private string _Id;
        private string _OrgCode;
        private string _OrgName;
        private string _OrgInfo;
        private string _MachineId;
        private string _RsaToken;
        private string _TokenKey;
        private string _PrivateKey;
        private string _PublicKey;
        private string _ConfData;
        private string _DBPwd;
        private int _Version;
        private string _Expired;
        private string _LicenseCode;
        private string _Remark;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;

        #endregion

        #region 列名

        /// <summary>
        /// Each constant's text equals its property name, and both SetFieldChanged and
        /// ToLicenseList use them. Because they are const, their values are compiled into any
        /// assembly that references them, and that assembly must be rebuilt if one of them changes.
        /// </summary>
        public const string CNId = "Id";
        public const string CNOrgCode = "OrgCode";
        public const string CNOrgName = "OrgName";
        public const string CNOrgInfo = "OrgInfo";
        public const string CNMachineId = "MachineId";
        public const string CNRsaToken = "RsaToken";
        public const string CNTokenKey = "TokenKey";
        public const string CNPrivateKey = "PrivateKey";
        public const string CNPublicKey = "PublicKey";
        public const string CNConfData = "ConfData";
        public const string CNDBPwd = "DBPwd";
        public const string CNVersion = "Version";
        public const string CNExpired = "Expired";
        public const string CNLicenseCode = "LicenseCode";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        #endregion
    }
}

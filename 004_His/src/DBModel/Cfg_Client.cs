/*
 * Represents one row of a client table as a change-tracked entity built on EntityBase. A public
 * constant names each column, and each property's EntityAttribute maps it to that column with an
 * ordinal from 0 to 16 and a boolean flag. Setters hand the column name, old value and new value
 * to OnPropertyChanged first, and store the value and mark the column through SetFieldChanged only
 * when that call returns true. Id is the primary key, while SortNo is the one column in these
 * entities flagged IsIdentity. The LastLogin group and the Add/Last audit group are plain nullable
 * or string columns with no logic of their own.
 */
using System;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 工作站信息
    /// 说明：工作站信息 . 
    /// </summary>
    public class Cfg_Client : EntityBase
    {
        #region 字段名称定义
        /// <summary>
        /// Both EntityAttribute and the setters read these constants, so each column name is
        /// spelled once. CNSortNo, CNRemark and the audit names repeat names used by other
        /// entities, but each class declares its own copy.
        /// </summary>
        public const String CNId = "Id";
        public const String CNHosId = "HosId";
        public const String CNClientName = "ClientName";
        public const String CNClientSN = "ClientSN";
        public const String CNClientSNRemark = "ClientSNRemark";
        public const String CNSortNo = "SortNo";
        public const String CNLastLoginTime = "LastLoginTime";
        public const String CNLastLoginHost = "LastLoginHost";
        public const String CNLastLoginUserId = "LastLoginUserId";
        public const String CNLastLoginUserName = "LastLoginUserName";
        public const String CNRemark = "Remark";
        public const String CNAddTime = "AddTime";
        public const String CNAddUserId = "AddUserId";
        public const String CNAddHost = "AddHost";
        public const String CNLastTime = "LastTime";
        public const String CNLastHost = "LastHost";
        public const String CNLastUserId = "LastUserId";
        #endregion


        #region 属性
        /// <summary>
        /// 机器GUID
        /// </summary>
        private string _Id;
        /// <summary>
        /// Id is the sole primary key and a string, so it is null until assigned; like every key
        /// column in these entities it carries true as the attribute's third argument.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // The old value is read from the field before it is replaced, which is why the
                // OnPropertyChanged call must stay ahead of the assignment.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// 医院编号
        /// </summary>
        private string _HosId;
        /// <summary>
        /// HosId is flagged true, while ClientName, ClientSN and ClientSNRemark after it are
        /// flagged false.
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        /// <summary>
        /// 名称
        /// </summary>
        private string _ClientName;
        [EntityAttribute(CNClientName, 2, false)]
        public string ClientName
        {
            get { return _ClientName; }
            set
            {
                if (!OnPropertyChanged(CNClientName, _ClientName, value)) return;
                _ClientName = value;
                SetFieldChanged(CNClientName);
            }
        }
        /// <summary>
        /// 硬件序列号
        /// </summary>
        private string _ClientSN;
        [EntityAttribute(CNClientSN, 3, false)]
        public string ClientSN
        {
            get { return _ClientSN; }
            set
            {
                if (!OnPropertyChanged(CNClientSN, _ClientSN, value)) return;
                _ClientSN = value;
                SetFieldChanged(CNClientSN);
            }
        }
        /// <summary>
        /// 序列号备注
        /// </summary>
        private string _ClientSNRemark;
        [EntityAttribute(CNClientSNRemark, 4, false)]
        public string ClientSNRemark
        {
            get { return _ClientSNRemark; }
            set
            {
                if (!OnPropertyChanged(CNClientSNRemark, _ClientSNRemark, value)) return;
                _ClientSNRemark = value;
                SetFieldChanged(CNClientSNRemark);
            }
        }
        /// <summary>
        /// 排序
        /// </summary>
        private int _SortNo;
        /// <summary>
        /// SortNo combines IsIdentity with the true flag; as an int it reads 0 on a fresh instance
        /// until a value is set, and nothing in this class assigns one.
        /// </summary>
        [EntityAttribute(CNSortNo, 5, true, IsIdentity = true)]
        public int SortNo
        {
            get { return _SortNo; }
            set
            {
                // The identity flag does not change the accessor: setting SortNo goes through the
                // same OnPropertyChanged gate as every other column.
                if (!OnPropertyChanged(CNSortNo, _SortNo, value)) return;
                _SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }
        /// <summary>
        /// 最近登录时间
        /// </summary>
        private DateTime? _LastLoginTime;
        /// <summary>
        /// The four LastLogin columns are all flagged false, and LastLoginTime is DateTime?, so
        /// each of them may be null.
        /// </summary>
        [EntityAttribute(CNLastLoginTime, 6, false)]
        public DateTime? LastLoginTime
        {
            get { return _LastLoginTime; }
            set
            {
                if (!OnPropertyChanged(CNLastLoginTime, _LastLoginTime, value)) return;
                _LastLoginTime = value;
                SetFieldChanged(CNLastLoginTime);
            }
        }
        /// <summary>
        /// 最近登录主机
        /// </summary>
        private string _LastLoginHost;
        [EntityAttribute(CNLastLoginHost, 7, false)]
        public string LastLoginHost
        {
            get { return _LastLoginHost; }
            set
            {
                if (!OnPropertyChanged(CNLastLoginHost, _LastLoginHost, value)) return;
                _LastLoginHost = value;
                SetFieldChanged(CNLastLoginHost);
            }
        }
        /// <summary>
        /// 最近登录用户ID
        /// </summary>
        private string _LastLoginUserId;
        [EntityAttribute(CNLastLoginUserId, 8, false)]
        public string LastLoginUserId
        {
            get { return _LastLoginUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastLoginUserId, _LastLoginUserId, value)) return;
                _LastLoginUserId = value;
                SetFieldChanged(CNLastLoginUserId);
            }
        }
        /// <summary>
        /// 最近登录用户名字
        /// </summary>
        private string _LastLoginUserName;
        /// <summary>
        /// LastLoginUserName is stored as its own column next to LastLoginUserId; the class does
        /// not derive one from the other.
        /// </summary>
        [EntityAttribute(CNLastLoginUserName, 9, false)]
        public string LastLoginUserName
        {
            get { return _LastLoginUserName; }
            set
            {
                if (!OnPropertyChanged(CNLastLoginUserName, _LastLoginUserName, value)) return;
                _LastLoginUserName = value;
                SetFieldChanged(CNLastLoginUserName);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
        [EntityAttribute(CNRemark, 10, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        private DateTime _AddTime;
        /// <summary>
        /// Of the six audit columns, AddTime is the only one flagged true; as a DateTime it
        /// defaults to DateTime.MinValue.
        /// </summary>
        [EntityAttribute(CNAddTime, 11, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        /// <summary>
        /// 添加用户ID
        /// </summary>
        private string _AddUserId;
        [EntityAttribute(CNAddUserId, 12, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        /// <summary>
        /// 添加主机
        /// </summary>
        private string _AddHost;
        [EntityAttribute(CNAddHost, 13, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        private DateTime? _LastTime;
        /// <summary>
        /// LastTime is nullable, so null rather than DateTime.MinValue marks a row whose value was
        /// never set.
        /// </summary>
        [EntityAttribute(CNLastTime, 14, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        /// <summary>
        /// 最后修改主机
        /// </summary>
        private string _LastHost;
        [EntityAttribute(CNLastHost, 15, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        /// <summary>
        /// 最后修改用户ID
        /// </summary>
        private string _LastUserId;
        [EntityAttribute(CNLastUserId, 16, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // LastUserId holds the last ordinal, 16; the ordinals in this class run from 0 to
                // 16 with no gaps.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }

        #endregion
    }
}

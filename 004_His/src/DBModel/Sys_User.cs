/*
 * Represents one row of the Sys_User table as an EntityBase subclass with twenty-five columns, at
 * EntityAttribute ordinals 0 to 24 and with Id as the primary key. Besides identity and contact
 * strings, a row holds login data: login name, password string and password type, a lock flag with
 * a nullable lock time, login and failure counters, last login time and host, an online count,
 * role and department ids, manager and validity flags, and audit fields. Every property setter
 * calls OnPropertyChanged with the column name, old and new value, and returns early on false.
 * Otherwise it assigns the field and passes the same column name to SetFieldChanged.
 */
using System;
using EvtaVia.Tools;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    // Table: Sys_User
    // Comment: 系统用户表
    public class Sys_User : EntityBase
    {
        #region const
        // Column Name Const 
        public const string CNId = "Id";
        /// <summary>
        /// These constants are the single source of each column name. Each is used in its
        /// property's EntityAttribute and in both tracking calls, so a mismatch with the database
        /// column would affect all three places at once.
        /// </summary>
        public const string CNHosId = "HosId";
        public const string CNUserName = "UserName";
        public const string CNMobileNumber = "MobileNumber";
        public const string CNIDNo = "IDNo";
        public const string CNEmailAddr = "EmailAddr";
        public const string CNLoginName = "LoginName";
        public const string CNLoginPwd = "LoginPwd";
        /// <summary>
        /// CNLoginPwdType names a separate int column from CNLoginPwd. The two are written by
        /// independent setters.
        /// </summary>
        public const string CNLoginPwdType = "LoginPwdType";
        public const string CNLoginLock = "LoginLock";
        public const string CNLoginLockTime = "LoginLockTime";
        public const string CNLoginCount = "LoginCount";
        /// <summary>
        /// CNLoginCount and CNLoginFailCount are two separate columns. Nothing in this class
        /// changes one when the other is set.
        /// </summary>
        public const string CNLoginFailCount = "LoginFailCount";
        public const string CNLastLoginTime = "LastLoginTime";
        public const string CNLastLoginHost = "LastLoginHost";
        public const string CNOnLineCount = "OnLineCount";
        /// <summary>
        /// CNRoleId and CNLastLoginRoleId are separate columns, as are CNDeptId and
        /// CNLastLoginDeptId.
        /// </summary>
        public const string CNRoleId = "RoleId";
        public const string CNDeptId = "DeptId";
        public const string CNIsManager = "IsManager";
        public const string CNIsValid = "IsValid";
        public const string CNLastLoginDeptId = "LastLoginDeptId";
        public const string CNLastLoginRoleId = "LastLoginRoleId";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        #endregion

        #region field variables
        /// <summary>
        /// Each backing field starts at its type default until its setter runs and is accepted:
        /// null for strings and DateTime?, 0 for ints, false for bools, DateTime.MinValue for
        /// _AddTime.
        /// </summary>
        private string _Id;

        private string _HosId;

        private string _UserName;

        private string _MobileNumber;

        private string _IDNo;

        private string _EmailAddr;

        private string _LoginName;

        /// <summary>
        /// _LoginPwd holds exactly the string assigned. Nothing here links it to _LoginPwdType, so
        /// code that writes one has to set the other itself.
        /// </summary>
        private string _LoginPwd;

        /// <summary>
        /// _LoginPwdType is 0 on a new instance, which is neither of the codes listed on
        /// LoginPwdType, until the setter is called.
        /// </summary>
        private int _LoginPwdType;

        /// <summary>
        /// _LoginLock and _LoginLockTime are independent fields. The flag can be true while the
        /// time is still null, or false while a time remains stored.
        /// </summary>
        private bool _LoginLock;

        /// <summary>
        /// _LoginLockTime is nullable, so null can mean no lock time is recorded. The non-nullable
        /// _AddTime instead falls back to DateTime.MinValue.
        /// </summary>
        private DateTime? _LoginLockTime;

        /// <summary>
        /// Both counters start at 0 and change only when a new value is assigned. The class itself
        /// never increments them.
        /// </summary>
        private int _LoginCount;

        private int _LoginFailCount;

        /// <summary>
        /// _LastLoginTime stays null until a value is assigned, so a user with no recorded login
        /// can be told apart from one with a real timestamp.
        /// </summary>
        private DateTime? _LastLoginTime;

        private string _LastLoginHost;

        /// <summary>
        /// _OnLineCount is a plain int with no lower bound enforced here. Any value accepted by
        /// OnPropertyChanged, negative included, is stored.
        /// </summary>
        private int _OnLineCount;

        /// <summary>
        /// _RoleId and _DeptId are separate from _LastLoginRoleId and _LastLoginDeptId. Setting
        /// either pair leaves the other pair unchanged.
        /// </summary>
        private string _RoleId;

        private string _DeptId;

        /// <summary>
        /// _IsManager and _IsValid both start false, so a freshly built instance is neither a
        /// manager nor valid until those setters run.
        /// </summary>
        private bool _IsManager;

        private bool _IsValid;

        private string _LastLoginDeptId;

        private string _LastLoginRoleId;

        /// <summary>
        /// _AddTime cannot be null. An instance whose AddTime setter never ran keeps
        /// DateTime.MinValue, and CNAddTime is never passed to SetFieldChanged.
        /// </summary>
        private DateTime _AddTime;

        private string _AddUserId;

        private string _AddHost;

        #endregion

        #region public properties
        /// <summary>
        /// id
        /// <summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set 
            {
                // The guard comes first because OnPropertyChanged needs the current _Id as the old
                // value. A false result keeps the earlier primary key and skips SetFieldChanged.
                if (!OnPropertyChanged(CNId, _Id, value))
                    return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// 机构id
        /// <summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set 
            {
                // Passing CNHosId rather than a literal keeps this call, the attribute and
                // SetFieldChanged on one spelling of the column name.
                if (!OnPropertyChanged(CNHosId, _HosId, value))
                    return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        /// <summary>
        /// 姓名
        /// <summary>
        [EntityAttribute(CNUserName, 2, true)]
        public string UserName
        {
            get { return _UserName; }
            set 
            {
                if (!OnPropertyChanged(CNUserName, _UserName, value))
                    return;
                _UserName = value;
                SetFieldChanged(CNUserName);
            }
        }

        /// <summary>
        /// 手机号
        /// <summary>
        [EntityAttribute(CNMobileNumber, 3, false)]
        public string MobileNumber
        {
            get { return _MobileNumber; }
            set 
            {
                if (!OnPropertyChanged(CNMobileNumber, _MobileNumber, value))
                    return;
                _MobileNumber = value;
                SetFieldChanged(CNMobileNumber);
            }
        }

        /// <summary>
        /// 身份证
        /// <summary>
        [EntityAttribute(CNIDNo, 4, false)]
        public string IDNo
        {
            get { return _IDNo; }
            set 
            {
                if (!OnPropertyChanged(CNIDNo, _IDNo, value))
                    return;
                _IDNo = value;
                SetFieldChanged(CNIDNo);
            }
        }

        /// <summary>
        /// 邮箱
        /// <summary>
        [EntityAttribute(CNEmailAddr, 5, false)]
        public string EmailAddr
        {
            get { return _EmailAddr; }
            set 
            {
                if (!OnPropertyChanged(CNEmailAddr, _EmailAddr, value))
                    return;
                _EmailAddr = value;
                SetFieldChanged(CNEmailAddr);
            }
        }

        /// <summary>
        /// 登录名
        /// <summary>
        [EntityAttribute(CNLoginName, 6, true)]
        public string LoginName
        {
            get { return _LoginName; }
            set 
            {
                if (!OnPropertyChanged(CNLoginName, _LoginName, value))
                    return;
                _LoginName = value;
                SetFieldChanged(CNLoginName);
            }
        }

        /// <summary>
        /// 登录密码
        /// <summary>
        [EntityAttribute(CNLoginPwd, 7, true)]
        public string LoginPwd
        {
            get { return _LoginPwd; }
            set 
            {
                // The new password string is stored only if OnPropertyChanged accepts it. A
                // rejected value leaves the previous _LoginPwd and does not report CNLoginPwd.
                if (!OnPropertyChanged(CNLoginPwd, _LoginPwd, value))
                    return;
                _LoginPwd = value;
                SetFieldChanged(CNLoginPwd);
            }
        }

        /// <summary>
        /// 登录密码加密算法 1MD5   2SHA
        /// <summary>
        [EntityAttribute(CNLoginPwdType, 8, true)]
        public int LoginPwdType
        {
            get { return _LoginPwdType; }
            set 
            {
                // Setting LoginPwdType reports only CNLoginPwdType. The password column itself is
                // untouched and unflagged by this setter.
                if (!OnPropertyChanged(CNLoginPwdType, _LoginPwdType, value))
                    return;
                _LoginPwdType = value;
                SetFieldChanged(CNLoginPwdType);
            }
        }

        /// <summary>
        /// 登录锁定
        /// <summary>
        [EntityAttribute(CNLoginLock, 9, true)]
        public bool LoginLock
        {
            get { return _LoginLock; }
            set 
            {
                // Changing LoginLock does not set or clear LoginLockTime. Both properties must be
                // assigned when the lock state and its time should agree.
                if (!OnPropertyChanged(CNLoginLock, _LoginLock, value))
                    return;
                _LoginLock = value;
                SetFieldChanged(CNLoginLock);
            }
        }

        /// <summary>
        /// 登录锁定时间
        /// <summary>
        [EntityAttribute(CNLoginLockTime, 10, false)]
        public DateTime? LoginLockTime
        {
            get { return _LoginLockTime; }
            set 
            {
                // Because the type is DateTime?, assigning null is a normal value here. It flows
                // through the same guard, assignment and SetFieldChanged as any timestamp.
                if (!OnPropertyChanged(CNLoginLockTime, _LoginLockTime, value))
                    return;
                _LoginLockTime = value;
                SetFieldChanged(CNLoginLockTime);
            }
        }

        /// <summary>
        /// 登录次数
        /// <summary>
        [EntityAttribute(CNLoginCount, 11, true)]
        public int LoginCount
        {
            get { return _LoginCount; }
            set 
            {
                // The counter is written as a whole value. For example, going from 3 to 4 means
                // reading LoginCount and assigning 4, which passes old 3 and new 4 to
                // OnPropertyChanged.
                if (!OnPropertyChanged(CNLoginCount, _LoginCount, value))
                    return;
                _LoginCount = value;
                SetFieldChanged(CNLoginCount);
            }
        }

        /// <summary>
        /// 登录失败次数
        /// <summary>
        [EntityAttribute(CNLoginFailCount, 12, true)]
        public int LoginFailCount
        {
            get { return _LoginFailCount; }
            set 
            {
                // LoginFailCount is tracked apart from LoginCount. Resetting it to 0 does not
                // alter the login count or the lock fields.
                if (!OnPropertyChanged(CNLoginFailCount, _LoginFailCount, value))
                    return;
                _LoginFailCount = value;
                SetFieldChanged(CNLoginFailCount);
            }
        }

        /// <summary>
        /// 最后一次登录时间
        /// <summary>
        [EntityAttribute(CNLastLoginTime, 13, false)]
        public DateTime? LastLoginTime
        {
            get { return _LastLoginTime; }
            set 
            {
                if (!OnPropertyChanged(CNLastLoginTime, _LastLoginTime, value))
                    return;
                _LastLoginTime = value;
                SetFieldChanged(CNLastLoginTime);
            }
        }

        /// <summary>
        /// 最后一次登录主机
        /// <summary>
        [EntityAttribute(CNLastLoginHost, 14, false)]
        public string LastLoginHost
        {
            get { return _LastLoginHost; }
            set 
            {
                if (!OnPropertyChanged(CNLastLoginHost, _LastLoginHost, value))
                    return;
                _LastLoginHost = value;
                SetFieldChanged(CNLastLoginHost);
            }
        }

        /// <summary>
        /// 在线数
        /// <summary>
        [EntityAttribute(CNOnLineCount, 15, true)]
        public int OnLineCount
        {
            get { return _OnLineCount; }
            set 
            {
                // The guard receives the current _OnLineCount before it is replaced. That old
                // value is lost once the assignment runs.
                if (!OnPropertyChanged(CNOnLineCount, _OnLineCount, value))
                    return;
                _OnLineCount = value;
                SetFieldChanged(CNOnLineCount);
            }
        }

        /// <summary>
        /// 角色id
        /// <summary>
        [EntityAttribute(CNRoleId, 16, false)]
        public string RoleId
        {
            get { return _RoleId; }
            set 
            {
                // RoleId here is a single string column on the user row. This setter does not
                // consult or update any Sys_RoleUser rows.
                if (!OnPropertyChanged(CNRoleId, _RoleId, value))
                    return;
                _RoleId = value;
                SetFieldChanged(CNRoleId);
            }
        }

        /// <summary>
        /// 科室Id
        /// <summary>
        [EntityAttribute(CNDeptId, 17, false)]
        public string DeptId
        {
            get { return _DeptId; }
            set 
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value))
                    return;
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }

        /// <summary>
        /// 是否管理员账号
        /// <summary>
        [EntityAttribute(CNIsManager, 18, true)]
        public bool IsManager
        {
            get { return _IsManager; }
            set 
            {
                if (!OnPropertyChanged(CNIsManager, _IsManager, value))
                    return;
                _IsManager = value;
                SetFieldChanged(CNIsManager);
            }
        }

        /// <summary>
        /// 是否有效
        /// <summary>
        [EntityAttribute(CNIsValid, 19, true)]
        public bool IsValid
        {
            get { return _IsValid; }
            set 
            {
                // A new instance reads false until this setter is called with true and
                // OnPropertyChanged accepts it.
                if (!OnPropertyChanged(CNIsValid, _IsValid, value))
                    return;
                _IsValid = value;
                SetFieldChanged(CNIsValid);
            }
        }

        /// <summary>
        /// 登录科室Id
        /// <summary>
        [EntityAttribute(CNLastLoginDeptId, 20, false)]
        public string LastLoginDeptId
        {
            get { return _LastLoginDeptId; }
            set 
            {
                if (!OnPropertyChanged(CNLastLoginDeptId, _LastLoginDeptId, value))
                    return;
                _LastLoginDeptId = value;
                SetFieldChanged(CNLastLoginDeptId);
            }
        }

        /// <summary>
        /// 登录角色Id
        /// <summary>
        [EntityAttribute(CNLastLoginRoleId, 21, false)]
        public string LastLoginRoleId
        {
            get { return _LastLoginRoleId; }
            set 
            {
                // Writing LastLoginRoleId leaves RoleId unchanged, so the two can hold different
                // ids at the same time.
                if (!OnPropertyChanged(CNLastLoginRoleId, _LastLoginRoleId, value))
                    return;
                _LastLoginRoleId = value;
                SetFieldChanged(CNLastLoginRoleId);
            }
        }

        /// <summary>
        /// 添加时间
        /// <summary>
        [EntityAttribute(CNAddTime, 22, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set 
            {
                // Only an accepted assignment moves AddTime away from DateTime.MinValue and
                // reports CNAddTime.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                    return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>
        /// 添加人
        /// <summary>
        [EntityAttribute(CNAddUserId, 23, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set 
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
                    return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        /// <summary>
        /// 添加的主机
        /// <summary>
        [EntityAttribute(CNAddHost, 24, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set 
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                    return;
                // The assignment precedes SetFieldChanged, so the AddHost column is reported only
                // after _AddHost holds the accepted value.
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        #endregion
    }
}

/*
 * Represents one row of the Sys_Token table as an EntityBase subclass with eight columns, at
 * EntityAttribute ordinals 0 to 7 and with Id as the primary key. A token row carries its owning
 * UserId, the TokenValue string, an int TokenMode, a non-nullable ExpiresTime, and Remark, AddTime
 * and AddHost. Remark and AddHost are the only columns whose third attribute argument is false.
 * Each property setter uses the same sequence: OnPropertyChanged with the column name, old and new
 * value, then the assignment, then SetFieldChanged with that column name. A false result from
 * OnPropertyChanged leaves the field and its change mark untouched.
 */
using System;
using EvtaVia.Tools;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    // Table: Sys_Token
    // Comment: 登录令牌表
    public class Sys_Token : EntityBase
    {
        #region const
        // Column Name Const 
        public const string CNId = "Id";
        public const string CNUserId = "UserId";
        /// <summary>
        /// The column name constants are shared by the attributes and by both tracking calls in the
        /// setters, so each string must match the real column exactly.
        /// </summary>
        public const string CNTokenValue = "TokenValue";
        public const string CNTokenMode = "TokenMode";
        public const string CNExpiresTime = "ExpiresTime";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddHost = "AddHost";
        #endregion

        #region field variables
        private string _Id;

        private string _UserId;

        private string _TokenValue;

        /// <summary>
        /// _TokenMode is 0 on a new instance. That is none of the codes listed on TokenMode, and it
        /// stays 0 until the setter runs and is accepted.
        /// </summary>
        private int _TokenMode;

        /// <summary>
        /// _ExpiresTime cannot be null and defaults to DateTime.MinValue. An expiry that is never
        /// assigned is therefore the earliest possible instant, not a missing value.
        /// </summary>
        private DateTime _ExpiresTime;

        private string _Remark;

        /// <summary>
        /// _AddTime also defaults to DateTime.MinValue, independently of _ExpiresTime. Setting one
        /// never touches the other.
        /// </summary>
        private DateTime _AddTime;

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
                // OnPropertyChanged must see the current _Id before it is replaced, which is why
                // the guard comes ahead of the assignment. When it returns false the primary key
                // keeps its earlier value.
                if (!OnPropertyChanged(CNId, _Id, value))
                    return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// 用户id
        /// <summary>
        [EntityAttribute(CNUserId, 1, true)]
        public string UserId
        {
            get { return _UserId; }
            set 
            {
                if (!OnPropertyChanged(CNUserId, _UserId, value))
                    return;
                _UserId = value;
                SetFieldChanged(CNUserId);
            }
        }

        /// <summary>
        /// 验证值
        /// <summary>
        [EntityAttribute(CNTokenValue, 2, true)]
        public string TokenValue
        {
            get { return _TokenValue; }
            set 
            {
                // TokenValue is stored exactly as assigned. The setter neither trims nor
                // transforms value, because it passes value unchanged to the field.
                if (!OnPropertyChanged(CNTokenValue, _TokenValue, value))
                    return;
                _TokenValue = value;
                SetFieldChanged(CNTokenValue);
            }
        }

        /// <summary>
        /// 1管理员用户  2医生  3护士
        /// <summary>
        [EntityAttribute(CNTokenMode, 3, true)]
        public int TokenMode
        {
            get { return _TokenMode; }
            set 
            {
                if (!OnPropertyChanged(CNTokenMode, _TokenMode, value))
                    return;
                _TokenMode = value;
                SetFieldChanged(CNTokenMode);
            }
        }

        /// <summary>
        /// 过期时间
        /// <summary>
        [EntityAttribute(CNExpiresTime, 4, true)]
        public DateTime ExpiresTime
        {
            get { return _ExpiresTime; }
            set 
            {
                // A rejected expiry leaves the previous ExpiresTime in place and does not pass
                // CNExpiresTime to SetFieldChanged.
                if (!OnPropertyChanged(CNExpiresTime, _ExpiresTime, value))
                    return;
                _ExpiresTime = value;
                SetFieldChanged(CNExpiresTime);
            }
        }

        /// <summary>
        /// 备注
        /// <summary>
        [EntityAttribute(CNRemark, 5, false)]
        public string Remark
        {
            get { return _Remark; }
            set 
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                    return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        /// <summary>
        /// 添加时间
        /// <summary>
        [EntityAttribute(CNAddTime, 6, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set 
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                    return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>
        /// 添加的主机
        /// <summary>
        [EntityAttribute(CNAddHost, 7, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set 
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                    return;
                // SetFieldChanged follows the assignment, so the column is reported only after
                // _AddHost holds the accepted value.
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        #endregion
    }
}

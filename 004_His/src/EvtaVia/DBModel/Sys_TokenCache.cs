/*
 * Maps one cached login keyed by its token string. It stores the user's id, name and role, the
 * host, when the login happened, when the token expires, the token's lifetime in minutes, and
 * optional add and last-change times. Setters skip OnPropertyChanged and always store the value
 * and call SetFieldChanged, so every assignment marks its column. UserName, RoleId, LoginTime,
 * ExpiresTime and ExpiresMinute are flagged IsNotNull along with the key, while UserId, LoginHost,
 * AddTime and LastTime are not.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace EvtaVia.DBModel
{
    /// <summary>
    /// 登录缓存表（表名：Sys_TokenCache）
    /// </summary>
    public class Sys_TokenCache : EntityBase
    {
        #region 属性

        /// <summary>
        /// LoginToken is the primary key. Nothing here generates it, so its creator must supply a
        /// unique value.
        /// </summary>
        private string _LoginToken;  //[varchar]
        private string _UserId;  //[varchar]
        private string _UserName;  //[varchar]
        private string _RoleId;  //[varchar]
        private string _LoginHost;  //[varchar]
        private DateTime _LoginTime;  //[datetime]
        /// <summary>
        /// ExpiresTime and ExpiresMinute are stored independently. This class neither computes the
        /// expiry from LoginTime and the minutes nor checks that they agree.
        /// </summary>
        private DateTime _ExpiresTime;  //[datetime]
        /// <summary>
        /// ExpiresMinute is an int that stays at 0 if never assigned.
        /// </summary>
        private int _ExpiresMinute;  //[int]
        /// <summary>
        /// AddTime and LastTime are nullable, so an unset value stays null instead of becoming
        /// DateTime.MinValue as LoginTime and ExpiresTime would.
        /// </summary>
        private DateTime? _AddTime;  //[datetime]
        private DateTime? _LastTime;  //[datetime]

        public const string CNLoginToken = "LoginToken";
        public const string CNUserId = "UserId";
        public const string CNUserName = "UserName";
        public const string CNRoleId = "RoleId";
        public const string CNLoginHost = "LoginHost";
        public const string CNLoginTime = "LoginTime";
        public const string CNExpiresTime = "ExpiresTime";
        public const string CNExpiresMinute = "ExpiresMinute";
        public const string CNAddTime = "AddTime";
        public const string CNLastTime = "LastTime";

        /// <summary>
        /// 令牌
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNLoginToken, IsPrimaryKey = true, IsNotNull = true)]
        public string LoginToken
        {
            get { return this._LoginToken; }
            set { this._LoginToken = value; this.SetFieldChanged(CNLoginToken); }
        }
        /// <summary>
        /// 用户ID
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNUserId)]
        public string UserId
        {
            get { return this._UserId; }
            set { this._UserId = value; this.SetFieldChanged(CNUserId); }
        }
        /// <summary>
        /// 用户名称
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNUserName, IsNotNull = true)]
        public string UserName
        {
            get { return this._UserName; }
            set { this._UserName = value; this.SetFieldChanged(CNUserName); }
        }
        /// <summary>
        /// 用户角色ID
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNRoleId, IsNotNull = true)]
        public string RoleId
        {
            get { return this._RoleId; }
            set { this._RoleId = value; this.SetFieldChanged(CNRoleId); }
        }
        /// <summary>
        /// 登录终端
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNLoginHost)]
        public string LoginHost
        {
            get { return this._LoginHost; }
            set { this._LoginHost = value; this.SetFieldChanged(CNLoginHost); }
        }
        /// <summary>
        /// 登录时间
        /// 数据类型[datetime]
        /// </summary>
        [EntityAttribute(ColumnName = CNLoginTime, IsNotNull = true)]
        public DateTime LoginTime
        {
            get { return this._LoginTime; }
            // Setting LoginTime does not move ExpiresTime; both setters are plain stores.
            set { this._LoginTime = value; this.SetFieldChanged(CNLoginTime); }
        }
        /// <summary>
        /// 令牌失效时间
        /// 数据类型[datetime]
        /// </summary>
        [EntityAttribute(ColumnName = CNExpiresTime, IsNotNull = true)]
        public DateTime ExpiresTime
        {
            get { return this._ExpiresTime; }
            set { this._ExpiresTime = value; this.SetFieldChanged(CNExpiresTime); }
        }
        /// <summary>
        /// 令牌失效时长（单位：分钟）
        /// 数据类型[int]
        /// </summary>
        [EntityAttribute(ColumnName = CNExpiresMinute, IsNotNull = true)]
        public int ExpiresMinute
        {
            get { return this._ExpiresMinute; }
            set { this._ExpiresMinute = value; this.SetFieldChanged(CNExpiresMinute); }
        }
        /// <summary>
        /// 添加时间
        /// 数据类型[datetime]
        /// </summary>
        [EntityAttribute(ColumnName = CNAddTime)]
        public DateTime? AddTime
        {
            // A value here is only what the caller assigns; the class does not stamp the current
            // time on add or change.
            get { return this._AddTime; }
            set { this._AddTime = value; this.SetFieldChanged(CNAddTime); }
        }
        /// <summary>
        /// 最后修改时间
        /// 数据类型[datetime]
        /// </summary>
        [EntityAttribute(ColumnName = CNLastTime)]
        public DateTime? LastTime
        {
            get { return this._LastTime; }
            set { this._LastTime = value; this.SetFieldChanged(CNLastTime); }
        }

        #endregion
    }
}

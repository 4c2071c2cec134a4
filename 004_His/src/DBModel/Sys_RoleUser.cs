/*
 * Represents one row of the Sys_RoleUser table as an EntityBase subclass with six columns. Each
 * column has a name constant, a private backing field and a property. The property's
 * EntityAttribute ties it to that column name and to an ordinal from 0 to 5, and Id is flagged as
 * the primary key. Every setter first passes the column name, the old value and the new value to
 * OnPropertyChanged. If that returns false the setter stops; otherwise it stores the value and
 * reports the column name through SetFieldChanged.
 */
using System;
using EvtaVia.Tools;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    // Table: Sys_RoleUser
    // Comment: 角色用户表
    public class Sys_RoleUser : EntityBase
    {
        #region const
        // Column Name Const 
        public const string CNId = "Id";
        /// <summary>
        /// Each constant is the only spelling of its column name in this class. The same constant
        /// feeds the EntityAttribute, OnPropertyChanged and SetFieldChanged, so a renamed column
        /// needs only its string changed here for all three to stay in step.
        /// </summary>
        public const string CNUserId = "UserId";
        public const string CNRoleId = "RoleId";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        #endregion

        #region field variables
        /// <summary>
        /// Backing fields start at their type defaults: null for the strings and DateTime.MinValue
        /// for _AddTime. They are changed only through the property setters below.
        /// </summary>
        private string _Id;

        private string _UserId;

        private string _RoleId;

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
                // The guard runs before the assignment because OnPropertyChanged is handed the
                // current _Id as the old value. Storing value first would pass the new value
                // twice. A false result skips both the assignment and SetFieldChanged.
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
        /// 角色id
        /// <summary>
        [EntityAttribute(CNRoleId, 2, true)]
        public string RoleId
        {
            get { return _RoleId; }
            set 
            {
                if (!OnPropertyChanged(CNRoleId, _RoleId, value))
                    return;
                _RoleId = value;
                SetFieldChanged(CNRoleId);
            }
        }

        /// <summary>
        /// 添加时间
        /// <summary>
        [EntityAttribute(CNAddTime, 3, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set 
            {
                // AddTime is a non-nullable DateTime. If this setter never runs, the instance
                // still holds DateTime.MinValue and CNAddTime is never passed to SetFieldChanged.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                    return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>
        /// 添加人
        /// <summary>
        [EntityAttribute(CNAddUserId, 4, false)]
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
        [EntityAttribute(CNAddHost, 5, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set 
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                    return;
                // The assignment comes before SetFieldChanged, so the column is reported only
                // after _AddHost already holds the accepted value.
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        #endregion
    }
}

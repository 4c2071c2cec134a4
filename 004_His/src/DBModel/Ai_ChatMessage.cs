/*
 * Holds one AI chat message row as an entity with fifteen column-backed properties. Each property
 * is built from a private field, a name constant and an EntityAttribute that gives the column name
 * and an ordinal from 0 to 14. Every setter passes the constant, the old value and the new value
 * to OnPropertyChanged from EntityBase. Only when that call returns true does the setter store the
 * value and then call SetFieldChanged with the same constant. TokenIn, TokenOut and ModelCode also
 * appear as columns on Ai_ChatSession, but nothing in this class copies or sums them there.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
    /// <summary>
    /// AI 对话消息表
    /// </summary>
    public class Ai_ChatMessage : EntityBase
    {
        #region 字段属性及字段名称常量...
        /// <summary>
        /// These backing fields are read only by the getters and written only inside the guarded
        /// setters, so assigning a field directly would bypass both OnPropertyChanged and
        /// SetFieldChanged.
        /// </summary>
        private string _Id;
        private string _SessionId;
        private int _SeqNo;
        private string _Role;
        private string _Content;
        private string _ModelCode;
        /// <summary>
        /// Int fields start at 0 on a new instance, so SeqNo, TokenIn, TokenOut and ElapsedMs all
        /// read 0 until their setters run.
        /// </summary>
        private int _TokenIn;
        private int _TokenOut;
        private int _ElapsedMs;
        /// <summary>
        /// Because an int defaults to 0, a freshly created message already carries the status code
        /// 0 before anything is assigned.
        /// </summary>
        private int _Status;
        private string _ErrMsg;
        private string _UserId;
        private string _UserName;
        private string _AddHost;
        /// <summary>
        /// DateTime is not nullable here, so an AddTime that was never set reads DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _AddTime;

        /// <summary>
        /// Each name constant holds exactly its property's name, which is also the first argument
        /// of that property's EntityAttribute; the setter passes the same constant to both
        /// OnPropertyChanged and SetFieldChanged.
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// 会话ID
        /// </summary>
        public const string CNSessionId = "SessionId";
        public const string CNSeqNo = "SeqNo";
        public const string CNRole = "Role";
        public const string CNContent = "Content";
        public const string CNModelCode = "ModelCode";
        public const string CNTokenIn = "TokenIn";
        public const string CNTokenOut = "TokenOut";
        public const string CNElapsedMs = "ElapsedMs";
        /// <summary>
        /// 0=进行中,1=成功,2=失败
        /// </summary>
        public const string CNStatus = "Status";
        public const string CNErrMsg = "ErrMsg";
        public const string CNUserId = "UserId";
        public const string CNUserName = "UserName";
        public const string CNAddHost = "AddHost";
        public const string CNAddTime = "AddTime";

        /// <summary>
        /// Ordinal 0 and the only property marked IsPrimaryKey; the ordinals in this class then run
        /// 1 to 14 in declaration order with no gaps.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // The value is stored only when OnPropertyChanged returns true; on false the old
                // Id stays in place and SetFieldChanged is not called.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // Runs after the assignment, so the field it names already holds the new value
                    // when the change is recorded.
                    SetFieldChanged(CNId);
                }
            }
        }
        /// <summary>
        /// 会话ID
        ///</summary>
        [EntityAttribute("SessionId", 1, true)]
        public string SessionId
        {
            get { return _SessionId; }
            set
            {
                if (OnPropertyChanged(CNSessionId, _SessionId, value))
                {
                    _SessionId = value;
                    SetFieldChanged(CNSessionId);
                }
            }
        }
        [EntityAttribute("SeqNo", 2, true)]
        public int SeqNo
        {
            get { return _SeqNo; }
            set
            {
                if (OnPropertyChanged(CNSeqNo, _SeqNo, value))
                {
                    _SeqNo = value;
                    SetFieldChanged(CNSeqNo);
                }
            }
        }
        [EntityAttribute("Role", 3, true)]
        public string Role
        {
            get { return _Role; }
            set
            {
                if (OnPropertyChanged(CNRole, _Role, value))
                {
                    _Role = value;
                    SetFieldChanged(CNRole);
                }
            }
        }
        /// <summary>
        /// Content, ModelCode, ErrMsg, UserId, UserName and AddHost are the columns whose third
        /// attribute argument is false; Id, SessionId, Role, every int column and AddTime carry
        /// true.
        /// </summary>
        [EntityAttribute("Content", 4, false)]
        public string Content
        {
            get { return _Content; }
            set
            {
                if (OnPropertyChanged(CNContent, _Content, value))
                {
                    _Content = value;
                    SetFieldChanged(CNContent);
                }
            }
        }
        [EntityAttribute("ModelCode", 5, false)]
        public string ModelCode
        {
            get { return _ModelCode; }
            set
            {
                if (OnPropertyChanged(CNModelCode, _ModelCode, value))
                {
                    _ModelCode = value;
                    SetFieldChanged(CNModelCode);
                }
            }
        }
        [EntityAttribute("TokenIn", 6, true)]
        public int TokenIn
        {
            get { return _TokenIn; }
            set
            {
                if (OnPropertyChanged(CNTokenIn, _TokenIn, value))
                {
                    _TokenIn = value;
                    SetFieldChanged(CNTokenIn);
                }
            }
        }
        [EntityAttribute("TokenOut", 7, true)]
        public int TokenOut
        {
            get { return _TokenOut; }
            set
            {
                if (OnPropertyChanged(CNTokenOut, _TokenOut, value))
                {
                    _TokenOut = value;
                    SetFieldChanged(CNTokenOut);
                }
            }
        }
        [EntityAttribute("ElapsedMs", 8, true)]
        public int ElapsedMs
        {
            get { return _ElapsedMs; }
            set
            {
                if (OnPropertyChanged(CNElapsedMs, _ElapsedMs, value))
                {
                    _ElapsedMs = value;
                    SetFieldChanged(CNElapsedMs);
                }
            }
        }
        /// <summary>
        /// 0=进行中,1=成功,2=失败
        ///</summary>
        [EntityAttribute("Status", 9, true)]
        public int Status
        {
            get { return _Status; }
            set
            {
                // The int goes through the same guard as every other property, and no check here
                // keeps it between 0 and 2, so any int is stored whenever OnPropertyChanged
                // returns true.
                if (OnPropertyChanged(CNStatus, _Status, value))
                {
                    _Status = value;
                    SetFieldChanged(CNStatus);
                }
            }
        }
        [EntityAttribute("ErrMsg", 10, false)]
        public string ErrMsg
        {
            get { return _ErrMsg; }
            set
            {
                if (OnPropertyChanged(CNErrMsg, _ErrMsg, value))
                {
                    _ErrMsg = value;
                    SetFieldChanged(CNErrMsg);
                }
            }
        }
        [EntityAttribute("UserId", 11, false)]
        public string UserId
        {
            get { return _UserId; }
            set
            {
                if (OnPropertyChanged(CNUserId, _UserId, value))
                {
                    _UserId = value;
                    SetFieldChanged(CNUserId);
                }
            }
        }
        [EntityAttribute("UserName", 12, false)]
        public string UserName
        {
            get { return _UserName; }
            set
            {
                if (OnPropertyChanged(CNUserName, _UserName, value))
                {
                    _UserName = value;
                    SetFieldChanged(CNUserName);
                }
            }
        }
        [EntityAttribute("AddHost", 13, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    _AddHost = value;
                    SetFieldChanged(CNAddHost);
                }
            }
        }
        /// <summary>
        /// Ordinal 14 is the last column of this entity.
        /// </summary>
        [EntityAttribute("AddTime", 14, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    _AddTime = value;
                    SetFieldChanged(CNAddTime);
                }
            }
        }

        #endregion
    }
}

/*
 * Holds one AI chat session row as an entity with fourteen column-backed properties. Each property
 * pairs a private field with a name constant and an EntityAttribute giving the column name and an
 * ordinal from 0 to 13. Every setter hands the constant, the old value and the new value to
 * OnPropertyChanged. Only when that call returns true does the setter store the value and call
 * SetFieldChanged with the same constant. MsgCount, TokenIn and TokenOut are plain stored ints
 * that nothing in this class keeps in step with Ai_ChatMessage rows.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
    /// <summary>
    /// AI 对话会话表（一个会话=一组对话）
    /// </summary>
    public class Ai_ChatSession : EntityBase
    {
        #region 字段属性及字段名称常量...
        private string _Id;
        private string _UserId;
        private string _UserName;
        private string _DeptId;
        private string _HosId;
        private string _ClientId;
        private string _Title;
        private string _ModelCode;
        /// <summary>
        /// MsgCount, TokenIn and TokenOut start at 0 and change only through their setters, because
        /// this class does no counting or summing of its own.
        /// </summary>
        private int _MsgCount;
        private int _TokenIn;
        private int _TokenOut;
        private DateTime _AddTime;
        /// <summary>
        /// Nullable, so a fresh session has LastTime null, unlike AddTime, which reads
        /// DateTime.MinValue until it is set.
        /// </summary>
        private DateTime? _LastTime;
        /// <summary>
        /// A bool field, so a new session starts with IsDel false.
        /// </summary>
        private bool _IsDel;

        /// <summary>
        /// Each constant holds its property's name, matching the first EntityAttribute argument;
        /// setters pass it to both OnPropertyChanged and SetFieldChanged.
        /// </summary>
        public const string CNId = "Id";
        public const string CNUserId = "UserId";
        public const string CNUserName = "UserName";
        public const string CNDeptId = "DeptId";
        public const string CNHosId = "HosId";
        public const string CNClientId = "ClientId";
        public const string CNTitle = "Title";
        public const string CNModelCode = "ModelCode";
        public const string CNMsgCount = "MsgCount";
        public const string CNTokenIn = "TokenIn";
        public const string CNTokenOut = "TokenOut";
        public const string CNAddTime = "AddTime";
        public const string CNLastTime = "LastTime";
        public const string CNIsDel = "IsDel";

        /// <summary>
        /// Ordinal 0 and the only IsPrimaryKey property; the ordinals continue without gaps up to
        /// 13 on IsDel.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // Assignment and SetFieldChanged happen only when OnPropertyChanged returns true;
                // otherwise the old Id is kept and no change is recorded.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    SetFieldChanged(CNId);
                }
            }
        }
        /// <summary>
        /// UserId carries true as its third attribute argument, while UserName, DeptId, HosId,
        /// ClientId, Title and ModelCode after it carry false.
        /// </summary>
        [EntityAttribute("UserId", 1, true)]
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
        [EntityAttribute("UserName", 2, false)]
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
        [EntityAttribute("DeptId", 3, false)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                if (OnPropertyChanged(CNDeptId, _DeptId, value))
                {
                    _DeptId = value;
                    SetFieldChanged(CNDeptId);
                }
            }
        }
        [EntityAttribute("HosId", 4, false)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (OnPropertyChanged(CNHosId, _HosId, value))
                {
                    _HosId = value;
                    SetFieldChanged(CNHosId);
                }
            }
        }
        [EntityAttribute("ClientId", 5, false)]
        public string ClientId
        {
            get { return _ClientId; }
            set
            {
                if (OnPropertyChanged(CNClientId, _ClientId, value))
                {
                    _ClientId = value;
                    SetFieldChanged(CNClientId);
                }
            }
        }
        [EntityAttribute("Title", 6, false)]
        public string Title
        {
            get { return _Title; }
            set
            {
                if (OnPropertyChanged(CNTitle, _Title, value))
                {
                    _Title = value;
                    SetFieldChanged(CNTitle);
                }
            }
        }
        [EntityAttribute("ModelCode", 7, false)]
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
        /// <summary>
        /// MsgCount, TokenIn, TokenOut, AddTime and IsDel all carry true as their third attribute
        /// argument; LastTime is the only later column with false.
        /// </summary>
        [EntityAttribute("MsgCount", 8, true)]
        public int MsgCount
        {
            get { return _MsgCount; }
            set
            {
                if (OnPropertyChanged(CNMsgCount, _MsgCount, value))
                {
                    _MsgCount = value;
                    SetFieldChanged(CNMsgCount);
                }
            }
        }
        [EntityAttribute("TokenIn", 9, true)]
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
        [EntityAttribute("TokenOut", 10, true)]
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
        [EntityAttribute("AddTime", 11, true)]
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
        [EntityAttribute("LastTime", 12, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // A nullable value goes through the same guard, so both clearing LastTime to null
                // and setting a date are handed to OnPropertyChanged before being stored.
                if (OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    _LastTime = value;
                    SetFieldChanged(CNLastTime);
                }
            }
        }
        /// <summary>
        /// Ordinal 13 is the last column of this entity.
        /// </summary>
        [EntityAttribute("IsDel", 13, true)]
        public bool IsDel
        {
            get { return _IsDel; }
            set
            {
                if (OnPropertyChanged(CNIsDel, _IsDel, value))
                {
                    _IsDel = value;
                    SetFieldChanged(CNIsDel);
                }
            }
        }

        #endregion
    }
}

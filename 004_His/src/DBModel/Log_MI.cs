/*
 * Stores the fourteen column values of one record in an EntityBase-derived entity, where every
 * property uses the same guarded setter. A setter first calls the inherited OnPropertyChanged with
 * the column's CN constant, the current value and the proposed value. Only when that call returns
 * true is the backing field overwritten and SetFieldChanged called with the same constant. Each CN
 * constant, its property name and the first EntityAttribute argument hold the same string, and the
 * second argument numbers the columns 0 to 13 in declaration order. Id is the only property
 * flagged as primary key and identity.
 */
using EvtaVia.ORM.Entitys;
using System;

namespace His.DBModel
{

    /// <summary>
    /// 实体类 接口调用日志--Log_MI(Log_MI)。	/// </summary>
    public class Log_MI : EntityBase
    {

        /// <summary>
        /// Backing field of the identity key; as an int it reads 0 on a new instance until a value
        /// is assigned.
        /// </summary>
        private int _Id;
        private string _HosId;
        private string _ClientId;
        /// <summary>
        /// Non-nullable DateTime, so a record whose time was never set holds DateTime.MinValue, not
        /// null.
        /// </summary>
        private DateTime _LogTime;
        private string _AddHost;
        private string _AddUserId;
        private string _AddUserName;
        private string _URL;
        private string _Infno;
        /// <summary>
        /// Body and Result are plain strings; nothing in this class limits their length or checks
        /// their content.
        /// </summary>
        private string _Body;
        private string _Result;
        /// <summary>
        /// HttpCode and InfCode default to 0, so reading the field alone cannot tell 0 apart from a
        /// value that was never assigned.
        /// </summary>
        private int _HttpCode;
        private int _InfCode;
        private string _Remark;
                        
        /// <summary>
        /// 属性Id，系统Id, 
        ///</summary>
        public const string CNId = "Id";
                        
        /// <summary>
        /// 属性HosId，医院ID, 
        ///</summary>
        public const string CNHosId = "HosId";
                        
        /// <summary>
        /// 属性ClientId，终端ID, 
        ///</summary>
        public const string CNClientId = "ClientId";
                        
        /// <summary>
        /// 属性LogTime，调用时间, 
        ///</summary>
        public const string CNLogTime = "LogTime";
                        
        /// <summary>
        /// 属性AddHost，操作终端, 
        ///</summary>
        public const string CNAddHost = "AddHost";
                        
        /// <summary>
        /// 属性AddUserId，操作人ID, 
        ///</summary>
        public const string CNAddUserId = "AddUserId";
                        
        /// <summary>
        /// 属性AddUserName，操作人姓名, 
        ///</summary>
        public const string CNAddUserName = "AddUserName";
                        
        /// <summary>
        /// 属性URL，接口地址, 
        ///</summary>
        public const string CNURL = "URL";
                        
        /// <summary>
        /// 属性Infno，操作编号, 
        ///</summary>
        public const string CNInfno = "Infno";
                        
        /// <summary>
        /// 属性Body，输入参数, 
        ///</summary>
        public const string CNBody = "Body";
                        
        /// <summary>
        /// 属性Result，返回结果, 
        ///</summary>
        public const string CNResult = "Result";
                        
        /// <summary>
        /// 属性HttpCode，http状态码, 
        ///</summary>
        public const string CNHttpCode = "HttpCode";
                        
        /// <summary>
        /// 属性InfCode，返回结果代码, 
        ///</summary>
        public const string CNInfCode = "InfCode";
                        
        /// <summary>
        /// 属性Remark，调用结束备注, 
        ///</summary>
        public const string CNRemark = "Remark";


        /// <summary>
        /// 属性Id，系统Id, 
        ///</summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true, IsIdentity = true)]
        public int Id
        {
            // The getter returns the backing field directly and does not consult any
            // change-tracking state kept by the base class.
            get { return _Id; }
            set
            {
                // The guard receives the constant, the old value and the new value. A false result
                // returns early, so _Id keeps its previous value and no change mark is recorded
                // for this column.
                if (!OnPropertyChanged(CNId, _Id, value))
                {
                    return;
                }
                // The write and the mark both come after the guard, and in that order, so this
                // setter never records a change for a value it did not store.
                _Id = value;
                SetFieldChanged(CNId);
            }
        }
                        
        /// <summary>
        /// 属性HosId，医院ID, 
        ///</summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                // No null or empty check happens here; a null HosId goes to the guard like any
                // other string and is stored if the guard returns true.
                if (!OnPropertyChanged(CNHosId, _HosId, value))
                {
                    return;
                }
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
                        
        /// <summary>
        /// 属性ClientId，终端ID, 
        ///</summary>
        [EntityAttribute("ClientId", 2, false)]
        public string ClientId
        {
            get { return _ClientId; }
            set
            {
                if (!OnPropertyChanged(CNClientId, _ClientId, value))
                {
                    return;
                }
                _ClientId = value;
                SetFieldChanged(CNClientId);
            }
        }
                        
        /// <summary>
        /// 属性LogTime，调用时间, 
        ///</summary>
        [EntityAttribute("LogTime", 3, true)]
        public DateTime LogTime
        {
            get { return _LogTime; }
            set
            {
                // On the first assignment to a new instance, the old value handed to the guard is
                // DateTime.MinValue, the default of the field.
                if (!OnPropertyChanged(CNLogTime, _LogTime, value))
                {
                    return;
                }
                _LogTime = value;
                SetFieldChanged(CNLogTime);
            }
        }
                        
        /// <summary>
        /// 属性AddHost，操作终端, 
        ///</summary>
        [EntityAttribute("AddHost", 4, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                // Any text, null included, is passed to the guard; this setter does not check its
                // form.
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    return;
                }
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
                        
        /// <summary>
        /// 属性AddUserId，操作人ID, 
        ///</summary>
        [EntityAttribute("AddUserId", 5, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    return;
                }
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
                        
        /// <summary>
        /// 属性AddUserName，操作人姓名, 
        ///</summary>
        [EntityAttribute("AddUserName", 6, false)]
        public string AddUserName
        {
            get { return _AddUserName; }
            set
            {
                if (!OnPropertyChanged(CNAddUserName, _AddUserName, value))
                {
                    return;
                }
                _AddUserName = value;
                SetFieldChanged(CNAddUserName);
            }
        }
                        
        /// <summary>
        /// 属性URL，接口地址, 
        ///</summary>
        [EntityAttribute("URL", 7, false)]
        public string URL
        {
            get { return _URL; }
            set
            {
                if (!OnPropertyChanged(CNURL, _URL, value))
                {
                    return;
                }
                _URL = value;
                SetFieldChanged(CNURL);
            }
        }
                        
        /// <summary>
        /// 属性Infno，操作编号, 
        ///</summary>
        [EntityAttribute("Infno", 8, false)]
        public string Infno
        {
            get { return _Infno; }
            set
            {
                // Stored as an opaque string; nothing in this setter parses or validates it.
                if (!OnPropertyChanged(CNInfno, _Infno, value))
                {
                    return;
                }
                _Infno = value;
                SetFieldChanged(CNInfno);
            }
        }
                        
        /// <summary>
        /// 属性Body，输入参数, 
        ///</summary>
        [EntityAttribute("Body", 9, false)]
        public string Body
        {
            get { return _Body; }
            set
            {
                if (!OnPropertyChanged(CNBody, _Body, value))
                {
                    return;
                }
                // The string reference is stored as given; the setter neither trims nor truncates
                // it.
                _Body = value;
                SetFieldChanged(CNBody);
            }
        }
                        
        /// <summary>
        /// 属性Result，返回结果, 
        ///</summary>
        [EntityAttribute("Result", 10, false)]
        public string Result
        {
            get { return _Result; }
            set
            {
                if (!OnPropertyChanged(CNResult, _Result, value))
                {
                    return;
                }
                _Result = value;
                SetFieldChanged(CNResult);
            }
        }
                        
        /// <summary>
        /// 属性HttpCode，http状态码, 
        ///</summary>
        [EntityAttribute("HttpCode", 11, true)]
        public int HttpCode
        {
            get { return _HttpCode; }
            set
            {
                // There is no range check: any int, including a negative one, reaches the guard
                // unchanged.
                if (!OnPropertyChanged(CNHttpCode, _HttpCode, value))
                {
                    return;
                }
                _HttpCode = value;
                SetFieldChanged(CNHttpCode);
            }
        }
                        
        /// <summary>
        /// 属性InfCode，返回结果代码, 
        ///</summary>
        [EntityAttribute("InfCode", 12, true)]
        public int InfCode
        {
            get { return _InfCode; }
            set
            {
                // Example: setting InfCode to 5 on a new instance calls the guard with old value 0
                // and new value 5. If the guard returns true, the field becomes 5 and CNInfCode is
                // marked.
                if (!OnPropertyChanged(CNInfCode, _InfCode, value))
                {
                    return;
                }
                _InfCode = value;
                SetFieldChanged(CNInfCode);
            }
        }
                        
        /// <summary>
        /// 属性Remark，调用结束备注, 
        ///</summary>
        [EntityAttribute("Remark", 13, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                // Remark is the last column, at ordinal 13. A new column added in this pattern
                // needs its own backing field, CN constant, next ordinal and guarded setter.
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                {
                    return;
                }
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
                        
    }

}

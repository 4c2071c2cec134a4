/*
 * Maps one row of the application log: an integer Id marked as primary key and identity, a
 * LogTime, and nvarchar text for thread, level, logger, message and exception. Each setter hands
 * the column name, old value and new value to OnPropertyChanged. It stores the value and calls
 * SetFieldChanged only when that call returns true.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace EvtaVia.DBModel
{
    /// <summary>
    /// 应用日志（表名：Log_App）
    /// </summary>
    public class Log_App : EntityBase
    {
        /// <summary>
        /// Id's attribute sets IsIdentity = true, yet its setter still runs the same check and
        /// marking as any other column. A newly built object holds 0 here until a value is set.
        /// </summary>
        private int _Id;  //[int]
        /// <summary>
        /// LogTime is a non-nullable DateTime, so a row whose time was never set carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _LogTime;  //[datetime]
        private string _Thread;  //[nvarchar]
        private string _LogLevel;  //[nvarchar]
        private string _Logger;  //[nvarchar]
        private string _Message;  //[nvarchar]
        private string _Exception;  //[nvarchar]

        public const string CNId = "Id";
        public const string CNLogTime = "LogTime";
        public const string CNThread = "Thread";
        public const string CNLogLevel = "LogLevel";
        public const string CNLogger = "Logger";
        public const string CNMessage = "Message";
        public const string CNException = "Exception";

        /// <summary>
        /// Id
        /// 数据类型[int]
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true, IsIdentity = true)]
        public int Id
        {
            get { return this._Id; }
            set
            {
                if (!this.OnPropertyChanged(CNId, this._Id, value)) return;
                this._Id = value;
                this.SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// 日志时间
        /// 数据类型[datetime]
        /// </summary>
        [EntityAttribute(CNLogTime, 1, true)]
        public DateTime LogTime
        {
            get { return this._LogTime; }
            set
            {
                if (!this.OnPropertyChanged(CNLogTime, this._LogTime, value)) return;
                this._LogTime = value;
                this.SetFieldChanged(CNLogTime);
            }
        }

        /// <summary>
        /// 线程
        /// 数据类型[nvarchar]
        /// </summary>
        [EntityAttribute(CNThread, 2, false)]
        public string Thread
        {
            // Thread is stored as text only. Nothing here captures the current thread, so whoever
            // creates the row must fill it.
            get { return this._Thread; }
            set
            {
                if (!this.OnPropertyChanged(CNThread, this._Thread, value)) return;
                this._Thread = value;
                this.SetFieldChanged(CNThread);
            }
        }

        /// <summary>
        /// 日志级别
        /// 数据类型[nvarchar]
        /// </summary>
        [EntityAttribute(CNLogLevel, 3, false)]
        public string LogLevel
        {
            // LogLevel is free text; this class applies no fixed set of level names.
            get { return this._LogLevel; }
            set
            {
                if (!this.OnPropertyChanged(CNLogLevel, this._LogLevel, value)) return;
                this._LogLevel = value;
                this.SetFieldChanged(CNLogLevel);
            }
        }

        /// <summary>
        /// 类型
        /// 数据类型[nvarchar]
        /// </summary>
        [EntityAttribute(CNLogger, 4, false)]
        public string Logger
        {
            get { return this._Logger; }
            set
            {
                if (!this.OnPropertyChanged(CNLogger, this._Logger, value)) return;
                this._Logger = value;
                this.SetFieldChanged(CNLogger);
            }
        }

        /// <summary>
        /// 消息
        /// 数据类型[nvarchar]
        /// </summary>
        [EntityAttribute(CNMessage, 5, false)]
        public string Message
        {
            get { return this._Message; }
            set
            {
                if (!this.OnPropertyChanged(CNMessage, this._Message, value)) return;
                this._Message = value;
                this.SetFieldChanged(CNMessage);
            }
        }

        /// <summary>
        /// 异常信息
        /// 数据类型[nvarchar]
        /// </summary>
        [EntityAttribute(CNException, 6, false)]
        public string Exception
        {
            // Inside this class the simple name Exception resolves to this string property, not to
            // System.Exception. Code added here that needs the exception type must write
            // System.Exception.
            get { return this._Exception; }
            set
            {
                if (!this.OnPropertyChanged(CNException, this._Exception, value)) return;
                this._Exception = value;
                this.SetFieldChanged(CNException);
            }
        }
    }
}

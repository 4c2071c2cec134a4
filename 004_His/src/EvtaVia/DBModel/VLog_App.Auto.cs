/*
 * Maps the VLog_App view to an EntityBase-derived entity that also implements IDBLog. It has six
 * columns at ordinals 0 to 5 and an integer identity key. Each setter runs the shared
 * OnPropertyChanged guard and then flags its column through SetFieldChanged, the same way as the
 * table entities, even though the summary names a view.
 */
using EvtaVia.ORM.Entitys;
using System;
using System.Data.Common;

namespace EvtaVia.DBModel
{
    ///<summary>
    ///视图实体(视图VLog_App)
    ///</summary>
    public class VLog_App : EntityBase, IDBLog
    {
        /// <summary>
        /// Only Id and LogTime are value types; the other four columns are strings and read null
        /// until set.
        /// </summary>
        private int _Id;
        private DateTime _LogTime;
        /// <summary>
        /// Thread is held as a string, not a number, so whatever text the source row carries is
        /// kept as is.
        /// </summary>
        private String _Thread;
        private String _LogLevel;
        private String _Logger;
        private String _Message;
        #region Model
        ///<summary>
        ///日志ID
        ///</summary>
        public const String CNId = "Id";
        ///<summary>
        ///写入时间
        ///</summary>
        public const String CNLogTime = "LogTime";
        ///<summary>
        ///线程ID
        ///</summary>
        public const String CNThread = "Thread";
        ///<summary>
        ///级别
        ///</summary>
        public const String CNLogLevel = "LogLevel";
        ///<summary>
        ///所在类
        ///</summary>
        public const String CNLogger = "Logger";
        ///<summary>
        ///消息
        ///</summary>
        public const String CNMessage = "Message";
        ///<summary>
        ///日志ID
        ///</summary>
        [Entity(CNId, 0, true, IsPrimaryKey = true, IsIdentity = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // A false result from OnPropertyChanged leaves _Id and its change flag untouched.
                if (this.OnPropertyChanged(CNId, this._Id, value) == false) return;
                this._Id = value;
                this.SetFieldChanged(CNId);
            }
        }
        ///<summary>
        ///写入时间
        ///</summary>
        [Entity(CNLogTime, 1, true)]
        public DateTime LogTime
        {
            get
            {
                return this._LogTime;
            }
            set
            {
                // LogTime is non-nullable and reads DateTime.MinValue until assigned.
                if (this.OnPropertyChanged(CNLogTime, this._LogTime, value) == false) return;
                this._LogTime = value;
                this.SetFieldChanged(CNLogTime);
            }
        }
        ///<summary>
        ///线程ID
        ///</summary>
        [Entity(CNThread, 2, false)]
        public String Thread
        {
            get
            {
                return this._Thread;
            }
            set
            {
                if (this.OnPropertyChanged(CNThread, this._Thread, value) == false) return;
                this._Thread = value;
                this.SetFieldChanged(CNThread);
            }
        }
        ///<summary>
        ///级别
        ///</summary>
        [Entity(CNLogLevel, 3, false)]
        public String LogLevel
        {
            get
            {
                return this._LogLevel;
            }
            set
            {
                if (this.OnPropertyChanged(CNLogLevel, this._LogLevel, value) == false) return;
                this._LogLevel = value;
                this.SetFieldChanged(CNLogLevel);
            }
        }
        ///<summary>
        ///所在类
        ///</summary>
        [Entity(CNLogger, 4, false)]
        public String Logger
        {
            get
            {
                return this._Logger;
            }
            set
            {
                // Logger follows the same guard, store, flag order as the other setters.
                if (this.OnPropertyChanged(CNLogger, this._Logger, value) == false) return;
                this._Logger = value;
                this.SetFieldChanged(CNLogger);
            }
        }
        ///<summary>
        ///消息
        ///</summary>
        [Entity(CNMessage, 5, false)]
        public String Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                // Message is the last column, at ordinal 5.
                if (this.OnPropertyChanged(CNMessage, this._Message, value) == false) return;
                this._Message = value;
                this.SetFieldChanged(CNMessage);
            }
        }

        #endregion  
    }
}

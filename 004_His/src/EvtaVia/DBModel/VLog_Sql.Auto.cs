/*
 * Maps the VLog_Sql view to an EntityBase-derived entity that implements IDBLog. It has eight
 * columns at ordinals 0 to 7 and an integer identity key. Each property keeps its value in a
 * private field and runs the shared guard, store, flag setter sequence. A column is therefore only
 * marked changed when OnPropertyChanged lets the write through. Interval is a decimal here, unlike
 * the int Interval of Log_Http.
 */
using EvtaVia.ORM.Entitys;
using System;
using System.Data.Common;

namespace EvtaVia.DBModel
{
    ///<summary>
    ///视图实体(视图VLog_Sql)
    ///</summary>
    public class VLog_Sql : EntityBase, IDBLog
    {
        private int _Id;
        private DateTime _LogTime;
        /// <summary>
        /// _Interval is a decimal, so fractional durations are kept rather than truncated as they
        /// would be in Log_Http's int column.
        /// </summary>
        private decimal _Interval;
        private String _TableName;
        /// <summary>
        /// ResultMark is a free string; the code puts no fixed set of values on it.
        /// </summary>
        private String _ResultMark;
        /// <summary>
        /// RowCount is an int, so an unassigned entity reads 0, the same as a recorded empty
        /// result.
        /// </summary>
        private int _RowCount;
        private String _AddUser;
        private String _AddHost;
        #region Model
        ///<summary>
        ///主健
        ///</summary>
        public const String CNId = "Id";
        ///<summary>
        ///记录时间
        ///</summary>
        public const String CNLogTime = "LogTime";
        ///<summary>
        ///执行时间
        ///</summary>
        public const String CNInterval = "Interval";
        ///<summary>
        ///表名
        ///</summary>
        public const String CNTableName = "TableName";
        ///<summary>
        ///结果类型
        ///</summary>
        public const String CNResultMark = "ResultMark";
        ///<summary>
        ///结果行数
        ///</summary>
        public const String CNRowCount = "RowCount";
        ///<summary>
        ///添加人
        ///</summary>
        public const String CNAddUser = "AddUser";
        ///<summary>
        ///添加主机
        ///</summary>
        public const String CNAddHost = "AddHost";
        ///<summary>
        ///主健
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
                // Id is marked IsPrimaryKey and IsIdentity. A rejected change returns before the
                // field is written.
                if (this.OnPropertyChanged(CNId, this._Id, value) == false) return;
                this._Id = value;
                this.SetFieldChanged(CNId);
            }
        }
        ///<summary>
        ///记录时间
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
                // LogTime reads DateTime.MinValue until assigned.
                if (this.OnPropertyChanged(CNLogTime, this._LogTime, value) == false) return;
                this._LogTime = value;
                this.SetFieldChanged(CNLogTime);
            }
        }
        ///<summary>
        ///执行时间
        ///</summary>
        [Entity(CNInterval, 2, true)]
        public decimal Interval
        {
            get
            {
                return this._Interval;
            }
            set
            {
                // The decimal old and new values go to OnPropertyChanged as they are, and the
                // value is only stored and flagged when the hook returns true.
                if (this.OnPropertyChanged(CNInterval, this._Interval, value) == false) return;
                this._Interval = value;
                this.SetFieldChanged(CNInterval);
            }
        }
        ///<summary>
        ///表名
        ///</summary>
        [Entity(CNTableName, 3, false)]
        public String TableName
        {
            get
            {
                return this._TableName;
            }
            set
            {
                if (this.OnPropertyChanged(CNTableName, this._TableName, value) == false) return;
                this._TableName = value;
                this.SetFieldChanged(CNTableName);
            }
        }
        ///<summary>
        ///结果类型
        ///</summary>
        [Entity(CNResultMark, 4, true)]
        public String ResultMark
        {
            get
            {
                return this._ResultMark;
            }
            set
            {
                // ResultMark is the only string column here mapped with true as the third Entity
                // argument, matching ReqMethod in Log_Http.
                if (this.OnPropertyChanged(CNResultMark, this._ResultMark, value) == false) return;
                this._ResultMark = value;
                this.SetFieldChanged(CNResultMark);
            }
        }
        ///<summary>
        ///结果行数
        ///</summary>
        [Entity(CNRowCount, 5, true)]
        public int RowCount
        {
            get
            {
                return this._RowCount;
            }
            set
            {
                // RowCount uses the same three-step setter as the other columns.
                if (this.OnPropertyChanged(CNRowCount, this._RowCount, value) == false) return;
                this._RowCount = value;
                this.SetFieldChanged(CNRowCount);
            }
        }
        ///<summary>
        ///添加人
        ///</summary>
        [Entity(CNAddUser, 6, false)]
        public String AddUser
        {
            get
            {
                return this._AddUser;
            }
            set
            {
                if (this.OnPropertyChanged(CNAddUser, this._AddUser, value) == false) return;
                this._AddUser = value;
                this.SetFieldChanged(CNAddUser);
            }
        }
        ///<summary>
        ///添加主机
        ///</summary>
        [Entity(CNAddHost, 7, false)]
        public String AddHost
        {
            get
            {
                return this._AddHost;
            }
            set
            {
                // AddHost is the last column, at ordinal 7.
                if (this.OnPropertyChanged(CNAddHost, this._AddHost, value) == false) return;
                this._AddHost = value;
                this.SetFieldChanged(CNAddHost);
            }
        }

        #endregion  
    }
}

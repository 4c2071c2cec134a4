/*
 * Maps one row of the SQL execution log: an identity integer Id, when the statement ran, how long
 * it took as a decimal, the table name, a result mark, a row count, the SQL text, and which user
 * and host ran it. Setters follow the EntityBase pattern of asking OnPropertyChanged first and
 * storing and marking with SetFieldChanged only on a true result. The third attribute argument is
 * true for Id, LogTime, Interval, ResultMark and RowCount and false for the four remaining text
 * columns.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace EvtaVia.DBModel
{
    /// <summary>
    /// Sql执行日志（表名：Log_Sql）
    /// </summary>
    public class Log_Sql : EntityBase
    {
        private int _Id;  //[int]
        private DateTime _LogTime;  //[datetime]
        /// <summary>
        /// Interval is a decimal with no unit fixed by this class, so whatever writes rows and
        /// whatever reads them must use the same unit.
        /// </summary>
        private decimal _Interval;  //[decimal]
        private string _TableName;  //[nvarchar]
        /// <summary>
        /// ResultMark is free text; nothing here limits it to set values or ties it to RowCount.
        /// </summary>
        private string _ResultMark;  //[nvarchar]
        /// <summary>
        /// RowCount is a plain int starting at 0, so a row where it was never set looks the same as
        /// one whose statement touched no rows.
        /// </summary>
        private int _RowCount;  //[int]
        /// <summary>
        /// SqlContent holds the statement text as given; it is not split, trimmed or checked here.
        /// </summary>
        private string _SqlContent;  //[nvarchar]
        /// <summary>
        /// AddUser and AddHost are ordinary columns. Nothing in this class fills them from the
        /// current session or machine, so each row gets whatever its creator assigns.
        /// </summary>
        private string _AddUser;  //[nvarchar]
        private string _AddHost;  //[nvarchar]

        public const string CNId = "Id";
        public const string CNLogTime = "LogTime";
        public const string CNInterval = "Interval";
        public const string CNTableName = "TableName";
        public const string CNResultMark = "ResultMark";
        public const string CNRowCount = "RowCount";
        public const string CNSqlContent = "SqlContent";
        public const string CNAddUser = "AddUser";
        public const string CNAddHost = "AddHost";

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
                // Id is an identity column by its attribute, but its setter still runs the full
                // check and marking.
                if (!this.OnPropertyChanged(CNId, this._Id, value)) return;
                this._Id = value;
                this.SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// 执行时间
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
        /// 执行耗时
        /// 数据类型[decimal]
        /// </summary>
        [EntityAttribute(CNInterval, 2, true)]
        public decimal Interval
        {
            get { return this._Interval; }
            set
            {
                // Decimal values reach OnPropertyChanged like any other value, so a new Interval
                // is stored only if that check allows it.
                if (!this.OnPropertyChanged(CNInterval, this._Interval, value)) return;
                this._Interval = value;
                this.SetFieldChanged(CNInterval);
            }
        }

        /// <summary>
        /// 表名
        /// 数据类型[nvarchar]
        /// </summary>
        [EntityAttribute(CNTableName, 3, false)]
        public string TableName
        {
            get { return this._TableName; }
            set
            {
                if (!this.OnPropertyChanged(CNTableName, this._TableName, value)) return;
                this._TableName = value;
                this.SetFieldChanged(CNTableName);
            }
        }

        /// <summary>
        /// 执行结果标志
        /// 数据类型[nvarchar]
        /// </summary>
        [EntityAttribute(CNResultMark, 4, true)]
        public string ResultMark
        {
            get { return this._ResultMark; }
            set
            {
                if (!this.OnPropertyChanged(CNResultMark, this._ResultMark, value)) return;
                this._ResultMark = value;
                this.SetFieldChanged(CNResultMark);
            }
        }

        /// <summary>
        /// 返回记录数
        /// 数据类型[int]
        /// </summary>
        [EntityAttribute(CNRowCount, 5, true)]
        public int RowCount
        {
            get { return this._RowCount; }
            set
            {
                if (!this.OnPropertyChanged(CNRowCount, this._RowCount, value)) return;
                this._RowCount = value;
                this.SetFieldChanged(CNRowCount);
            }
        }

        /// <summary>
        /// Sql内容
        /// 数据类型[nvarchar]
        /// </summary>
        [EntityAttribute(CNSqlContent, 6, false)]
        public string SqlContent
        {
            get { return this._SqlContent; }
            set
            {
                if (!this.OnPropertyChanged(CNSqlContent, this._SqlContent, value)) return;
                this._SqlContent = value;
                this.SetFieldChanged(CNSqlContent);
            }
        }

        /// <summary>
        /// 操作人
        /// 数据类型[nvarchar]
        /// </summary>
        [EntityAttribute(CNAddUser, 7, false)]
        public string AddUser
        {
            get { return this._AddUser; }
            set
            {
                if (!this.OnPropertyChanged(CNAddUser, this._AddUser, value)) return;
                this._AddUser = value;
                this.SetFieldChanged(CNAddUser);
            }
        }

        /// <summary>
        /// 操作终端
        /// 数据类型[nvarchar]
        /// </summary>
        [EntityAttribute(CNAddHost, 8, false)]
        public string AddHost
        {
            get { return this._AddHost; }
            set
            {
                if (!this.OnPropertyChanged(CNAddHost, this._AddHost, value)) return;
                this._AddHost = value;
                this.SetFieldChanged(CNAddHost);
            }
        }
    }
}

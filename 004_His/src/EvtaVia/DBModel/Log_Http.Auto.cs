/*
 * Maps a Log_Http table row to a change-tracked entity, and in the same file declares VLog_Http, a
 * plain view entity. Log_Http's sixteen columns use the same guard, store, flag setter pattern as
 * the other EntityBase models, with an integer identity key and ordinals 0 to 15. Two extra
 * properties, ReqValue and RetValue, are marked IsNotField and hold arbitrary objects outside the
 * column mapping. VLog_Http derives from EntityViewBase, implements IDBLog and exposes
 * auto-properties with no change tracking. It carries thirteen of the table's columns, leaving out
 * ReqData, RepLength and RetData.
 */
using EvtaVia.ORM.Entitys;
using System;
using System.Data.Common;

namespace EvtaVia.DBModel
{
    ///<summary>
    ///(表Log_Http)
    ///</summary>
    public class Log_Http : EntityBase
    {
        /// <summary>
        /// _Id is an int, so a new entity reads 0 until an Id is assigned.
        /// </summary>
        private int _Id;
        private String _HosId;
        private String _ClientId;
        private DateTime _LogTime;
        /// <summary>
        /// Interval is an int here, while VLog_Sql stores its Interval as a decimal, so copying a
        /// value between the two needs a conversion.
        /// </summary>
        private int _Interval;
        private String _AddHost;
        private String _Path;
        private String _ReqMethod;
        private int _ReqLength;
        /// <summary>
        /// ReqData and RetData are plain strings kept next to the integer lengths ReqLength and
        /// RepLength. Nothing in the setters checks that a length matches its text.
        /// </summary>
        private String _ReqData;
        private int _RepLength;
        /// <summary>
        /// RepStatus and RetCode are separate integers, and each setter stores and flags only its
        /// own column.
        /// </summary>
        private int _RepStatus;
        private String _AddUser;
        private int _RetCode;
        private String _RetMsg;
        private String _RetData;
        #region Model
        ///<summary>
        ///日志Id
        ///</summary>
        public const String CNId = "Id";
        ///<summary>
        ///机构控制码
        ///</summary>
        public const String CNHosId = "HosId";
        ///<summary>
        ///客户端编码
        ///</summary>
        public const String CNClientId = "ClientId";
        ///<summary>
        ///记录时间
        ///</summary>
        public const String CNLogTime = "LogTime";
        ///<summary>
        ///执行时间
        ///</summary>
        public const String CNInterval = "Interval";
        ///<summary>
        ///from主机
        ///</summary>
        public const String CNAddHost = "AddHost";
        ///<summary>
        ///请求path
        ///</summary>
        public const String CNPath = "Path";
        ///<summary>
        ///请求方式
        ///</summary>
        public const String CNReqMethod = "ReqMethod";
        ///<summary>
        ///请求长度
        ///</summary>
        public const String CNReqLength = "ReqLength";
        ///<summary>
        ///请求数据
        ///</summary>
        public const String CNReqData = "ReqData";
        ///<summary>
        ///应答长度
        ///</summary>
        public const String CNRepLength = "RepLength";
        ///<summary>
        ///应答状态
        ///</summary>
        public const String CNRepStatus = "RepStatus";
        ///<summary>
        ///操作人
        ///</summary>
        public const String CNAddUser = "AddUser";
        ///<summary>
        ///执行结果
        ///</summary>
        public const String CNRetCode = "RetCode";
        ///<summary>
        ///结果消息
        ///</summary>
        public const String CNRetMsg = "RetMsg";
        ///<summary>
        ///结果数据
        ///</summary>
        public const String CNRetData = "RetData";
        /// <summary>
        /// IsNotField keeps ReqValue out of the column mapping, so it has no CN constant, no
        /// ordinal and no change flag. Setting it never marks the entity as modified.
        /// </summary>
        [Entity(IsNotField = true)]
        public object ReqValue { get; set; }
        /// <summary>
        /// RetValue is excluded in the same way and can hold any object alongside the string
        /// RetData column.
        /// </summary>
        [Entity(IsNotField = true)]
        public object RetValue { get; set; }
        ///<summary>
        ///日志Id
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
                // Id is flagged both IsPrimaryKey and IsIdentity. Like every setter here, it
                // returns early when OnPropertyChanged rejects the change, leaving _Id and the
                // change flags untouched.
                if (this.OnPropertyChanged(CNId, this._Id, value) == false) return;
                this._Id = value;
                this.SetFieldChanged(CNId);
            }
        }
        ///<summary>
        ///机构控制码
        ///</summary>
        [Entity(CNHosId, 1, false)]
        public String HosId
        {
            get
            {
                return this._HosId;
            }
            set
            {
                // HosId and ClientId map with false as the third Entity argument, while LogTime,
                // Interval and the integer columns use true.
                if (this.OnPropertyChanged(CNHosId, this._HosId, value) == false) return;
                this._HosId = value;
                this.SetFieldChanged(CNHosId);
            }
        }
        ///<summary>
        ///客户端编码
        ///</summary>
        [Entity(CNClientId, 2, false)]
        public String ClientId
        {
            get
            {
                return this._ClientId;
            }
            set
            {
                if (this.OnPropertyChanged(CNClientId, this._ClientId, value) == false) return;
                this._ClientId = value;
                this.SetFieldChanged(CNClientId);
            }
        }
        ///<summary>
        ///记录时间
        ///</summary>
        [Entity(CNLogTime, 3, true)]
        public DateTime LogTime
        {
            get
            {
                return this._LogTime;
            }
            set
            {
                // LogTime is a non-nullable DateTime, so an unassigned entity holds
                // DateTime.MinValue.
                if (this.OnPropertyChanged(CNLogTime, this._LogTime, value) == false) return;
                this._LogTime = value;
                this.SetFieldChanged(CNLogTime);
            }
        }
        ///<summary>
        ///执行时间
        ///</summary>
        [Entity(CNInterval, 4, true)]
        public int Interval
        {
            get
            {
                return this._Interval;
            }
            set
            {
                if (this.OnPropertyChanged(CNInterval, this._Interval, value) == false) return;
                this._Interval = value;
                this.SetFieldChanged(CNInterval);
            }
        }
        ///<summary>
        ///from主机
        ///</summary>
        [Entity(CNAddHost, 5, false)]
        public String AddHost
        {
            get
            {
                return this._AddHost;
            }
            set
            {
                if (this.OnPropertyChanged(CNAddHost, this._AddHost, value) == false) return;
                this._AddHost = value;
                this.SetFieldChanged(CNAddHost);
            }
        }
        ///<summary>
        ///请求path
        ///</summary>
        [Entity(CNPath, 6, false)]
        public String Path
        {
            get
            {
                return this._Path;
            }
            set
            {
                if (this.OnPropertyChanged(CNPath, this._Path, value) == false) return;
                this._Path = value;
                this.SetFieldChanged(CNPath);
            }
        }
        ///<summary>
        ///请求方式
        ///</summary>
        [Entity(CNReqMethod, 7, true)]
        public String ReqMethod
        {
            get
            {
                return this._ReqMethod;
            }
            set
            {
                // ReqMethod is a string mapped with true as the third Entity argument, unlike the
                // neighbouring Path and ReqData strings.
                if (this.OnPropertyChanged(CNReqMethod, this._ReqMethod, value) == false) return;
                this._ReqMethod = value;
                this.SetFieldChanged(CNReqMethod);
            }
        }
        ///<summary>
        ///请求长度
        ///</summary>
        [Entity(CNReqLength, 8, true)]
        public int ReqLength
        {
            get
            {
                return this._ReqLength;
            }
            set
            {
                // ReqLength is an int, so an unassigned length reads 0, which looks the same as a
                // recorded zero length.
                if (this.OnPropertyChanged(CNReqLength, this._ReqLength, value) == false) return;
                this._ReqLength = value;
                this.SetFieldChanged(CNReqLength);
            }
        }
        ///<summary>
        ///请求数据
        ///</summary>
        [Entity(CNReqData, 9, false)]
        public String ReqData
        {
            get
            {
                return this._ReqData;
            }
            set
            {
                if (this.OnPropertyChanged(CNReqData, this._ReqData, value) == false) return;
                this._ReqData = value;
                this.SetFieldChanged(CNReqData);
            }
        }
        ///<summary>
        ///应答长度
        ///</summary>
        [Entity(CNRepLength, 10, true)]
        public int RepLength
        {
            get
            {
                return this._RepLength;
            }
            set
            {
                if (this.OnPropertyChanged(CNRepLength, this._RepLength, value) == false) return;
                this._RepLength = value;
                this.SetFieldChanged(CNRepLength);
            }
        }
        ///<summary>
        ///应答状态
        ///</summary>
        [Entity(CNRepStatus, 11, true)]
        public int RepStatus
        {
            get
            {
                return this._RepStatus;
            }
            set
            {
                if (this.OnPropertyChanged(CNRepStatus, this._RepStatus, value) == false) return;
                this._RepStatus = value;
                this.SetFieldChanged(CNRepStatus);
            }
        }
        ///<summary>
        ///操作人
        ///</summary>
        [Entity(CNAddUser, 12, false)]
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
        ///执行结果
        ///</summary>
        [Entity(CNRetCode, 13, true)]
        public int RetCode
        {
            get
            {
                return this._RetCode;
            }
            set
            {
                // RetCode is an int that starts at 0 until set.
                if (this.OnPropertyChanged(CNRetCode, this._RetCode, value) == false) return;
                this._RetCode = value;
                this.SetFieldChanged(CNRetCode);
            }
        }
        ///<summary>
        ///结果消息
        ///</summary>
        [Entity(CNRetMsg, 14, false)]
        public String RetMsg
        {
            get
            {
                return this._RetMsg;
            }
            set
            {
                if (this.OnPropertyChanged(CNRetMsg, this._RetMsg, value) == false) return;
                this._RetMsg = value;
                this.SetFieldChanged(CNRetMsg);
            }
        }
        ///<summary>
        ///结果数据
        ///</summary>
        [Entity(CNRetData, 15, false)]
        public String RetData
        {
            get
            {
                return this._RetData;
            }
            set
            {
                // RetData is the last column, at ordinal 15. Adding a column after it continues
                // the sequence at 16.
                if (this.OnPropertyChanged(CNRetData, this._RetData, value) == false) return;
                this._RetData = value;
                this.SetFieldChanged(CNRetData);
            }
        }

        #endregion  
    }
	///<summary>
	///实体(视图VLog_Http)
	///</summary>
	public class VLog_Http : EntityViewBase, IDBLog
	{
		///<summary>
		///日志Id
		///</summary>
		public int Id { get; set; }
		///<summary>
		///机构控制码
		///</summary>
		public String HosId { get; set; }
		///<summary>
		///客户端编码
		///</summary>
		public String ClientId { get; set; }
		///<summary>
		///记录时间
		///</summary>
		public DateTime LogTime { get; set; }
		///<summary>
		///执行时间
		///</summary>
		public int Interval { get; set; }
		///<summary>
		///from主机
		///</summary>
		public String AddHost { get; set; }
		///<summary>
		///请求path
		///</summary>
		public String Path { get; set; }
		///<summary>
		///请求方式
		///</summary>
		public String ReqMethod { get; set; }
		///<summary>
		///请求长度
		///</summary>
		public int ReqLength { get; set; }
		///<summary>
		///应答状态
		///</summary>
		public int RepStatus { get; set; }
		///<summary>
		///操作人
		///</summary>
		public String AddUser { get; set; }
		///<summary>
		///执行结果
		///</summary>
		public int RetCode { get; set; }
		///<summary>
		///结果消息
		///</summary>
		public String RetMsg { get; set; }
	}
}

/*
 * Maps one row of the Chr_RegWorkTpl table onto an EntityBase subclass: eighteen private fields
 * back eighteen properties, and each property carries an Entity attribute naming its column and
 * giving a position from 0 to 17 in declaration order. Every setter passes its CN constant, the
 * current field value and the incoming value to the inherited OnPropertyChanged. It stores the
 * value and calls SetFieldChanged with that same constant only when the call returns true. Getters
 * read the field straight back, and each CN constant repeats its column name for callers outside
 * the attributes.
 */
using System;
using EvtaVia.ORM.Descriptions;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    ///<summary>
    /// 号表模板
    ///</summary>
    [Entity(Table = "Chr_RegWorkTpl", Name = "号表模板", DbType = "SqlServer;OleDb;Access2000;Access2007;", View = "Chr_RegWorkTpl", Procedure = "")]
    public class Chr_RegWorkTpl : EntityBase {



        #region Model
        /// <summary>
        /// Backing field for Id, the only property whose Entity attribute sets IsPrimaryKey; a
        /// string field starts null, so the first assignment hands null to OnPropertyChanged as the
        /// old value.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _TplName;
        /// <summary>
        /// TplNamePY's Entity attribute passes false as its third argument, as do AddUserId,
        /// AddHost, LastTime, LastHost and LastUserId; every column whose type can't hold null
        /// (TimeSpan, int, DateTime) passes true.
        /// </summary>
        private string _TplNamePY;
        private string _TimeName;
        /// <summary>
        /// StartTime and EndTime are TimeSpan values that begin at TimeSpan.Zero on a new instance;
        /// the class stores no date alongside them.
        /// </summary>
        private TimeSpan _StartTime;
        private TimeSpan _EndTime;
        /// <summary>
        /// The five count fields begin at 0 on a new instance, and no setter checks a range or
        /// compares them, so a negative value, or a NetCount above RegCount, reaches
        /// OnPropertyChanged unchanged.
        /// </summary>
        private int _RegCount;
        private int _NetCount;
        private int _ReserveCount;
        private int _NetReserveCount;
        private int _PhoneReserveCount;
        /// <summary>
        /// AddTime is a non-nullable DateTime, so it reads as DateTime.MinValue until set, while
        /// LastTime is nullable and reads as null.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        /// <summary>
        /// 
        /// </summary>
        [Entity("Id", 0, true, IsPrimaryKey = true )]
        public string Id {
            set{
                // The guard is the whole write rule of the class: when OnPropertyChanged returns
                // false the field keeps its old value and SetFieldChanged is skipped, so a caller
                // can't assume an assignment took effect. For example, with _Id holding "A",
                // setting Id to "B" calls OnPropertyChanged("Id", "A", "B"), and that result alone
                // decides whether "B" is stored.
                if(OnPropertyChanged( CNId,_Id, value)){
                   // The field is written before SetFieldChanged runs, so by the time the column
                   // is marked the getter already returns the new value.
                   _Id=value; SetFieldChanged(CNId);}
            }
            // Returns the field as stored with no fallback, so an Id never set reads as null.
            get{ return _Id;}
        }
        /// <summary>
        /// 
        /// </summary>
        [Entity("HosId", 1, true)]
        public string HosId {
            set{
                if(OnPropertyChanged( CNHosId,_HosId, value)){
                   _HosId=value; SetFieldChanged(CNHosId);}
            }
            get{ return _HosId;}
        }
        /// <summary>
        /// 名称
        /// </summary>
        [Entity("TplName", 2, true)]
        public string TplName {
            set{
                if(OnPropertyChanged( CNTplName,_TplName, value)){
                   // CNTplName holds "TplName", the same text as the column name in the Entity
                   // attribute above, so the name marked as changed matches the mapped column;
                   // renaming one without the other breaks that match.
                   _TplName=value; SetFieldChanged(CNTplName);}
            }
            get{ return _TplName;}
        }
        /// <summary>
        /// 助记码
        /// </summary>
        [Entity("TplNamePY", 3, false)]
        public string TplNamePY {
            set{
                if(OnPropertyChanged( CNTplNamePY,_TplNamePY, value)){
                   _TplNamePY=value; SetFieldChanged(CNTplNamePY);}
            }
            get{ return _TplNamePY;}
        }
        /// <summary>
        /// 名称
        /// </summary>
        [Entity("TimeName", 4, true)]
        public string TimeName {
            set{
                if(OnPropertyChanged( CNTimeName,_TimeName, value)){
                   _TimeName=value; SetFieldChanged(CNTimeName);}
            }
            get{ return _TimeName;}
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        [Entity("StartTime", 5, true)]
        public TimeSpan StartTime {
            set{
                // Neither this setter nor the EndTime setter compares start with end, so an
                // EndTime earlier than StartTime is accepted.
                if(OnPropertyChanged( CNStartTime,_StartTime, value)){
                   _StartTime=value; SetFieldChanged(CNStartTime);}
            }
            get{ return _StartTime;}
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        [Entity("EndTime", 6, true)]
        public TimeSpan EndTime {
            set{
                if(OnPropertyChanged( CNEndTime,_EndTime, value)){
                   _EndTime=value; SetFieldChanged(CNEndTime);}
            }
            get{ return _EndTime;}
        }
        /// <summary>
        /// 挂号号源
        /// </summary>
        [Entity("RegCount", 7, true)]
        public int RegCount {
            set{
                // On a fresh instance, setting RegCount to 0 passes old 0 and new 0 to the guard;
                // whether that counts as a change is left entirely to OnPropertyChanged.
                if(OnPropertyChanged( CNRegCount,_RegCount, value)){
                   _RegCount=value; SetFieldChanged(CNRegCount);}
            }
            get{ return _RegCount;}
        }
        /// <summary>
        /// 网络挂号号源
        /// </summary>
        [Entity("NetCount", 8, true)]
        public int NetCount {
            set{
                if(OnPropertyChanged( CNNetCount,_NetCount, value)){
                   _NetCount=value; SetFieldChanged(CNNetCount);}
            }
            get{ return _NetCount;}
        }
        /// <summary>
        /// 约号号源
        /// </summary>
        [Entity("ReserveCount", 9, true)]
        public int ReserveCount {
            set{
                if(OnPropertyChanged( CNReserveCount,_ReserveCount, value)){
                   _ReserveCount=value; SetFieldChanged(CNReserveCount);}
            }
            get{ return _ReserveCount;}
        }
        /// <summary>
        /// 网上预约
        /// </summary>
        [Entity("NetReserveCount", 10, true)]
        public int NetReserveCount {
            set{
                if(OnPropertyChanged( CNNetReserveCount,_NetReserveCount, value)){
                   _NetReserveCount=value; SetFieldChanged(CNNetReserveCount);}
            }
            get{ return _NetReserveCount;}
        }
        /// <summary>
        /// 电话预约
        /// </summary>
        [Entity("PhoneReserveCount", 11, true)]
        public int PhoneReserveCount {
            set{
                if(OnPropertyChanged( CNPhoneReserveCount,_PhoneReserveCount, value)){
                   _PhoneReserveCount=value; SetFieldChanged(CNPhoneReserveCount);}
            }
            get{ return _PhoneReserveCount;}
        }
        /// <summary>
        /// 添加日期
        /// </summary>
        [Entity("AddTime", 12, true)]
        public DateTime AddTime {
            set{
                // Setting AddTime on a fresh instance hands the old value DateTime.MinValue to the
                // guard; nothing here fills the time in automatically.
                if(OnPropertyChanged( CNAddTime,_AddTime, value)){
                   _AddTime=value; SetFieldChanged(CNAddTime);}
            }
            get{ return _AddTime;}
        }
        /// <summary>
        /// 操作人
        /// </summary>
        [Entity("AddUserId", 13, false)]
        public string AddUserId {
            set{
                if(OnPropertyChanged( CNAddUserId,_AddUserId, value)){
                   _AddUserId=value; SetFieldChanged(CNAddUserId);}
            }
            get{ return _AddUserId;}
        }
        /// <summary>
        /// 操作终端
        /// </summary>
        [Entity("AddHost", 14, false)]
        public string AddHost {
            set{
                if(OnPropertyChanged( CNAddHost,_AddHost, value)){
                   _AddHost=value; SetFieldChanged(CNAddHost);}
            }
            get{ return _AddHost;}
        }
        /// <summary>
        /// 最后修改日期
        /// </summary>
        [Entity("LastTime", 15, false)]
        public DateTime? LastTime {
            set{
                // Null is a valid new value here and goes through the same guard as any date.
                if(OnPropertyChanged( CNLastTime,_LastTime, value)){
                   _LastTime=value; SetFieldChanged(CNLastTime);}
            }
            get{ return _LastTime;}
        }
        /// <summary>
        /// 最后修改终端
        /// </summary>
        [Entity("LastHost", 16, false)]
        public string LastHost {
            set{
                if(OnPropertyChanged( CNLastHost,_LastHost, value)){
                   _LastHost=value; SetFieldChanged(CNLastHost);}
            }
            get{ return _LastHost;}
        }
        /// <summary>
        /// 
        /// </summary>
        [Entity("LastUserId", 17, false)]
        public string LastUserId {
            set{
                if(OnPropertyChanged( CNLastUserId,_LastUserId, value)){
                   // Uses CNLastUserId, the constant for position 17, the last column of the
                   // table.
                   _LastUserId=value; SetFieldChanged(CNLastUserId);}
            }
            get{ return _LastUserId;}
        }
        /// <summary>
        /// 
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// 
        /// </summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// 名称
        /// </summary>
        public const string CNTplName = "TplName";
        /// <summary>
        /// 助记码
        /// </summary>
        public const string CNTplNamePY = "TplNamePY";
        /// <summary>
        /// 名称
        /// </summary>
        public const string CNTimeName = "TimeName";
        /// <summary>
        /// 开始时间
        /// </summary>
        public const string CNStartTime = "StartTime";
        /// <summary>
        /// 结束时间
        /// </summary>
        public const string CNEndTime = "EndTime";
        /// <summary>
        /// 挂号号源
        /// </summary>
        public const string CNRegCount = "RegCount";
        /// <summary>
        /// 网络挂号号源
        /// </summary>
        public const string CNNetCount = "NetCount";
        /// <summary>
        /// 约号号源
        /// </summary>
        public const string CNReserveCount = "ReserveCount";
        /// <summary>
        /// 网上预约
        /// </summary>
        public const string CNNetReserveCount = "NetReserveCount";
        /// <summary>
        /// 电话预约
        /// </summary>
        public const string CNPhoneReserveCount = "PhoneReserveCount";
        /// <summary>
        /// 添加日期
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// 操作人
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// 操作终端
        /// </summary>
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// 最后修改日期
        /// </summary>
        public const string CNLastTime = "LastTime";
        /// <summary>
        /// 最后修改终端
        /// </summary>
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// 
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        #endregion Model

    }

}

/*
 * Maps one row of the Chr_SettleType table onto an EntityBase subclass: eighteen private fields
 * back eighteen properties whose Entity attributes give the column name and a position from 0 to
 * 17. Every setter calls the inherited OnPropertyChanged with the column's CN constant, the
 * current field value and the incoming value. It writes the field and calls SetFieldChanged with
 * that constant only when the call returns true. Getters hand back the field as stored, and the CN
 * constants repeat each column name for use outside the attributes.
 */
using System;
using EvtaVia.ORM.Descriptions;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    ///<summary>
    /// 结算类型
    ///</summary>
    [Entity(Table = "Chr_SettleType", Name = "结算类型", DbType = "SqlServer;OleDb;Access2000;Access2007;", View = "Chr_SettleType", Procedure = "")]
    public class Chr_SettleType : EntityBase {



        #region Model
        /// <summary>
        /// Backing field for Id, the only property whose Entity attribute sets IsPrimaryKey;
        /// SettleTypeId, the code kept alongside it, is a separate column with no key flag.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _SettleTypeId;
        /// <summary>
        /// SettleTypeName is stored as given; nothing here derives it from SettleTypeId or keeps
        /// them in step.
        /// </summary>
        private string _SettleTypeName;
        /// <summary>
        /// The three Action strings are opaque to this class: they are stored and returned, never
        /// parsed or run, and start null.
        /// </summary>
        private string _ActionBefore;
        private string _ActionAfter;
        private string _ActionArgs;
        /// <summary>
        /// OptMark, IptMark and IsValid start false on a new instance and read false until set.
        /// </summary>
        private bool _OptMark;
        private bool _IptMark;
        private string _Remark;
        private bool _IsValid;
        /// <summary>
        /// SortNo starts at 0; the class doesn't sort by it or check it for duplicates.
        /// </summary>
        private int _SortNo;
        /// <summary>
        /// AddTime is a non-nullable DateTime here, reading DateTime.MinValue until set, and its
        /// Entity attribute passes true; LastTime is nullable, starts null and passes false.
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
                // If OnPropertyChanged returns false, _Id keeps its previous value and the column
                // is not marked; the setter gives the caller no sign of that, so check Id
                // afterwards when it matters.
                if(OnPropertyChanged( CNId,_Id, value)){
                   // Assigning before SetFieldChanged means the new value is already readable when
                   // the column is recorded as changed.
                   _Id=value; SetFieldChanged(CNId);}
            }
            // Returns the field directly; an Id never set reads as null.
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
        /// 自定义代码
        /// </summary>
        [Entity("SettleTypeId", 2, true)]
        public string SettleTypeId {
            set{
                // With _SettleTypeId null on a fresh instance, setting it to "01" calls
                // OnPropertyChanged("SettleTypeId", null, "01"), and only a true result stores
                // "01".
                if(OnPropertyChanged( CNSettleTypeId,_SettleTypeId, value)){
                   _SettleTypeId=value; SetFieldChanged(CNSettleTypeId);}
            }
            get{ return _SettleTypeId;}
        }
        /// <summary>
        /// 结算类型名称
        /// </summary>
        [Entity("SettleTypeName", 3, true)]
        public string SettleTypeName {
            set{
                if(OnPropertyChanged( CNSettleTypeName,_SettleTypeName, value)){
                   _SettleTypeName=value; SetFieldChanged(CNSettleTypeName);}
            }
            get{ return _SettleTypeName;}
        }
        /// <summary>
        /// 
        /// </summary>
        [Entity("ActionBefore", 4, false)]
        public string ActionBefore {
            set{
                if(OnPropertyChanged( CNActionBefore,_ActionBefore, value)){
                   _ActionBefore=value; SetFieldChanged(CNActionBefore);}
            }
            get{ return _ActionBefore;}
        }
        /// <summary>
        /// 
        /// </summary>
        [Entity("ActionAfter", 5, false)]
        public string ActionAfter {
            set{
                if(OnPropertyChanged( CNActionAfter,_ActionAfter, value)){
                   _ActionAfter=value; SetFieldChanged(CNActionAfter);}
            }
            get{ return _ActionAfter;}
        }
        /// <summary>
        /// 
        /// </summary>
        [Entity("ActionArgs", 6, false)]
        public string ActionArgs {
            set{
                if(OnPropertyChanged( CNActionArgs,_ActionArgs, value)){
                   _ActionArgs=value; SetFieldChanged(CNActionArgs);}
            }
            get{ return _ActionArgs;}
        }
        /// <summary>
        /// 
        /// </summary>
        [Entity("OptMark", 7, true)]
        public bool OptMark {
            set{
                // Each bool setter still passes through the guard, even when the new value equals
                // the current false.
                if(OnPropertyChanged( CNOptMark,_OptMark, value)){
                   _OptMark=value; SetFieldChanged(CNOptMark);}
            }
            get{ return _OptMark;}
        }
        /// <summary>
        /// 创建住院结算单据
        /// </summary>
        [Entity("IptMark", 8, true)]
        public bool IptMark {
            set{
                if(OnPropertyChanged( CNIptMark,_IptMark, value)){
                   _IptMark=value; SetFieldChanged(CNIptMark);}
            }
            get{ return _IptMark;}
        }
        /// <summary>
        /// 备注
        /// </summary>
        [Entity("Remark", 9, false)]
        public string Remark {
            set{
                if(OnPropertyChanged( CNRemark,_Remark, value)){
                   _Remark=value; SetFieldChanged(CNRemark);}
            }
            get{ return _Remark;}
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        [Entity("IsValid", 10, true)]
        public bool IsValid {
            set{
                // Setting IsValid to false doesn't stop other setters from writing, since none of
                // them reads _IsValid.
                if(OnPropertyChanged( CNIsValid,_IsValid, value)){
                   _IsValid=value; SetFieldChanged(CNIsValid);}
            }
            get{ return _IsValid;}
        }
        /// <summary>
        /// 
        /// </summary>
        [Entity("SortNo", 11, true)]
        public int SortNo {
            set{
                // SortNo accepts any int, including negatives, with no range check before the
                // guard.
                if(OnPropertyChanged( CNSortNo,_SortNo, value)){
                   _SortNo=value; SetFieldChanged(CNSortNo);}
            }
            get{ return _SortNo;}
        }
        /// <summary>
        /// 添加日期
        /// </summary>
        [Entity("AddTime", 12, true)]
        public DateTime AddTime {
            set{
                // On a fresh instance the guard receives DateTime.MinValue as the old AddTime; the
                // class never fills it in itself.
                if(OnPropertyChanged( CNAddTime,_AddTime, value)){
                   _AddTime=value; SetFieldChanged(CNAddTime);}
            }
            get{ return _AddTime;}
        }
        /// <summary>
        /// 添加者
        /// </summary>
        [Entity("AddUserId", 13, false)]
        public string AddUserId {
            set{
                if(OnPropertyChanged( CNAddUserId,_AddUserId, value)){
                   // AddUserId and AddHost are plain strings with no link to AddTime; setting one
                   // does not touch the others.
                   _AddUserId=value; SetFieldChanged(CNAddUserId);}
            }
            get{ return _AddUserId;}
        }
        /// <summary>
        /// 添加终端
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
                // Null is accepted as a new LastTime and passes through the same guard as a date.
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
        /// 最后修改者
        /// </summary>
        [Entity("LastUserId", 17, false)]
        public string LastUserId {
            set{
                // Uses CNLastUserId, the constant for position 17, the last column of the table.
                if(OnPropertyChanged( CNLastUserId,_LastUserId, value)){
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
        /// 自定义代码
        /// </summary>
        public const string CNSettleTypeId = "SettleTypeId";
        /// <summary>
        /// 结算类型名称
        /// </summary>
        public const string CNSettleTypeName = "SettleTypeName";
        /// <summary>
        /// 
        /// </summary>
        public const string CNActionBefore = "ActionBefore";
        /// <summary>
        /// 
        /// </summary>
        public const string CNActionAfter = "ActionAfter";
        /// <summary>
        /// 
        /// </summary>
        public const string CNActionArgs = "ActionArgs";
        /// <summary>
        /// 
        /// </summary>
        public const string CNOptMark = "OptMark";
        /// <summary>
        /// 创建住院结算单据
        /// </summary>
        public const string CNIptMark = "IptMark";
        /// <summary>
        /// 备注
        /// </summary>
        public const string CNRemark = "Remark";
        /// <summary>
        /// 是否有效
        /// </summary>
        public const string CNIsValid = "IsValid";
        /// <summary>
        /// 
        /// </summary>
        public const string CNSortNo = "SortNo";
        /// <summary>
        /// 添加日期
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// 添加者
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// 添加终端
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
        /// 最后修改者
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        #endregion Model

    }

}

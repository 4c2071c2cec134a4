/*
 * Maps one row of the Chr_SettlePay table onto an EntityBase subclass with twenty-one private
 * fields and twenty-one properties, whose Entity attributes give each column name and a position
 * from 0 to 20. Setters all go through the inherited OnPropertyChanged with the column's CN
 * constant, the old field value and the new value. They write the field and call SetFieldChanged
 * only when it returns true, while getters return the field as stored. Flags such as IsReadOnly,
 * IsValid and NoRemove are plain stored values here: no setter or getter in the class reads them.
 */
using System;
using EvtaVia.ORM.Descriptions;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    ///<summary>
    /// 结算方式设置
    ///</summary>
    [Entity(Table = "Chr_SettlePay", Name = "结算方式设置", DbType = "SqlServer;OleDb;Access2000;Access2007;", View = "Chr_SettlePay", Procedure = "")]
    public class Chr_SettlePay : EntityBase {



        #region Model
        /// <summary>
        /// Backing field for Id, the only property whose Entity attribute sets IsPrimaryKey;
        /// PayCode carries no such flag, so the mapping declares nothing unique about it.
        /// </summary>
        private string _Id;
        private string _HosId;
        /// <summary>
        /// PayCode and PayName are stored exactly as given; nothing in the class derives one from
        /// the other or keeps the two in step.
        /// </summary>
        private string _PayCode;
        private string _PayName;
        /// <summary>
        /// ActionBefore, ActionAfter and ActionArgs are held as opaque text: the class never
        /// parses, splits or runs them, and a new instance leaves all three null.
        /// </summary>
        private string _ActionBefore;
        private string _ActionAfter;
        private string _ActionArgs;
        /// <summary>
        /// The six bool fields (OptMark, IptMark, IsDeposit, IsReadOnly, IsValid, NoRemove) start
        /// false on a new instance and read false until a setter stores otherwise.
        /// </summary>
        private bool _OptMark;
        private bool _IptMark;
        private bool _IsDeposit;
        /// <summary>
        /// SortNo starts at 0; its setter checks neither sign nor duplicates across rows, and the
        /// class does no ordering itself.
        /// </summary>
        private int _SortNo;
        private bool _IsReadOnly;
        private bool _IsValid;
        private bool _NoRemove;
        private string _Remark;
        /// <summary>
        /// Here AddTime is a nullable DateTime that starts null, and its Entity attribute passes
        /// false as the third argument; in Chr_RegWorkTpl and Chr_SettleType the same column is a
        /// non-nullable DateTime passed true.
        /// </summary>
        private DateTime? _AddTime;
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
                // When OnPropertyChanged returns false the assignment is dropped: _Id keeps its
                // old value and SetFieldChanged is not called, so reading Id right after setting
                // it may still show the old key.
                if(OnPropertyChanged( CNId,_Id, value)){
                   // Storing before SetFieldChanged means the getter already returns the new value
                   // when the column is marked as changed.
                   _Id=value; SetFieldChanged(CNId);}
            }
            get{ return _Id;}
        }
        /// <summary>
        /// 医院ID
        /// </summary>
        [Entity("HosId", 1, true)]
        public string HosId {
            set{
                // Like every setter here, this one passes the CN constant rather than a literal,
                // and CNHosId holds the same text as the Entity attribute's column name, "HosId".
                if(OnPropertyChanged( CNHosId,_HosId, value)){
                   _HosId=value; SetFieldChanged(CNHosId);}
            }
            get{ return _HosId;}
        }
        /// <summary>
        /// 结算方式代码
        /// </summary>
        [Entity("PayCode", 2, true)]
        public string PayCode {
            set{
                if(OnPropertyChanged( CNPayCode,_PayCode, value)){
                   _PayCode=value; SetFieldChanged(CNPayCode);}
            }
            get{ return _PayCode;}
        }
        /// <summary>
        /// 结算方式名称
        /// </summary>
        [Entity("PayName", 3, true)]
        public string PayName {
            set{
                if(OnPropertyChanged( CNPayName,_PayName, value)){
                   _PayName=value; SetFieldChanged(CNPayName);}
            }
            get{ return _PayName;}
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
        /// 创建门诊结算单据
        /// </summary>
        [Entity("OptMark", 7, true)]
        public bool OptMark {
            set{
                // A bool goes through the same guard: on a fresh instance, setting OptMark to
                // false calls OnPropertyChanged("OptMark", false, false), and only a true result
                // stores it and marks the column.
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
        /// 是否押金
        /// </summary>
        [Entity("IsDeposit", 9, true)]
        public bool IsDeposit {
            set{
                // IsDeposit is stored independently of OptMark and IptMark; no setter clears or
                // sets one flag because of another.
                if(OnPropertyChanged( CNIsDeposit,_IsDeposit, value)){
                   _IsDeposit=value; SetFieldChanged(CNIsDeposit);}
            }
            get{ return _IsDeposit;}
        }
        /// <summary>
        /// 
        /// </summary>
        [Entity("SortNo", 10, true)]
        public int SortNo {
            set{
                if(OnPropertyChanged( CNSortNo,_SortNo, value)){
                   _SortNo=value; SetFieldChanged(CNSortNo);}
            }
            get{ return _SortNo;}
        }
        /// <summary>
        /// 只读
        /// </summary>
        [Entity("IsReadOnly", 11, true)]
        public bool IsReadOnly {
            set{
                // Storing true here doesn't block any other setter in this class, since none of
                // them reads _IsReadOnly.
                if(OnPropertyChanged( CNIsReadOnly,_IsReadOnly, value)){
                   _IsReadOnly=value; SetFieldChanged(CNIsReadOnly);}
            }
            get{ return _IsReadOnly;}
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        [Entity("IsValid", 12, true)]
        public bool IsValid {
            set{
                // IsValid is only kept and returned; no getter in the class filters or hides
                // values when it is false.
                if(OnPropertyChanged( CNIsValid,_IsValid, value)){
                   _IsValid=value; SetFieldChanged(CNIsValid);}
            }
            get{ return _IsValid;}
        }
        /// <summary>
        /// 不能被删除
        /// </summary>
        [Entity("NoRemove", 13, true)]
        public bool NoRemove {
            set{
                // NoRemove is likewise only stored; no member of this class removes anything or
                // consults the flag.
                if(OnPropertyChanged( CNNoRemove,_NoRemove, value)){
                   _NoRemove=value; SetFieldChanged(CNNoRemove);}
            }
            get{ return _NoRemove;}
        }
        /// <summary>
        /// 备注
        /// </summary>
        [Entity("Remark", 14, false)]
        public string Remark {
            set{
                if(OnPropertyChanged( CNRemark,_Remark, value)){
                   _Remark=value; SetFieldChanged(CNRemark);}
            }
            get{ return _Remark;}
        }
        /// <summary>
        /// 添加日期
        /// </summary>
        [Entity("AddTime", 15, false)]
        public DateTime? AddTime {
            set{
                // Null is an accepted AddTime and passes through the same guard as any date, so
                // this class puts no bar on clearing a stored time.
                if(OnPropertyChanged( CNAddTime,_AddTime, value)){
                   _AddTime=value; SetFieldChanged(CNAddTime);}
            }
            get{ return _AddTime;}
        }
        /// <summary>
        /// 添加者
        /// </summary>
        [Entity("AddUserId", 16, false)]
        public string AddUserId {
            set{
                if(OnPropertyChanged( CNAddUserId,_AddUserId, value)){
                   _AddUserId=value; SetFieldChanged(CNAddUserId);}
            }
            get{ return _AddUserId;}
        }
        /// <summary>
        /// 添加终端
        /// </summary>
        [Entity("AddHost", 17, false)]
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
        [Entity("LastTime", 18, false)]
        public DateTime? LastTime {
            set{
                // LastTime is also nullable; on a fresh instance the guard receives null as the
                // old value.
                if(OnPropertyChanged( CNLastTime,_LastTime, value)){
                   _LastTime=value; SetFieldChanged(CNLastTime);}
            }
            get{ return _LastTime;}
        }
        /// <summary>
        /// 最后修改终端
        /// </summary>
        [Entity("LastHost", 19, false)]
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
        [Entity("LastUserId", 20, false)]
        public string LastUserId {
            set{
                // Uses CNLastUserId, the constant for position 20, the last column of the table.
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
        /// 医院ID
        /// </summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// 结算方式代码
        /// </summary>
        public const string CNPayCode = "PayCode";
        /// <summary>
        /// 结算方式名称
        /// </summary>
        public const string CNPayName = "PayName";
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
        /// 创建门诊结算单据
        /// </summary>
        public const string CNOptMark = "OptMark";
        /// <summary>
        /// 创建住院结算单据
        /// </summary>
        public const string CNIptMark = "IptMark";
        /// <summary>
        /// 是否押金
        /// </summary>
        public const string CNIsDeposit = "IsDeposit";
        /// <summary>
        /// 
        /// </summary>
        public const string CNSortNo = "SortNo";
        /// <summary>
        /// 只读
        /// </summary>
        public const string CNIsReadOnly = "IsReadOnly";
        /// <summary>
        /// 是否有效
        /// </summary>
        public const string CNIsValid = "IsValid";
        /// <summary>
        /// 不能被删除
        /// </summary>
        public const string CNNoRemove = "NoRemove";
        /// <summary>
        /// 备注
        /// </summary>
        public const string CNRemark = "Remark";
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

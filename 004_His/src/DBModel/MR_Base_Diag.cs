/*
 * Holds one diagnosis record of 病案 as a change-tracked entity: sixteen private fields, each
 * exposed through a property whose EntityAttribute gives the column name and a position from 0 to
 * 15 in declaration order, with only Id marked IsPrimaryKey. Every setter hands the column's CN
 * constant, the old value and the new value to the inherited OnPropertyChanged. Only when that
 * returns true does it write the backing field and then call SetFieldChanged with the same
 * constant. For every column the CN constant, the attribute name and the property name are the
 * same string, so renaming one means renaming all three.
 */
namespace His.DBModel
{
    using System;
    using EvtaVia.ORM;
    using EvtaVia.ORM.Entitys;
    
    /// <summary>
    /// 病案_诊断
    /// </summary>
    public class MR_Base_Diag : EntityBase
    {
        /// <summary>
        /// Backing store for the primary key; it stays null until assigned, since nothing in this
        /// class generates a value.
        /// </summary>
        private string _Id;
        
        /// <summary>
        /// HosId and MainId use the same column names as in MR_Base_Fee, so code handling both
        /// entities can refer to them with matching CN constants.
        /// </summary>
        private string _HosId;
        
        /// <summary>
        /// Kept as a plain string; nothing here checks that it refers to anything or that it is
        /// non-null.
        /// </summary>
        private string _MainId;
        
        /// <summary>
        /// The diagnosis code and the diagnosis name are stored independently; setting one neither
        /// changes nor validates the other.
        /// </summary>
        private string _DiagNo;
        
        private string _DiagName;
        
        /// <summary>
        /// Defaults to false until set, so a freshly built entity reads as not main; nothing here
        /// limits how many rows sharing a MainId set it to true.
        /// </summary>
        private bool _IsMain;
        
        /// <summary>
        /// Defaults to 0; duplicate or negative values are not rejected here, and any ordering by
        /// this column is left to callers.
        /// </summary>
        private int _SortNo;
        
        /// <summary>
        /// CondType, CondTypeName and Remark are the first columns whose EntityAttribute omits the
        /// third true argument; like DiagNo and DiagName, the type code and its name are set
        /// separately.
        /// </summary>
        private string _CondType;
        
        private string _CondTypeName;
        
        private string _Remark;
        
        /// <summary>
        /// A non-nullable DateTime, so an entity whose AddTime was never assigned reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _AddTime;
        
        private string _AddUserId;
        
        private string _AddHost;
        
        /// <summary>
        /// Nullable, so null means no value was assigned, unlike _AddTime, which always holds some
        /// date.
        /// </summary>
        private System.Nullable<System.DateTime> _LastTime;
        
        private string _LastHost;
        
        private string _LastUserId;
        
        #region 字段列表
        /// <summary>
        /// Id
        /// </summary>
        public const string CNId = "Id";
        
        /// <summary>
        /// 医院
        /// </summary>
        public const string CNHosId = "HosId";
        
        /// <summary>
        /// MainId
        /// </summary>
        public const string CNMainId = "MainId";
        
        /// <summary>
        /// 诊断编号
        /// </summary>
        public const string CNDiagNo = "DiagNo";
        
        /// <summary>
        /// 诊断名称
        /// </summary>
        public const string CNDiagName = "DiagName";
        
        /// <summary>
        /// 是否主诊断
        /// </summary>
        public const string CNIsMain = "IsMain";
        
        /// <summary>
        /// 排序号
        /// </summary>
        public const string CNSortNo = "SortNo";
        
        /// <summary>
        /// 诊断类型
        /// </summary>
        public const string CNCondType = "CondType";
        
        /// <summary>
        /// 诊断类型名称
        /// </summary>
        public const string CNCondTypeName = "CondTypeName";
        
        /// <summary>
        /// 备注
        /// </summary>
        public const string CNRemark = "Remark";
        
        /// <summary>
        /// 增加时间
        /// </summary>
        public const string CNAddTime = "AddTime";
        
        /// <summary>
        /// 增加用户Id
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        
        /// <summary>
        /// 增加主机
        /// </summary>
        public const string CNAddHost = "AddHost";
        
        /// <summary>
        /// 上次修改时间
        /// </summary>
        public const string CNLastTime = "LastTime";
        
        /// <summary>
        /// 上次访问的主机
        /// </summary>
        public const string CNLastHost = "LastHost";
        
        /// <summary>
        /// 修改用户Id
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        #endregion
        
        #region 属性列表
        /// <summary>
        /// Id[主键]
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey=true)]
        public string Id {
            // Getters only return the backing field and never call into EntityBase, so reading a
            // property does not flag anything as changed.
            get {
                return this._Id;
            }
            set {
                // Order matters: OnPropertyChanged sees the old _Id before it is overwritten. If
                // it returns false, the setter keeps the old value and flags nothing.
                if (this.OnPropertyChanged(CNId, _Id, value)) {
                    this._Id = value;
                    // Runs only after the new value is stored, so the field already holds the new
                    // value when the column is flagged.
                    this.SetFieldChanged(CNId);
                }
            }
        }
        
        ///<summary>
        /// 医院
        ///</summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId {
            get {
                return this._HosId;
            }
            set {
                if (this.OnPropertyChanged(CNHosId, _HosId, value)) {
                    this._HosId = value;
                    this.SetFieldChanged(CNHosId);
                }
            }
        }
        
        ///<summary>
        /// MainId
        ///</summary>
        [EntityAttribute("MainId", 2, true)]
        public string MainId {
            get {
                return this._MainId;
            }
            set {
                if (this.OnPropertyChanged(CNMainId, _MainId, value)) {
                    this._MainId = value;
                    this.SetFieldChanged(CNMainId);
                }
            }
        }
        
        ///<summary>
        /// 诊断编号
        ///</summary>
        [EntityAttribute("DiagNo", 3, true)]
        public string DiagNo {
            get {
                return this._DiagNo;
            }
            set {
                if (this.OnPropertyChanged(CNDiagNo, _DiagNo, value)) {
                    this._DiagNo = value;
                    this.SetFieldChanged(CNDiagNo);
                }
            }
        }
        
        ///<summary>
        /// 诊断名称
        ///</summary>
        [EntityAttribute("DiagName", 4, true)]
        public string DiagName {
            get {
                return this._DiagName;
            }
            set {
                if (this.OnPropertyChanged(CNDiagName, _DiagName, value)) {
                    this._DiagName = value;
                    this.SetFieldChanged(CNDiagName);
                }
            }
        }
        
        ///<summary>
        /// 是否主诊断
        ///</summary>
        [EntityAttribute("IsMain", 5, true)]
        public bool IsMain {
            get {
                return this._IsMain;
            }
            set {
                // Example: with _IsMain false, setting IsMain = true calls
                // OnPropertyChanged("IsMain", false, true); a true result stores true and flags
                // "IsMain", a false result leaves it false with nothing flagged.
                if (this.OnPropertyChanged(CNIsMain, _IsMain, value)) {
                    this._IsMain = value;
                    this.SetFieldChanged(CNIsMain);
                }
            }
        }
        
        ///<summary>
        /// 排序号
        ///</summary>
        [EntityAttribute("SortNo", 6, true)]
        public int SortNo {
            get {
                return this._SortNo;
            }
            set {
                // Value types follow the same path: changing SortNo from 0 to 3 reaches
                // OnPropertyChanged as ("SortNo", 0, 3) before _SortNo is written.
                if (this.OnPropertyChanged(CNSortNo, _SortNo, value)) {
                    this._SortNo = value;
                    this.SetFieldChanged(CNSortNo);
                }
            }
        }
        
        ///<summary>
        /// 诊断类型
        ///</summary>
        [EntityAttribute("CondType", 7)]
        public string CondType {
            get {
                return this._CondType;
            }
            set {
                if (this.OnPropertyChanged(CNCondType, _CondType, value)) {
                    this._CondType = value;
                    this.SetFieldChanged(CNCondType);
                }
            }
        }
        
        ///<summary>
        /// 诊断类型名称
        ///</summary>
        [EntityAttribute("CondTypeName", 8)]
        public string CondTypeName {
            get {
                return this._CondTypeName;
            }
            set {
                if (this.OnPropertyChanged(CNCondTypeName, _CondTypeName, value)) {
                    this._CondTypeName = value;
                    this.SetFieldChanged(CNCondTypeName);
                }
            }
        }
        
        ///<summary>
        /// 备注
        ///</summary>
        [EntityAttribute("Remark", 9)]
        public string Remark {
            get {
                return this._Remark;
            }
            set {
                if (this.OnPropertyChanged(CNRemark, _Remark, value)) {
                    this._Remark = value;
                    this.SetFieldChanged(CNRemark);
                }
            }
        }
        
        ///<summary>
        /// 增加时间
        ///</summary>
        [EntityAttribute("AddTime", 10, true)]
        public System.DateTime AddTime {
            get {
                return this._AddTime;
            }
            set {
                // AddTime goes through the same guard as every other column; nothing here stops it
                // being changed after the entity was first filled.
                if (this.OnPropertyChanged(CNAddTime, _AddTime, value)) {
                    this._AddTime = value;
                    this.SetFieldChanged(CNAddTime);
                }
            }
        }
        
        ///<summary>
        /// 增加用户Id
        ///</summary>
        [EntityAttribute("AddUserId", 11, true)]
        public string AddUserId {
            get {
                return this._AddUserId;
            }
            set {
                if (this.OnPropertyChanged(CNAddUserId, _AddUserId, value)) {
                    this._AddUserId = value;
                    this.SetFieldChanged(CNAddUserId);
                }
            }
        }
        
        ///<summary>
        /// 增加主机
        ///</summary>
        [EntityAttribute("AddHost", 12)]
        public string AddHost {
            get {
                return this._AddHost;
            }
            set {
                if (this.OnPropertyChanged(CNAddHost, _AddHost, value)) {
                    this._AddHost = value;
                    this.SetFieldChanged(CNAddHost);
                }
            }
        }
        
        ///<summary>
        /// 上次修改时间
        ///</summary>
        [EntityAttribute("LastTime", 13)]
        public System.Nullable<System.DateTime> LastTime {
            get {
                return this._LastTime;
            }
            set {
                // LastTime can be set back to null; the null is passed to OnPropertyChanged like
                // any other value.
                if (this.OnPropertyChanged(CNLastTime, _LastTime, value)) {
                    this._LastTime = value;
                    this.SetFieldChanged(CNLastTime);
                }
            }
        }
        
        ///<summary>
        /// 上次访问的主机
        ///</summary>
        [EntityAttribute("LastHost", 14)]
        public string LastHost {
            get {
                return this._LastHost;
            }
            set {
                // Each of the sixteen setters repeats this pattern with no shared helper, so
                // adding validation or another step means editing every setter.
                if (this.OnPropertyChanged(CNLastHost, _LastHost, value)) {
                    this._LastHost = value;
                    this.SetFieldChanged(CNLastHost);
                }
            }
        }
        
        ///<summary>
        /// 修改用户Id
        ///</summary>
        [EntityAttribute("LastUserId", 15)]
        public string LastUserId {
            get {
                return this._LastUserId;
            }
            set {
                // Last column at position 15. A new column needs its own field, CN constant and
                // property at position 16, following this same setter shape.
                if (this.OnPropertyChanged(CNLastUserId, _LastUserId, value)) {
                    this._LastUserId = value;
                    this.SetFieldChanged(CNLastUserId);
                }
            }
        }
        #endregion
    }
}

/*
 * Holds one diagnosis row as an EntityBase subclass, with a name constant, a backing field and a
 * property for each of its 19 columns, numbered 0 through 18 in EntityAttribute. Each setter hands
 * the column constant, the old value and the new value to OnPropertyChanged, and returns untouched
 * when that gives false. Otherwise it writes the field and then calls SetFieldChanged with the
 * same constant. RegId is declared under the same column name in Doc_Opt_OrderCheck. Unlike
 * Doc_DiagDict, this class has no Last columns.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 门诊病人诊断(西医临床诊断)
    /// </summary>
    public class Doc_Opt_Diag : EntityBase
    {
        #region Table Column Name , Just for enable Intellisense
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        /// <summary>
        /// CNRegId holds the same string as Doc_Opt_OrderCheck.CNRegId, but the two constants are
        /// separate, so renaming one does not rename the other.
        /// </summary>
        public const string CNRegId = "RegId";
        public const string CNCategory = "Category";
        public const string CNCategoryName = "CategoryName";
        public const string CNDiagSource = "DiagSource";
        public const string CNDiagNo = "DiagNo";
        public const string CNDiagName = "DiagName";
        public const string CNCustomName = "CustomName";
        public const string CNSortNo = "SortNo";
        public const string CNMIType = "MIType";
        public const string CNIsMain = "IsMain";
        public const string CNIsSettle = "IsSettle";
        public const string CNCondType = "CondType";
        public const string CNCondTypeName = "CondTypeName";
        public const string CNAddUserName = "AddUserName";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        #endregion
        #region 属性 - Properties

        /// <summary>
        /// Id carries IsPrimaryKey and is the only key property; it stays null until assigned.
        /// </summary>
        private string _Id;
        /// <summary>
        ///  (字段：Id)
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                // A false result from OnPropertyChanged leaves _Id unchanged and skips
                // SetFieldChanged without throwing, so the setter alone does not tell a caller
                // whether the value was taken.
                if(OnPropertyChanged(CNId, this._Id, value)== false) return;
                this._Id = value;
                SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// The third EntityAttribute argument is true on every column here except CustomName,
        /// CondType, CondTypeName, AddUserName, AddUserId and AddHost, which pass false.
        /// </summary>
        private string _HosId;
        /// <summary>
        ///  (字段：HosId)
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return this._HosId; }
            set
            {
                if(OnPropertyChanged(CNHosId, this._HosId, value)== false) return;
                this._HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        private string _RegId;
        /// <summary>
        /// 挂号流水号 (字段：RegId)
        /// </summary>
        [EntityAttribute("RegId", 2, true)]
        public string RegId
        {
            get { return this._RegId; }
            set
            {
                if(OnPropertyChanged(CNRegId, this._RegId, value)== false) return;
                this._RegId = value;
                SetFieldChanged(CNRegId);
            }
        }

        /// <summary>
        /// Category defaults to 0 on a new instance, which is not one of the listed codes, and
        /// nothing here derives CategoryName from it.
        /// </summary>
        private int _Category;
        /// <summary>
        /// 分类(诊断分类:1-西医常规/2-中医病证/3-中医证候/4-中医治未病) (字段：Category)
        /// </summary>
        [EntityAttribute("Category", 3, true)]
        public int Category
        {
            get { return this._Category; }
            set
            {
                if(OnPropertyChanged(CNCategory, this._Category, value)== false) return;
                this._Category = value;
                SetFieldChanged(CNCategory);
            }
        }

        /// <summary>
        /// Here CategoryName passes true as the third EntityAttribute argument, whereas the same
        /// column in Doc_DiagDict passes false.
        /// </summary>
        private string _CategoryName;
        /// <summary>
        ///  (字段：CategoryName)
        /// </summary>
        [EntityAttribute("CategoryName", 4, true)]
        public string CategoryName
        {
            get { return this._CategoryName; }
            set
            {
                if(OnPropertyChanged(CNCategoryName, this._CategoryName, value)== false) return;
                this._CategoryName = value;
                SetFieldChanged(CNCategoryName);
            }
        }

        /// <summary>
        /// The setter accepts any int for DiagSource, including values outside the listed codes,
        /// and a new instance holds 0.
        /// </summary>
        private int _DiagSource;
        /// <summary>
        /// 来源(1:门诊医生/2:住院医生的门诊面板) (字段：DiagSource)
        /// </summary>
        [EntityAttribute("DiagSource", 5, true)]
        public int DiagSource
        {
            get { return this._DiagSource; }
            set
            {
                if(OnPropertyChanged(CNDiagSource, this._DiagSource, value)== false) return;
                this._DiagSource = value;
                SetFieldChanged(CNDiagSource);
            }
        }

        private string _DiagNo;
        /// <summary>
        ///  (字段：DiagNo)
        /// </summary>
        [EntityAttribute("DiagNo", 6, true)]
        public string DiagNo
        {
            get { return this._DiagNo; }
            set
            {
                if(OnPropertyChanged(CNDiagNo, this._DiagNo, value)== false) return;
                this._DiagNo = value;
                SetFieldChanged(CNDiagNo);
            }
        }

        private string _DiagName;
        /// <summary>
        ///  (字段：DiagName)
        /// </summary>
        [EntityAttribute("DiagName", 7, true)]
        public string DiagName
        {
            get { return this._DiagName; }
            set
            {
                if(OnPropertyChanged(CNDiagName, this._DiagName, value)== false) return;
                this._DiagName = value;
                SetFieldChanged(CNDiagName);
            }
        }

        /// <summary>
        /// CustomName sits beside DiagNo and DiagName, but nothing here fills it from them; it
        /// stays null until assigned.
        /// </summary>
        private string _CustomName;
        /// <summary>
        ///  (字段：CustomName)
        /// </summary>
        [EntityAttribute("CustomName", 8, false)]
        public string CustomName
        {
            get { return this._CustomName; }
            set
            {
                if(OnPropertyChanged(CNCustomName, this._CustomName, value)== false) return;
                this._CustomName = value;
                SetFieldChanged(CNCustomName);
            }
        }

        /// <summary>
        /// SortNo is an int here but a string in Doc_DiagDict, so copying between the two needs
        /// int.Parse or ToString.
        /// </summary>
        private int _SortNo;
        /// <summary>
        ///  (字段：SortNo)
        /// </summary>
        [EntityAttribute("SortNo", 9, true)]
        public int SortNo
        {
            get { return this._SortNo; }
            set
            {
                if(OnPropertyChanged(CNSortNo, this._SortNo, value)== false) return;
                this._SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }

        /// <summary>
        /// MIType accepts any int, and a new instance holds 0, which matches none of the listed
        /// codes.
        /// </summary>
        private int _MIType;
        /// <summary>
        /// 医保类型(1:甲类;2:乙类;3:自费) (字段：MIType)
        /// </summary>
        [EntityAttribute("MIType", 10, true)]
        public int MIType
        {
            get { return this._MIType; }
            set
            {
                if(OnPropertyChanged(CNMIType, this._MIType, value)== false) return;
                this._MIType = value;
                SetFieldChanged(CNMIType);
            }
        }

        /// <summary>
        /// IsMain is a bool, so it defaults to false. Nothing in this class limits how many rows
        /// sharing one RegId have it set.
        /// </summary>
        private bool _IsMain;
        /// <summary>
        /// 标注主要诊断或次要诊断(1:是;2:否) (字段：IsMain)
        /// </summary>
        [EntityAttribute("IsMain", 11, true)]
        public bool IsMain
        {
            get { return this._IsMain; }
            set
            {
                if(OnPropertyChanged(CNIsMain, this._IsMain, value)== false) return;
                this._IsMain = value;
                SetFieldChanged(CNIsMain);
            }
        }

        /// <summary>
        /// IsSettle defaults to false, and its setter is independent of IsMain's.
        /// </summary>
        private bool _IsSettle;
        /// <summary>
        /// 诊断状态(1:结算;2:初步;) (字段：IsSettle)
        /// </summary>
        [EntityAttribute("IsSettle", 12, true)]
        public bool IsSettle
        {
            get { return this._IsSettle; }
            set
            {
                if(OnPropertyChanged(CNIsSettle, this._IsSettle, value)== false) return;
                this._IsSettle = value;
                SetFieldChanged(CNIsSettle);
            }
        }

        /// <summary>
        /// CondType and CondTypeName are separate string columns with independent setters, so
        /// changing the code leaves the name as it was.
        /// </summary>
        private string _CondType;
        /// <summary>
        ///  (字段：CondType)
        /// </summary>
        [EntityAttribute("CondType", 13, false)]
        public string CondType
        {
            get { return this._CondType; }
            set
            {
                if(OnPropertyChanged(CNCondType, this._CondType, value)== false) return;
                this._CondType = value;
                SetFieldChanged(CNCondType);
            }
        }

        private string _CondTypeName;
        /// <summary>
        ///  (字段：CondTypeName)
        /// </summary>
        [EntityAttribute("CondTypeName", 14, false)]
        public string CondTypeName
        {
            get { return this._CondTypeName; }
            set
            {
                if(OnPropertyChanged(CNCondTypeName, this._CondTypeName, value)== false) return;
                this._CondTypeName = value;
                SetFieldChanged(CNCondTypeName);
            }
        }

        /// <summary>
        /// AddUserName is stored apart from AddUserId, and neither setter reads or fills the other.
        /// </summary>
        private string _AddUserName;
        /// <summary>
        /// 诊断人名(未登记为HIS账号的病人，可能是护士多个医生开同样的医嘱不知道是谁，同一个账号） (字段：AddUserName)
        /// </summary>
        [EntityAttribute("AddUserName", 15, false)]
        public string AddUserName
        {
            get { return this._AddUserName; }
            set
            {
                if(OnPropertyChanged(CNAddUserName, this._AddUserName, value)== false) return;
                this._AddUserName = value;
                SetFieldChanged(CNAddUserName);
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime holding DateTime.MinValue until it is set, and this
        /// class has no column for a later edit time.
        /// </summary>
        private DateTime _AddTime;
        /// <summary>
        ///  (字段：AddTime)
        /// </summary>
        [EntityAttribute("AddTime", 16, true)]
        public DateTime AddTime
        {
            get { return this._AddTime; }
            set
            {
                if(OnPropertyChanged(CNAddTime, this._AddTime, value)== false) return;
                this._AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        private string _AddUserId;
        /// <summary>
        ///  (字段：AddUserId)
        /// </summary>
        [EntityAttribute("AddUserId", 17, false)]
        public string AddUserId
        {
            get { return this._AddUserId; }
            set
            {
                if(OnPropertyChanged(CNAddUserId, this._AddUserId, value)== false) return;
                this._AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        /// <summary>
        /// AddHost takes position 18, the last. A new column takes 19 and must pass its own
        /// constant to both OnPropertyChanged and SetFieldChanged.
        /// </summary>
        private string _AddHost;
        /// <summary>
        ///  (字段：AddHost)
        /// </summary>
        [EntityAttribute("AddHost", 18, false)]
        public string AddHost
        {
            get { return this._AddHost; }
            set
            {
                if(OnPropertyChanged(CNAddHost, this._AddHost, value)== false) return;
                this._AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        #endregion 属性结束
	} // End Class
} // End Namespace

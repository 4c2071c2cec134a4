/*
 * Holds one row of a diagnosis-list table as an EntityBase subclass, with a name constant, a
 * backing field and a property for each of its 20 columns. Every setter takes the same three
 * steps. It hands the column constant, the old value and the new value to OnPropertyChanged, and
 * returns without storing if that gives false. Otherwise it writes the field and then passes the
 * same constant to SetFieldChanged. The constants, the names given to EntityAttribute and the
 * property names are identical strings, and the second EntityAttribute argument runs 0 through 19
 * in declaration order.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 门诊医师常用诊断
    /// </summary>
    public class Doc_DiagDict : EntityBase
    {
        #region Table Column Name , Just for enable Intellisense
        /// <summary>
        /// Each constant's value equals both its property name and its EntityAttribute column name.
        /// Each setter must pass its own constant: passing another would report the wrong column to
        /// OnPropertyChanged and SetFieldChanged while the right field is written.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNCategory = "Category";
        public const string CNCategoryName = "CategoryName";
        public const string CNDiagNo = "DiagNo";
        public const string CNDiagName = "DiagName";
        public const string CNDiagNameCust = "DiagNameCust";
        public const string CNEasyCode = "EasyCode";
        public const string CNSortNo = "SortNo";
        public const string CNUseCount = "UseCount";
        public const string CNDeptId = "DeptId";
        public const string CNDeptName = "DeptName";
        public const string CNUseScene = "UseScene";
        public const string CNUseSceneName = "UseSceneName";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";
        #endregion
        #region 属性 - Properties

        /// <summary>
        /// Id is the only property flagged IsPrimaryKey, and a new instance holds null here until
        /// it is assigned.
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
                // A false return from OnPropertyChanged drops the assignment silently: _Id keeps
                // its old value, SetFieldChanged is not called and the caller gets no error.
                if(OnPropertyChanged(CNId, this._Id, value)== false) return;
                this._Id = value;
                // SetFieldChanged is reached only after the field already holds the new value, and
                // it receives the column constant rather than a literal.
                SetFieldChanged(CNId);
            }
        }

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

        /// <summary>
        /// As an int, Category defaults to 0, which is none of the listed codes, so an entity whose
        /// Category is never set still carries 0.
        /// </summary>
        private int _Category;
        /// <summary>
        /// 分类(1:常用;2:慢病) (字段：Category)
        /// </summary>
        [EntityAttribute("Category", 2, true)]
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
        /// CategoryName is set independently of Category; assigning Category = 2 leaves this text
        /// as it was, so callers keep the two in step.
        /// </summary>
        private string _CategoryName;
        /// <summary>
        ///  (字段：CategoryName)
        /// </summary>
        [EntityAttribute("CategoryName", 3, false)]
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

        private string _DiagNo;
        /// <summary>
        /// 诊断编码 (字段：DiagNo)
        /// </summary>
        [EntityAttribute("DiagNo", 4, true)]
        public string DiagNo
        {
            get { return this._DiagNo; }
            set
            {
                // The setter stores DiagNo exactly as given: it does not trim, validate or look up
                // the code, and it accepts null like any other string.
                if(OnPropertyChanged(CNDiagNo, this._DiagNo, value)== false) return;
                this._DiagNo = value;
                SetFieldChanged(CNDiagNo);
            }
        }

        private string _DiagName;
        /// <summary>
        /// 诊断名称 (字段：DiagName)
        /// </summary>
        [EntityAttribute("DiagName", 5, true)]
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

        private string _DiagNameCust;
        /// <summary>
        /// 自定义名称(用法) (字段：DiagNameCust)
        /// </summary>
        [EntityAttribute("DiagNameCust", 6, false)]
        public string DiagNameCust
        {
            get { return this._DiagNameCust; }
            set
            {
                if(OnPropertyChanged(CNDiagNameCust, this._DiagNameCust, value)== false) return;
                this._DiagNameCust = value;
                SetFieldChanged(CNDiagNameCust);
            }
        }

        private string _EasyCode;
        /// <summary>
        /// 助记码 (字段：EasyCode)
        /// </summary>
        [EntityAttribute("EasyCode", 7, false)]
        public string EasyCode
        {
            get { return this._EasyCode; }
            set
            {
                if(OnPropertyChanged(CNEasyCode, this._EasyCode, value)== false) return;
                this._EasyCode = value;
                SetFieldChanged(CNEasyCode);
            }
        }

        /// <summary>
        /// Unlike the int SortNo of Doc_Opt_Diag, this SortNo is a string, so ordinal text
        /// comparison puts "10" before "9", and copying between the two classes needs a conversion.
        /// </summary>
        private string _SortNo;
        /// <summary>
        /// 排序号 (字段：SortNo)
        /// </summary>
        [EntityAttribute("SortNo", 8, false)]
        public string SortNo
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
        /// The setter puts no bounds on UseCount; raising it means reading, adding and assigning,
        /// and that assignment still passes through OnPropertyChanged.
        /// </summary>
        private int _UseCount;
        /// <summary>
        /// 使用次数 (字段：UseCount)
        /// </summary>
        [EntityAttribute("UseCount", 9, true)]
        public int UseCount
        {
            get { return this._UseCount; }
            set
            {
                if(OnPropertyChanged(CNUseCount, this._UseCount, value)== false) return;
                this._UseCount = value;
                SetFieldChanged(CNUseCount);
            }
        }

        /// <summary>
        /// DeptId and DeptName are separate columns with independent setters, as are UseScene and
        /// UseSceneName below; changing one never touches the other.
        /// </summary>
        private string _DeptId;
        /// <summary>
        ///  (字段：DeptId)
        /// </summary>
        [EntityAttribute("DeptId", 10, false)]
        public string DeptId
        {
            get { return this._DeptId; }
            set
            {
                if(OnPropertyChanged(CNDeptId, this._DeptId, value)== false) return;
                this._DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }

        private string _DeptName;
        /// <summary>
        ///  (字段：DeptName)
        /// </summary>
        [EntityAttribute("DeptName", 11, false)]
        public string DeptName
        {
            get { return this._DeptName; }
            set
            {
                if(OnPropertyChanged(CNDeptName, this._DeptName, value)== false) return;
                this._DeptName = value;
                SetFieldChanged(CNDeptName);
            }
        }

        /// <summary>
        /// UseScene is an int and defaults to 0 on a new instance, while its paired UseSceneName
        /// defaults to null.
        /// </summary>
        private int _UseScene;
        /// <summary>
        ///  (字段：UseScene)
        /// </summary>
        [EntityAttribute("UseScene", 12, true)]
        public int UseScene
        {
            get { return this._UseScene; }
            set
            {
                if(OnPropertyChanged(CNUseScene, this._UseScene, value)== false) return;
                this._UseScene = value;
                SetFieldChanged(CNUseScene);
            }
        }

        private string _UseSceneName;
        /// <summary>
        ///  (字段：UseSceneName)
        /// </summary>
        [EntityAttribute("UseSceneName", 13, false)]
        public string UseSceneName
        {
            get { return this._UseSceneName; }
            set
            {
                if(OnPropertyChanged(CNUseSceneName, this._UseSceneName, value)== false) return;
                this._UseSceneName = value;
                SetFieldChanged(CNUseSceneName);
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime and holds DateTime.MinValue if it is never assigned,
        /// whereas LastTime below starts as null.
        /// </summary>
        private DateTime _AddTime;
        /// <summary>
        ///  (字段：AddTime)
        /// </summary>
        [EntityAttribute("AddTime", 14, true)]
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
        [EntityAttribute("AddUserId", 15, false)]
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

        private string _AddHost;
        /// <summary>
        ///  (字段：AddHost)
        /// </summary>
        [EntityAttribute("AddHost", 16, false)]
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

        /// <summary>
        /// LastTime is the only nullable value type in this class, so among the DateTime and int
        /// columns it alone can hold null.
        /// </summary>
        private DateTime ? _LastTime;
        /// <summary>
        ///  (字段：LastTime)
        /// </summary>
        [EntityAttribute("LastTime", 17, false)]
        public DateTime ? LastTime
        {
            get { return this._LastTime; }
            set
            {
                // A change from null to a time, or from a time back to null, reaches
                // OnPropertyChanged like any other change, with DateTime? old and new values.
                if(OnPropertyChanged(CNLastTime, this._LastTime, value)== false) return;
                this._LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        private string _LastHost;
        /// <summary>
        ///  (字段：LastHost)
        /// </summary>
        [EntityAttribute("LastHost", 18, false)]
        public string LastHost
        {
            get { return this._LastHost; }
            set
            {
                if(OnPropertyChanged(CNLastHost, this._LastHost, value)== false) return;
                this._LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>
        /// LastUserId takes position 19, the last. A new column would take 20 and needs its own
        /// constant, field and setter that pass that constant.
        /// </summary>
        private string _LastUserId;
        /// <summary>
        ///  (字段：LastUserId)
        /// </summary>
        [EntityAttribute("LastUserId", 19, false)]
        public string LastUserId
        {
            get { return this._LastUserId; }
            set
            {
                if(OnPropertyChanged(CNLastUserId, this._LastUserId, value)== false) return;
                this._LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion 属性结束
	} // End Class
} // End Namespace

/*
 * Maps one diagnosis row of an inpatient stay onto an ORM entity, using the same layout as the
 * deposit entity: a name constant, a backing field and an attributed property per column. Every
 * setter hands the column name, the old value and the new value to the inherited
 * OnPropertyChanged. It stores the value and calls SetFieldChanged only if that hook returns true.
 * The class holds no checks across columns, such as between codes and names or among several rows'
 * IsMain flags.
 */
using System;

using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
    /// <summary>
    /// Derives from EntityBase for its change hooks, and its CN constants are shared by the
    /// attributes and the setters, so each column's string is written once.
    /// </summary>
    public class Ipt_Diag : EntityBase
    {
		#region 构造方法
        /// <summary>
        /// Empty, so a new diagnosis starts with IsMain and IsValid false, Category, DiagType and
        /// SortNo at 0, AddTime at DateTime.MinValue and all strings null, with no column reported
        /// as changed.
        /// </summary>
        public Ipt_Diag()
        {
        }
		#endregion
        #region 列名
        /// <summary>唯一标识</summary>
        public const string CNId = "Id";
        /// <summary>医院Id</summary>
        public const string CNHosId = "HosId";
        /// <summary>住院主表Id</summary>
        public const string CNIptMainId = "IptMainId";
        /// <summary>诊断类别</summary>
        public const string CNCategory = "Category";
        /// <summary>诊断类别名称</summary>
        public const string CNCategoryName = "CategoryName";
        /// <summary>诊断类型</summary>
        public const string CNDiagType = "DiagType";
        /// <summary>诊断类型名称</summary>
        public const string CNDiagTypeName = "DiagTypeName";
        /// <summary>是否主诊断</summary>
        public const string CNIsMain = "IsMain";
        /// <summary>排序号</summary>
        public const string CNSortNo = "SortNo";
        /// <summary>诊断代码</summary>
        public const string CNDiagNo = "DiagNo";
        /// <summary>诊断名称</summary>
        public const string CNDiagName = "DiagName";
        /// <summary>自定义诊断</summary>
        public const string CNDiagNameCust = "DiagNameCust";
        /// <summary>病情变化</summary>
        public const string CNCondType = "CondType";
        /// <summary>病情变化名称</summary>
        public const string CNCondTypeName = "CondTypeName";
        /// <summary>病情变化简要说明</summary>
        public const string CNCondDesc = "CondDesc";
        /// <summary>是否有效</summary>
        public const string CNIsValid = "IsValid";
        /// <summary>诊断科室</summary>
        public const string CNDiagDeptId = "DiagDeptId";
        /// <summary>诊断科室名称</summary>
        public const string CNDiagDeptName = "DiagDeptName";
        /// <summary>诊断医生</summary>
        public const string CNDiagDocId = "DiagDocId";
        /// <summary>诊断医生名称</summary>
        public const string CNDiagDocName = "DiagDocName";
        /// <summary>备注</summary>
        public const string CNRemark = "Remark";
        /// <summary>操作时间</summary>
        public const string CNAddTime = "AddTime";
        /// <summary>操作人</summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>新增的HOST名称</summary>
        public const string CNAddHost = "AddHost";
        /// <summary>最后操作时间</summary>
        public const string CNLastTime = "LastTime";
        /// <summary>最后操作的HOST名称</summary>
        public const string CNLastHost = "LastHost";
        /// <summary>最后操作人</summary>
        public const string CNLastUserId = "LastUserId";
		#endregion

        #region 属性
		/// <summary>
		/// Key column, the only one marked IsPrimaryKey, at index 0 of a 0 to 26 sequence in
		/// declaration order.
		/// </summary>
		private string _Id;
        /// <summary>唯一标识</summary>
        [EntityAttribute(CNId, 0,true,IsPrimaryKey =true)]
        public string Id
        {
            get { return _Id; }
            set {
                // OnPropertyChanged sees the old value because the field has not been written yet,
                // and a false return ends the setter with nothing stored or reported. Going from
                // null to x means the hook receives null and x.
                if (OnPropertyChanged(CNId, _Id, value) == false) return;
                _Id = value;
                // Called after the store, with a new one-element array per call naming only this
                // column.
                SetFieldChanged(new string[]{CNId});
            }
        }
		private string _HosId;
        /// <summary>医院Id</summary>
        [EntityAttribute(CNHosId, 1,true)]
        public string HosId
        {
            get { return _HosId; }
            set {
                if (OnPropertyChanged(CNHosId, _HosId, value) == false) return;
                _HosId = value;
                SetFieldChanged( new string[]{CNHosId});
            }
        }
		private string _IptMainId;
        /// <summary>住院主表Id</summary>
        [EntityAttribute(CNIptMainId, 2,true)]
        public string IptMainId
        {
            get { return _IptMainId; }
            set {
                if (OnPropertyChanged(CNIptMainId, _IptMainId, value) == false) return;
                _IptMainId = value;
                SetFieldChanged( new string[]{CNIptMainId});
            }
        }
		/// <summary>
		/// An integer code, while CategoryName below is separate text that no setter here derives
		/// from it.
		/// </summary>
		private int _Category;
        /// <summary>诊断类别</summary>
        [EntityAttribute(CNCategory, 3,true)]
        public int Category
        {
            get { return _Category; }
            set {
                if (OnPropertyChanged(CNCategory, _Category, value) == false) return;
                _Category = value;
                SetFieldChanged( new string[]{CNCategory});
            }
        }
		/// <summary>
		/// CategoryName passes false as EntityAttribute's third argument, unlike Category.
		/// DiagTypeName, DiagNameCust, the three Cond columns, Remark, AddUserId, AddHost and the
		/// three Last columns pass false as well.
		/// </summary>
		private string _CategoryName;
        /// <summary>诊断类别名称</summary>
        [EntityAttribute(CNCategoryName, 4,false)]
        public string CategoryName
        {
            get { return _CategoryName; }
            set {
                if (OnPropertyChanged(CNCategoryName, _CategoryName, value) == false) return;
                _CategoryName = value;
                SetFieldChanged( new string[]{CNCategoryName});
            }
        }
		private int _DiagType;
        /// <summary>诊断类型</summary>
        [EntityAttribute(CNDiagType, 5,true)]
        public int DiagType
        {
            get { return _DiagType; }
            set {
                if (OnPropertyChanged(CNDiagType, _DiagType, value) == false) return;
                _DiagType = value;
                SetFieldChanged( new string[]{CNDiagType});
            }
        }
		private string _DiagTypeName;
        /// <summary>诊断类型名称</summary>
        [EntityAttribute(CNDiagTypeName, 6,false)]
        public string DiagTypeName
        {
            get { return _DiagTypeName; }
            set {
                if (OnPropertyChanged(CNDiagTypeName, _DiagTypeName, value) == false) return;
                _DiagTypeName = value;
                SetFieldChanged( new string[]{CNDiagTypeName});
            }
        }
		/// <summary>
		/// Each row's flag is set on its own. Nothing in this class stops two diagnoses of the same
		/// stay from both being true.
		/// </summary>
		private bool _IsMain;
        /// <summary>是否主诊断</summary>
        [EntityAttribute(CNIsMain, 7,true)]
        public bool IsMain
        {
            get { return _IsMain; }
            set {
                if (OnPropertyChanged(CNIsMain, _IsMain, value) == false) return;
                _IsMain = value;
                SetFieldChanged( new string[]{CNIsMain});
            }
        }
		/// <summary>
		/// Defaults to 0; ordering among rows is left to whoever assigns it.
		/// </summary>
		private int _SortNo;
        /// <summary>排序号</summary>
        [EntityAttribute(CNSortNo, 8,true)]
        public int SortNo
        {
            get { return _SortNo; }
            set {
                if (OnPropertyChanged(CNSortNo, _SortNo, value) == false) return;
                _SortNo = value;
                SetFieldChanged( new string[]{CNSortNo});
            }
        }
		/// <summary>
		/// DiagNo, DiagName and DiagNameCust are three independent strings, and setting the code
		/// does not fill or clear either name.
		/// </summary>
		private string _DiagNo;
        /// <summary>诊断代码</summary>
        [EntityAttribute(CNDiagNo, 9,true)]
        public string DiagNo
        {
            get { return _DiagNo; }
            set {
                if (OnPropertyChanged(CNDiagNo, _DiagNo, value) == false) return;
                _DiagNo = value;
                SetFieldChanged( new string[]{CNDiagNo});
            }
        }
		private string _DiagName;
        /// <summary>诊断名称</summary>
        [EntityAttribute(CNDiagName, 10,true)]
        public string DiagName
        {
            get { return _DiagName; }
            set {
                if (OnPropertyChanged(CNDiagName, _DiagName, value) == false) return;
                _DiagName = value;
                SetFieldChanged( new string[]{CNDiagName});
            }
        }
		private string _DiagNameCust;
        /// <summary>自定义诊断</summary>
        [EntityAttribute(CNDiagNameCust, 11,false)]
        public string DiagNameCust
        {
            get { return _DiagNameCust; }
            set {
                if (OnPropertyChanged(CNDiagNameCust, _DiagNameCust, value) == false) return;
                _DiagNameCust = value;
                SetFieldChanged( new string[]{CNDiagNameCust});
            }
        }
		/// <summary>
		/// Held as a string, unlike the integer codes DiagType and Category, so comparisons on it
		/// are text comparisons.
		/// </summary>
		private string _CondType;
        /// <summary>病情变化</summary>
        [EntityAttribute(CNCondType, 12,false)]
        public string CondType
        {
            get { return _CondType; }
            set {
                if (OnPropertyChanged(CNCondType, _CondType, value) == false) return;
                _CondType = value;
                SetFieldChanged( new string[]{CNCondType});
            }
        }
		private string _CondTypeName;
        /// <summary>病情变化名称</summary>
        [EntityAttribute(CNCondTypeName, 13,false)]
        public string CondTypeName
        {
            get { return _CondTypeName; }
            set {
                if (OnPropertyChanged(CNCondTypeName, _CondTypeName, value) == false) return;
                _CondTypeName = value;
                SetFieldChanged( new string[]{CNCondTypeName});
            }
        }
		private string _CondDesc;
        /// <summary>病情变化简要说明</summary>
        [EntityAttribute(CNCondDesc, 14,false)]
        public string CondDesc
        {
            get { return _CondDesc; }
            set {
                if (OnPropertyChanged(CNCondDesc, _CondDesc, value) == false) return;
                _CondDesc = value;
                SetFieldChanged( new string[]{CNCondDesc});
            }
        }
		/// <summary>
		/// A bool with no nullable form, so an unset row reads as false, the same as one explicitly
		/// set false.
		/// </summary>
		private bool _IsValid;
        /// <summary>是否有效</summary>
        [EntityAttribute(CNIsValid, 15,true)]
        public bool IsValid
        {
            get { return _IsValid; }
            set {
                if (OnPropertyChanged(CNIsValid, _IsValid, value) == false) return;
                _IsValid = value;
                SetFieldChanged( new string[]{CNIsValid});
            }
        }
		private string _DiagDeptId;
        /// <summary>诊断科室</summary>
        [EntityAttribute(CNDiagDeptId, 16,true)]
        public string DiagDeptId
        {
            get { return _DiagDeptId; }
            set {
                if (OnPropertyChanged(CNDiagDeptId, _DiagDeptId, value) == false) return;
                _DiagDeptId = value;
                SetFieldChanged( new string[]{CNDiagDeptId});
            }
        }
		private string _DiagDeptName;
        /// <summary>诊断科室名称</summary>
        [EntityAttribute(CNDiagDeptName, 17,true)]
        public string DiagDeptName
        {
            get { return _DiagDeptName; }
            set {
                if (OnPropertyChanged(CNDiagDeptName, _DiagDeptName, value) == false) return;
                _DiagDeptName = value;
                SetFieldChanged( new string[]{CNDiagDeptName});
            }
        }
		private string _DiagDocId;
        /// <summary>诊断医生</summary>
        [EntityAttribute(CNDiagDocId, 18,true)]
        public string DiagDocId
        {
            get { return _DiagDocId; }
            set {
                if (OnPropertyChanged(CNDiagDocId, _DiagDocId, value) == false) return;
                _DiagDocId = value;
                SetFieldChanged( new string[]{CNDiagDocId});
            }
        }
		private string _DiagDocName;
        /// <summary>诊断医生名称</summary>
        [EntityAttribute(CNDiagDocName, 19,true)]
        public string DiagDocName
        {
            get { return _DiagDocName; }
            set {
                if (OnPropertyChanged(CNDiagDocName, _DiagDocName, value) == false) return;
                _DiagDocName = value;
                SetFieldChanged( new string[]{CNDiagDocName});
            }
        }
		private string _Remark;
        /// <summary>备注</summary>
        [EntityAttribute(CNRemark, 20,false)]
        public string Remark
        {
            get { return _Remark; }
            set {
                if (OnPropertyChanged(CNRemark, _Remark, value) == false) return;
                _Remark = value;
                SetFieldChanged( new string[]{CNRemark});
            }
        }
		/// <summary>
		/// Non-nullable, so it reads as DateTime.MinValue until assigned, while LastTime below can
		/// stay null.
		/// </summary>
		private DateTime _AddTime;
        /// <summary>操作时间</summary>
        [EntityAttribute(CNAddTime, 21,true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set {
                if (OnPropertyChanged(CNAddTime, _AddTime, value) == false) return;
                _AddTime = value;
                SetFieldChanged( new string[]{CNAddTime});
            }
        }
		/// <summary>
		/// Here AddUserId passes false as the attribute's third argument, whereas the deposit
		/// entity passes true for its column of the same name.
		/// </summary>
		private string _AddUserId;
        /// <summary>操作人</summary>
        [EntityAttribute(CNAddUserId, 22,false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set {
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value) == false) return;
                _AddUserId = value;
                SetFieldChanged( new string[]{CNAddUserId});
            }
        }
		private string _AddHost;
        /// <summary>新增的HOST名称</summary>
        [EntityAttribute(CNAddHost, 23,false)]
        public string AddHost
        {
            get { return _AddHost; }
            set {
                if (OnPropertyChanged(CNAddHost, _AddHost, value) == false) return;
                _AddHost = value;
                SetFieldChanged( new string[]{CNAddHost});
            }
        }
		/// <summary>
		/// Nullable, so a row never updated can keep null here, which differs from
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _LastTime;
        /// <summary>最后操作时间</summary>
        [EntityAttribute(CNLastTime, 24,false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set {
                if (OnPropertyChanged(CNLastTime, _LastTime, value) == false) return;
                _LastTime = value;
                SetFieldChanged( new string[]{CNLastTime});
            }
        }
		private string _LastHost;
        /// <summary>最后操作的HOST名称</summary>
        [EntityAttribute(CNLastHost, 25,false)]
        public string LastHost
        {
            get { return _LastHost; }
            set {
                if (OnPropertyChanged(CNLastHost, _LastHost, value) == false) return;
                _LastHost = value;
                SetFieldChanged( new string[]{CNLastHost});
            }
        }
		/// <summary>
		/// Last column at index 26, and the indices have no gaps, so an appended column would take
		/// 27.
		/// </summary>
		private string _LastUserId;
        /// <summary>最后操作人</summary>
        [EntityAttribute(CNLastUserId, 26,false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set {
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value) == false) return;
                _LastUserId = value;
                // Reporting happens only in the setter, so writing a backing field directly
                // bypasses both the OnPropertyChanged check and SetFieldChanged.
                SetFieldChanged( new string[]{CNLastUserId});
            }
        }
		#endregion
    }
}

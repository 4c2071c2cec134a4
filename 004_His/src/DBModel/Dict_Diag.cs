/*
 * Holds one disease record as an entity derived from EntityBase: fifteen private fields carry the
 * values, fifteen public string constants name them, and fifteen attributed properties expose them
 * with positions 0 to 14. Every setter follows the same path: it passes the constant name, the
 * current field value and the new value to OnPropertyChanged, returns without assigning if that
 * call yields false, and otherwise stores the value and then calls SetFieldChanged with the same
 * name. Getters return the field directly, so a value refused by OnPropertyChanged leaves the
 * earlier value readable.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 疾病种类基础数据项 Dict_Diag
    /// </summary>
    public class Dict_Diag : EntityBase
    {
		/// <summary>
		/// In this class the backing fields are written only inside the property setters; assigning
		/// one directly would call neither OnPropertyChanged nor SetFieldChanged.
		/// </summary>
		private string _Id;
		/// <summary>
		/// The setter accepts any int, so the coded ranges described on the Category property are
		/// not enforced here.
		/// </summary>
		private int _Category;
		private string _CategoryName;
		private string _DiagNo;
		private string _DiagName;
		private string _DiagNameCust;
		private string _EasyCode;
		/// <summary>
		/// SortNo is a string here, whereas Med_FeeType keeps its SortNo as an int.
		/// </summary>
		private string _SortNo;
		/// <summary>
		/// A new instance starts with UseCount at 0, the default for a non-nullable int, until the
		/// setter assigns another value.
		/// </summary>
		private int _UseCount;
		/// <summary>
		/// AddTime is a non-nullable DateTime and holds DateTime.MinValue until set, while
		/// _LastTime is nullable and stays null until assigned.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;

		/// <summary>
		/// Each constant equals its property name and the name given in that property's
		/// EntityAttribute, and is the key passed to both OnPropertyChanged and SetFieldChanged; as
		/// public const values they are compiled into calling code, so changing one requires
		/// rebuilding callers and updating the attribute string to match.
		/// </summary>
		public const string CNId = "Id";
		public const string CNCategory = "Category";
		public const string CNCategoryName = "CategoryName";
		public const string CNDiagNo = "DiagNo";
		public const string CNDiagName = "DiagName";
		public const string CNDiagNameCust = "DiagNameCust";
		public const string CNEasyCode = "EasyCode";
		public const string CNSortNo = "SortNo";
		public const string CNUseCount = "UseCount";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// 主键
        /// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			get { return _Id; }
			set
			{
				// The guard runs before the assignment so OnPropertyChanged sees the old and new
				// values together; a false result leaves _Id unchanged and SetFieldChanged is not
				// called.
				if (!OnPropertyChanged(CNId, _Id, value))return;
				_Id = value;
				// SetFieldChanged runs after the assignment, so by then the field already holds
				// the new value.
				SetFieldChanged(CNId);
			}
		}
		
		/// <summary>
        /// 类别：常用疾病、中医、西医 \n10、中医；  20、西医；  30、常用疾病\n1*、属性类（法定传染病，省管制药品，…）
        /// </summary>
		[EntityAttribute("Category", 1, true)]
		public int Category
		{
			get { return _Category; }
			set
			{
				if (!OnPropertyChanged(CNCategory, _Category, value))return;
				_Category = value;
				SetFieldChanged(CNCategory);
			}
		}
		
		/// <summary>
        /// 类别名称
        /// </summary>
		[EntityAttribute("CategoryName", 2, false)]
		public string CategoryName
		{
			get { return _CategoryName; }
			set
			{
				if (!OnPropertyChanged(CNCategoryName, _CategoryName, value))return;
				_CategoryName = value;
				SetFieldChanged(CNCategoryName);
			}
		}
		
		/// <summary>
        /// ICD-10编码
        /// </summary>
		[EntityAttribute("DiagNo", 3, true)]
		public string DiagNo
		{
			get { return _DiagNo; }
			set
			{
				if (!OnPropertyChanged(CNDiagNo, _DiagNo, value))return;
				_DiagNo = value;
				SetFieldChanged(CNDiagNo);
			}
		}
		
		/// <summary>
        /// 疾病名称
        /// </summary>
		[EntityAttribute("DiagName", 4, true)]
		public string DiagName
		{
			get { return _DiagName; }
			set
			{
				if (!OnPropertyChanged(CNDiagName, _DiagName, value))return;
				_DiagName = value;
				SetFieldChanged(CNDiagName);
			}
		}
		
		/// <summary>
        /// 疾病名称(自定义编码)
        /// </summary>
		[EntityAttribute("DiagNameCust", 5, false)]
		public string DiagNameCust
		{
			get { return _DiagNameCust; }
			set
			{
				if (!OnPropertyChanged(CNDiagNameCust, _DiagNameCust, value))return;
				_DiagNameCust = value;
				SetFieldChanged(CNDiagNameCust);
			}
		}
		
		/// <summary>
        /// 拼音码
        /// </summary>
		[EntityAttribute("EasyCode", 6, false)]
		public string EasyCode
		{
			get { return _EasyCode; }
			set
			{
				if (!OnPropertyChanged(CNEasyCode, _EasyCode, value))return;
				_EasyCode = value;
				SetFieldChanged(CNEasyCode);
			}
		}
		
		/// <summary>
        /// 排序
        /// </summary>
		[EntityAttribute("SortNo", 7, false)]
		public string SortNo
		{
			get { return _SortNo; }
			set
			{
				if (!OnPropertyChanged(CNSortNo, _SortNo, value))return;
				_SortNo = value;
				SetFieldChanged(CNSortNo);
			}
		}
		
		/// <summary>
        /// 使用次数
        /// </summary>
		[EntityAttribute("UseCount", 8, true)]
		public int UseCount
		{
			get { return _UseCount; }
			set
			{
				if (!OnPropertyChanged(CNUseCount, _UseCount, value))return;
				_UseCount = value;
				SetFieldChanged(CNUseCount);
			}
		}
		
		/// <summary>
        /// 加入日期
        /// </summary>
		[EntityAttribute("AddTime", 9, true)]
		public DateTime AddTime
		{
			get { return _AddTime; }
			set
			{
				if (!OnPropertyChanged(CNAddTime, _AddTime, value))return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		
		/// <summary>
        /// 加入人ID
        /// </summary>
		[EntityAttribute("AddUserId", 10, false)]
		public string AddUserId
		{
			get { return _AddUserId; }
			set
			{
				if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}
		
		/// <summary>
        /// 加入的工作站
        /// </summary>
		[EntityAttribute("AddHost", 11, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set
			{
				if (!OnPropertyChanged(CNAddHost, _AddHost, value))return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}
		
		/// <summary>
        /// 最后更改日期
        /// </summary>
		[EntityAttribute("LastTime", 12, false)]
		public DateTime? LastTime
		{
			get { return _LastTime; }
			set
			{
				// A null LastTime goes through the same guard as any date; if it passes, the
				// getter returns null afterwards.
				if (!OnPropertyChanged(CNLastTime, _LastTime, value))return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		
		/// <summary>
        /// 最后更改工作站
        /// </summary>
		[EntityAttribute("LastHost", 13, false)]
		public string LastHost
		{
			get { return _LastHost; }
			set
			{
				if (!OnPropertyChanged(CNLastHost, _LastHost, value))return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}
		
		/// <summary>
        /// 最后更改人ID
        /// </summary>
		[EntityAttribute("LastUserId", 14, false)]
		public string LastUserId
		{
			get { return _LastUserId; }
			set
			{
				if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
    }
}

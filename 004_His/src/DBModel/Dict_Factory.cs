/*
 * Holds one manufacturer record as an EntityBase entity with thirteen private fields, thirteen
 * matching name constants and thirteen attributed properties numbered 0 to 12. Each setter passes
 * the constant name, the stored value and the incoming value to OnPropertyChanged, returns early
 * without assigning when that call yields false, and otherwise stores the value before calling
 * SetFieldChanged with the same name. Boolean flags mark the kinds of goods a manufacturer
 * supplies, alongside a validity flag and the same add and last-change audit fields used by
 * Dict_Diag.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 厂家基础数据字典 Dict_Factory
    /// </summary>
    public class Dict_Factory : EntityBase
    {
		private string _Id;
		private string _FactoryName;
		private string _EasyCode;
		/// <summary>
		/// _IsMaterial is bool? and so has three states, true, false and null, while _IsDrug,
		/// _IsDrugHerb and _IsValid are plain bool and start as false.
		/// </summary>
		private bool? _IsMaterial;
		private bool _IsDrug;
		private bool _IsDrugHerb;
		/// <summary>
		/// The third attribute argument is true for the plain bool flags IsDrug, IsDrugHerb and
		/// IsValid and false for the nullable IsMaterial.
		/// </summary>
		private bool _IsValid;
		/// <summary>
		/// AddTime holds DateTime.MinValue on a new instance until set, while _LastTime stays null
		/// until a last change is assigned.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;

		/// <summary>
		/// These strings must match the property names and EntityAttribute names, since each setter
		/// passes them to both OnPropertyChanged and SetFieldChanged.
		/// </summary>
		public const string CNId = "Id";
		public const string CNFactoryName = "FactoryName";
		public const string CNEasyCode = "EasyCode";
		public const string CNIsMaterial = "IsMaterial";
		public const string CNIsDrug = "IsDrug";
		public const string CNIsDrugHerb = "IsDrugHerb";
		public const string CNIsValid = "IsValid";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// 厂家ID
        /// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			get { return _Id; }
			set
			{
				// A false result from OnPropertyChanged returns before the field is assigned, so
				// neither the value nor the change mark is recorded.
				if (!OnPropertyChanged(CNId, _Id, value))return;
				_Id = value;
				SetFieldChanged(CNId);
			}
		}
		
		/// <summary>
        /// 厂家全称
        /// </summary>
		[EntityAttribute("FactoryName", 1, true)]
		public string FactoryName
		{
			get { return _FactoryName; }
			set
			{
				if (!OnPropertyChanged(CNFactoryName, _FactoryName, value))return;
				_FactoryName = value;
				SetFieldChanged(CNFactoryName);
			}
		}
		
		/// <summary>
        /// 助记符
        /// </summary>
		[EntityAttribute("EasyCode", 2, false)]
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
        /// 是否耗材厂家
        /// </summary>
		[EntityAttribute("IsMaterial", 3, false)]
		public bool? IsMaterial
		{
			get { return _IsMaterial; }
			set
			{
				// When the guard passes, a null IsMaterial is stored as null, and the getter
				// returns null rather than false.
				if (!OnPropertyChanged(CNIsMaterial, _IsMaterial, value))return;
				_IsMaterial = value;
				SetFieldChanged(CNIsMaterial);
			}
		}
		
		/// <summary>
        /// 是否西药成药生产商
        /// </summary>
		[EntityAttribute("IsDrug", 4, true)]
		public bool IsDrug
		{
			get { return _IsDrug; }
			set
			{
				if (!OnPropertyChanged(CNIsDrug, _IsDrug, value))return;
				_IsDrug = value;
				SetFieldChanged(CNIsDrug);
			}
		}
		
		/// <summary>
        /// 是否中药外购供应商(厂家)
        /// </summary>
		[EntityAttribute("IsDrugHerb", 5, true)]
		public bool IsDrugHerb
		{
			get { return _IsDrugHerb; }
			set
			{
				if (!OnPropertyChanged(CNIsDrugHerb, _IsDrugHerb, value))return;
				_IsDrugHerb = value;
				SetFieldChanged(CNIsDrugHerb);
			}
		}
		
		/// <summary>
        /// 是否有效
        /// </summary>
		[EntityAttribute("IsValid", 6, true)]
		public bool IsValid
		{
			get { return _IsValid; }
			set
			{
				if (!OnPropertyChanged(CNIsValid, _IsValid, value))return;
				_IsValid = value;
				SetFieldChanged(CNIsValid);
			}
		}
		
		/// <summary>
        /// 加入日期
        /// </summary>
		[EntityAttribute("AddTime", 7, true)]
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
		[EntityAttribute("AddUserId", 8, false)]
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
		[EntityAttribute("AddHost", 9, false)]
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
		[EntityAttribute("LastTime", 10, false)]
		public DateTime? LastTime
		{
			get { return _LastTime; }
			set
			{
				if (!OnPropertyChanged(CNLastTime, _LastTime, value))return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		
		/// <summary>
        /// 最后更改工作站
        /// </summary>
		[EntityAttribute("LastHost", 11, false)]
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
		[EntityAttribute("LastUserId", 12, false)]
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

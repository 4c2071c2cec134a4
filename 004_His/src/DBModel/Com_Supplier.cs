/*
 * Stores one supplier of a hospital: its name, an optional EasyCode, three category flags
 * IsMaterial, IsDrug and IsHerb, a validity flag, and creation and last-change audit columns. Each
 * of its fourteen setters passes the column constant, old value and new value to OnPropertyChanged
 * and drops the assignment on false. Otherwise it stores the value and calls SetFieldChanged.
 * Unlike Com_Org, it has no Remark column.
 */
namespace His.DBModel
{
	public class Com_Supplier: EvtaVia.ORM.Entitys.EntityBase
	{
		#region Model

		private string _Id;
		private string _HosId;
		private string _SupplierName;
		private string _EasyCode;
		/// <summary>
		/// Unlike _IsDrug and _IsHerb, _IsMaterial is a nullable bool, so it has a third state,
		/// null, which it holds until assigned. For example, IsMaterial == true is false both for
		/// null and for false, while IsMaterial != false is true for null.
		/// </summary>
		private bool? _IsMaterial;
		private bool _IsDrug;
		private bool _IsHerb;
		private bool _IsValid;
		private System.DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private System.DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;

		/// <summary>
		/// Each constant is the column name handed to OnPropertyChanged and SetFieldChanged and
		/// matches its property's first EntityAttribute argument, so the two must change together.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNSupplierName = "SupplierName";
		public const string CNEasyCode = "EasyCode";
		public const string CNIsMaterial = "IsMaterial";
		public const string CNIsDrug = "IsDrug";
		public const string CNIsHerb = "IsHerb";
		public const string CNIsValid = "IsValid";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";

		/// <summary>
		///主键
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("Id", 0, true, IsPrimaryKey=true)]
		public string Id
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNId, _Id, value))
    		        return;
    			_Id = value;
    			SetFieldChanged(CNId);
    		}
    		get { return _Id; }
		}
		/// <summary>
		///医院Id
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("HosId", 1, true)]
		public string HosId
		{
    		set 
    		{ 
    		    // HosId is stored without checking it against any hospital record.
    		    if (!OnPropertyChanged(CNHosId, _HosId, value))
    		        return;
    			_HosId = value;
    			SetFieldChanged(CNHosId);
    		}
    		get { return _HosId; }
		}
		/// <summary>
		///名称
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("SupplierName", 2, true)]
		public string SupplierName
		{
    		set 
    		{ 
    		    // SupplierName is stored as given, and no uniqueness check within a HosId runs
    		    // here.
    		    if (!OnPropertyChanged(CNSupplierName, _SupplierName, value))
    		        return;
    			_SupplierName = value;
    			SetFieldChanged(CNSupplierName);
    		}
    		get { return _SupplierName; }
		}
		/// <summary>
		///简称或拼音码
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("EasyCode", 3, false)]
		public string EasyCode
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNEasyCode, _EasyCode, value))
    		        return;
    			_EasyCode = value;
    			SetFieldChanged(CNEasyCode);
    		}
    		get { return _EasyCode; }
		}
		/// <summary>
		///是否经营物资
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("IsMaterial", 4, false)]
		public bool? IsMaterial
		{
    		set 
    		{ 
    		    // Null is an ordinary value for this setter and goes to OnPropertyChanged like
    		    // true or false.
    		    if (!OnPropertyChanged(CNIsMaterial, _IsMaterial, value))
    		        return;
    			_IsMaterial = value;
    			SetFieldChanged(CNIsMaterial);
    		}
    		get { return _IsMaterial; }
		}
		/// <summary>
		///是否经营药品
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("IsDrug", 5, true)]
		public bool IsDrug
		{
    		set 
    		{ 
    		    // The category flags are independent: all three may be true, or all false, and
    		    // nothing here requires at least one to be set.
    		    if (!OnPropertyChanged(CNIsDrug, _IsDrug, value))
    		        return;
    			_IsDrug = value;
    			SetFieldChanged(CNIsDrug);
    		}
    		get { return _IsDrug; }
		}
		/// <summary>
		///是否经营医院制剂
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("IsHerb", 6, true)]
		public bool IsHerb
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNIsHerb, _IsHerb, value))
    		        return;
    			_IsHerb = value;
    			SetFieldChanged(CNIsHerb);
    		}
    		get { return _IsHerb; }
		}
		/// <summary>
		///记录有效标志
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("IsValid", 7, true)]
		public bool IsValid
		{
    		set 
    		{ 
    		    // A new supplier reads IsValid as false until it is set to true here.
    		    if (!OnPropertyChanged(CNIsValid, _IsValid, value))
    		        return;
    			_IsValid = value;
    			SetFieldChanged(CNIsValid);
    		}
    		get { return _IsValid; }
		}
		/// <summary>
		///记录新增时间
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("AddTime", 8, true)]
		public System.DateTime AddTime
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNAddTime, _AddTime, value))
    		        return;
    			// The value is stored before SetFieldChanged runs. If it is never set, AddTime
    			// reads DateTime.MinValue.
    			_AddTime = value;
    			SetFieldChanged(CNAddTime);
    		}
    		get { return _AddTime; }
		}
		/// <summary>
		///记录新增操作用户Id
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("AddUserId", 9, false)]
		public string AddUserId
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
    		        return;
    			_AddUserId = value;
    			SetFieldChanged(CNAddUserId);
    		}
    		get { return _AddUserId; }
		}
		/// <summary>
		///记录新增端口
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("AddHost", 10, false)]
		public string AddHost
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNAddHost, _AddHost, value))
    		        return;
    			_AddHost = value;
    			SetFieldChanged(CNAddHost);
    		}
    		get { return _AddHost; }
		}
		/// <summary>
		///记录最后修改时间
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("LastTime", 11, false)]
		public System.DateTime? LastTime
		{
    		set 
    		{ 
    		    // LastTime stays null until assigned, so HasValue tells whether a change time was
    		    // ever recorded on this entity.
    		    if (!OnPropertyChanged(CNLastTime, _LastTime, value))
    		        return;
    			_LastTime = value;
    			SetFieldChanged(CNLastTime);
    		}
    		get { return _LastTime; }
		}
		/// <summary>
		///记录最后修改端口
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("LastHost", 12, false)]
		public string LastHost
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNLastHost, _LastHost, value))
    		        return;
    			_LastHost = value;
    			SetFieldChanged(CNLastHost);
    		}
    		get { return _LastHost; }
		}
		/// <summary>
		///记录最后修改操作用户Id
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("LastUserId", 13, false)]
		public string LastUserId
		{
    		set 
    		{ 
    		    // LastUserId ends the 0-to-13 numbering of the second EntityAttribute argument,
    		    // and the getter returns null until a value is accepted.
    		    if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
    		        return;
    			_LastUserId = value;
    			SetFieldChanged(CNLastUserId);
    		}
    		get { return _LastUserId; }
		}
		#endregion Model
	}
}

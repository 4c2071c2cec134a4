/*
 * Holds one organization record keyed by Id, with a code, a name, an optional EasyCode, a
 * ManagerRole string, a validity flag, a remark, and creation and last-change audit columns.
 * Unlike the hospital-scoped entities in this namespace, it has no HosId column. Each of its
 * thirteen setters asks the base class's OnPropertyChanged first and returns without change on
 * false. Otherwise it stores the value and flags the column with SetFieldChanged.
 */
namespace His.DBModel
{
	public class Com_Org: EvtaVia.ORM.Entitys.EntityBase
	{
		#region Model

		private string _Id;
		private string _OrgCode;
		private string _OrgName;
		private string _EasyCode;
		/// <summary>
		/// _ManagerRole is a single free string. Nothing here ties it to a Com_Org_Role row or
		/// checks that it names an existing role.
		/// </summary>
		private string _ManagerRole;
		private bool _IsValid;
		private string _Remark;
		/// <summary>
		/// Unset, _AddTime reads DateTime.MinValue while _LastTime reads null. To see whether a
		/// change time was recorded, test LastTime.HasValue rather than comparing dates.
		/// </summary>
		private System.DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private System.DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;

		/// <summary>
		/// The constants carry the column names passed to OnPropertyChanged and SetFieldChanged.
		/// Each equals its property's first EntityAttribute argument and must stay equal to it when
		/// a column is renamed.
		/// </summary>
		public const string CNId = "Id";
		public const string CNOrgCode = "OrgCode";
		public const string CNOrgName = "OrgName";
		public const string CNEasyCode = "EasyCode";
		public const string CNManagerRole = "ManagerRole";
		public const string CNIsValid = "IsValid";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";

		/// <summary>
		///机构Id
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("Id", 0, true, IsPrimaryKey=true)]
		public string Id
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNId, _Id, value))
    		        return;
    			// _Id is written only after the guard passes, so a refused key change leaves the
    			// old key in place.
    			_Id = value;
    			SetFieldChanged(CNId);
    		}
    		get { return _Id; }
		}
		/// <summary>
		///机构代码
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("OrgCode", 1, true)]
		public string OrgCode
		{
    		set 
    		{ 
    		    // Any string is taken here: neither the uniqueness nor the format of the
    		    // organization code is checked before it is stored.
    		    if (!OnPropertyChanged(CNOrgCode, _OrgCode, value))
    		        return;
    			_OrgCode = value;
    			SetFieldChanged(CNOrgCode);
    		}
    		get { return _OrgCode; }
		}
		/// <summary>
		///机构名称
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("OrgName", 2, true)]
		public string OrgName
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNOrgName, _OrgName, value))
    		        return;
    			_OrgName = value;
    			SetFieldChanged(CNOrgName);
    		}
    		get { return _OrgName; }
		}
		/// <summary>
		///简称或拼音码
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("EasyCode", 3, false)]
		public string EasyCode
		{
    		set 
    		{ 
    		    // EasyCode and OrgName are stored separately, and setting the name does not derive
    		    // or refresh EasyCode.
    		    if (!OnPropertyChanged(CNEasyCode, _EasyCode, value))
    		        return;
    			_EasyCode = value;
    			SetFieldChanged(CNEasyCode);
    		}
    		get { return _EasyCode; }
		}
		/// <summary>
		///管理角色
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("ManagerRole", 4, false)]
		public string ManagerRole
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNManagerRole, _ManagerRole, value))
    		        return;
    			_ManagerRole = value;
    			SetFieldChanged(CNManagerRole);
    		}
    		get { return _ManagerRole; }
		}
		/// <summary>
		///记录有效标志
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("IsValid", 5, true)]
		public bool IsValid
		{
    		set 
    		{ 
    		    // A new record reads IsValid as false until it is set to true through this setter.
    		    if (!OnPropertyChanged(CNIsValid, _IsValid, value))
    		        return;
    			_IsValid = value;
    			SetFieldChanged(CNIsValid);
    		}
    		get { return _IsValid; }
		}
		/// <summary>
		///备注说明
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("Remark", 6, false)]
		public string Remark
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNRemark, _Remark, value))
    		        return;
    			_Remark = value;
    			SetFieldChanged(CNRemark);
    		}
    		get { return _Remark; }
		}
		/// <summary>
		///记录新增时间
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("AddTime", 7, true)]
		public System.DateTime AddTime
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNAddTime, _AddTime, value))
    		        return;
    			_AddTime = value;
    			SetFieldChanged(CNAddTime);
    		}
    		get { return _AddTime; }
		}
		/// <summary>
		///记录新增操作用户
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("AddUserId", 8, false)]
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
		[EvtaVia.ORM.Entitys.EntityAttribute("AddHost", 9, false)]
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
		[EvtaVia.ORM.Entitys.EntityAttribute("LastTime", 10, false)]
		public System.DateTime? LastTime
		{
    		set 
    		{ 
    		    // LastTime accepts null. Setting it back to null after it held a value is an
    		    // ordinary assignment that OnPropertyChanged may accept or refuse.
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
		[EvtaVia.ORM.Entitys.EntityAttribute("LastHost", 11, false)]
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
		///记录最后修改操作用户
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("LastUserId", 12, false)]
		public string LastUserId
		{
    		set 
    		{ 
    		    // LastUserId closes the 0-to-12 numbering carried by the second EntityAttribute
    		    // argument.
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

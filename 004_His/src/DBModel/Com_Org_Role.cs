/*
 * Assigns a role to an organization. OrgId holds the organization id, RoleId, RoleName and
 * RoleNamePY describe the role, and SortNo gives it an ordering number. It also has a remark and
 * creation and last-change audit columns, but neither HosId nor IsValid. Its thirteen setters each
 * consult OnPropertyChanged and return early on false. Otherwise they store the value before
 * calling SetFieldChanged with the column-name constant.
 */
namespace His.DBModel
{
	public class Com_Org_Role: EvtaVia.ORM.Entitys.EntityBase
	{
		#region Model

		private string _Id;
		private string _OrgId;
		/// <summary>
		/// _SortNo starts at 0, so entries that are never numbered all share 0, and this value does
		/// not fix their relative order.
		/// </summary>
		private int _SortNo;
		private string _RoleId;
		/// <summary>
		/// _RoleName and _RoleNamePY are written by separate setters. Changing the name leaves the
		/// code as it was, so callers must set both.
		/// </summary>
		private string _RoleName;
		private string _RoleNamePY;
		private string _Remark;
		private System.DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private System.DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;

		/// <summary>
		/// These strings reach OnPropertyChanged and SetFieldChanged and repeat each property's
		/// first EntityAttribute argument, so a column rename must change both places.
		/// </summary>
		public const string CNId = "Id";
		public const string CNOrgId = "OrgId";
		public const string CNSortNo = "SortNo";
		public const string CNRoleId = "RoleId";
		public const string CNRoleName = "RoleName";
		public const string CNRoleNamePY = "RoleNamePY";
		public const string CNRemark = "Remark";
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
		///机构Id
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("OrgId", 1, true)]
		public string OrgId
		{
    		set 
    		{ 
    		    // OrgId is stored without checking that a Com_Org with that Id exists.
    		    if (!OnPropertyChanged(CNOrgId, _OrgId, value))
    		        return;
    			_OrgId = value;
    			SetFieldChanged(CNOrgId);
    		}
    		get { return _OrgId; }
		}
		/// <summary>
		///顺序号
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("SortNo", 2, true)]
		public int SortNo
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNSortNo, _SortNo, value))
    		        return;
    			_SortNo = value;
    			SetFieldChanged(CNSortNo);
    		}
    		get { return _SortNo; }
		}
		/// <summary>
		///角色Id
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("RoleId", 3, true)]
		public string RoleId
		{
    		set 
    		{ 
    		    // RoleId and RoleName are independent. Nothing here keeps the name in line with
    		    // the id, or rejects a second row with the same OrgId and RoleId.
    		    if (!OnPropertyChanged(CNRoleId, _RoleId, value))
    		        return;
    			_RoleId = value;
    			SetFieldChanged(CNRoleId);
    		}
    		get { return _RoleId; }
		}
		/// <summary>
		///角色名称
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("RoleName", 4, true)]
		public string RoleName
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNRoleName, _RoleName, value))
    		        return;
    			_RoleName = value;
    			SetFieldChanged(CNRoleName);
    		}
    		get { return _RoleName; }
		}
		/// <summary>
		///角色名称拼音码
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("RoleNamePY", 5, false)]
		public string RoleNamePY
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNRoleNamePY, _RoleNamePY, value))
    		        return;
    			_RoleNamePY = value;
    			SetFieldChanged(CNRoleNamePY);
    		}
    		get { return _RoleNamePY; }
		}
		/// <summary>
		///备注说明
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("Remark", 6, false)]
		public string Remark
		{
    		set 
    		{ 
    		    // Remark is stored as given, so null and an empty string stay distinct.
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
    		    // An entry that is never stamped reads DateTime.MinValue here, since AddTime is
    		    // not nullable.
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
    		    // LastTime is nullable, so an entry that is never changed keeps null, and HasValue
    		    // reports false.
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
    		    // This is the last of the numbered properties, which run from 0 through 12 in the
    		    // second EntityAttribute argument.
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

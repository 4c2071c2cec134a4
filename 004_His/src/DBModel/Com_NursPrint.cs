/*
 * Describes one print entry for a hospital: a name and sort number, the RecordProc and ViewProc
 * strings, an integer PrintType with its own PrintTypeName text, an integer SelectMode, a validity
 * flag, a remark, and creation and last-change audit columns. All seventeen setters share the
 * guard, store, then flag sequence. A property therefore changes and is marked as changed only
 * when the base class's OnPropertyChanged accepts the new value. No property reads or updates
 * another, so keeping related columns consistent is up to the caller.
 */
namespace His.DBModel
{
	public class Com_NursPrint: EvtaVia.ORM.Entitys.EntityBase
	{
		#region Model

		private string _Id;
		private string _HosId;
		private string _PrintName;
		/// <summary>
		/// _SortNo, _PrintType and _SelectMode start at 0 and _IsValid starts at false. An entry
		/// that is never assigned therefore reads as not valid, with type and mode 0.
		/// </summary>
		private int _SortNo;
		private string _RecordProc;
		private string _ViewProc;
		private int _PrintType;
		private string _PrintTypeName;
		private int _SelectMode;
		private bool _IsValid;
		private string _Remark;
		private System.DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		/// <summary>
		/// _LastTime is nullable and stays null until a change time is set. _AddTime is not
		/// nullable and reads DateTime.MinValue when unset.
		/// </summary>
		private System.DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;

		/// <summary>
		/// These names are what the setters pass to OnPropertyChanged and SetFieldChanged. Each
		/// matches the first EntityAttribute argument of its property, so renaming a column means
		/// editing both.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNPrintName = "PrintName";
		public const string CNSortNo = "SortNo";
		public const string CNRecordProc = "RecordProc";
		public const string CNViewProc = "ViewProc";
		public const string CNPrintType = "PrintType";
		public const string CNPrintTypeName = "PrintTypeName";
		public const string CNSelectMode = "SelectMode";
		public const string CNIsValid = "IsValid";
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
		///医院ID
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("HosId", 1, true)]
		public string HosId
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNHosId, _HosId, value))
    		        return;
    			_HosId = value;
    			SetFieldChanged(CNHosId);
    		}
    		get { return _HosId; }
		}
		/// <summary>
		///打印名称
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("PrintName", 2, true)]
		public string PrintName
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNPrintName, _PrintName, value))
    		        return;
    			_PrintName = value;
    			SetFieldChanged(CNPrintName);
    		}
    		get { return _PrintName; }
		}
		/// <summary>
		///顺序号
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("SortNo", 3, true)]
		public int SortNo
		{
    		set 
    		{ 
    		    // SortNo takes any int: negative numbers and duplicates among entries are
    		    // accepted. Nothing here decides the order of entries that share a number.
    		    if (!OnPropertyChanged(CNSortNo, _SortNo, value))
    		        return;
    			_SortNo = value;
    			SetFieldChanged(CNSortNo);
    		}
    		get { return _SortNo; }
		}
		/// <summary>
		///记录单动态链接库
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("RecordProc", 4, true)]
		public string RecordProc
		{
    		set 
    		{ 
    		    // Strings are stored exactly as passed once OnPropertyChanged accepts them, with
    		    // no trimming, so null and an empty string remain different values.
    		    if (!OnPropertyChanged(CNRecordProc, _RecordProc, value))
    		        return;
    			_RecordProc = value;
    			SetFieldChanged(CNRecordProc);
    		}
    		get { return _RecordProc; }
		}
		/// <summary>
		///闭环视图链接库
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("ViewProc", 5, true)]
		public string ViewProc
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNViewProc, _ViewProc, value))
    		        return;
    			_ViewProc = value;
    			SetFieldChanged(CNViewProc);
    		}
    		get { return _ViewProc; }
		}
		/// <summary>
		///打印类型
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("PrintType", 6, true)]
		public int PrintType
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNPrintType, _PrintType, value))
    		        return;
    			_PrintType = value;
    			SetFieldChanged(CNPrintType);
    		}
    		get { return _PrintType; }
		}
		/// <summary>
		///打印类型名称
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("PrintTypeName", 7, true)]
		public string PrintTypeName
		{
    		set 
    		{ 
    		    // PrintTypeName is stored apart from PrintType, and changing one never updates the
    		    // other. A caller changing the type must set both to keep them in step.
    		    if (!OnPropertyChanged(CNPrintTypeName, _PrintTypeName, value))
    		        return;
    			_PrintTypeName = value;
    			SetFieldChanged(CNPrintTypeName);
    		}
    		get { return _PrintTypeName; }
		}
		/// <summary>
		///选择模式
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("SelectMode", 8, true)]
		public int SelectMode
		{
    		set 
    		{ 
    		    // SelectMode is a bare int, and no set of allowed values is checked here.
    		    if (!OnPropertyChanged(CNSelectMode, _SelectMode, value))
    		        return;
    			_SelectMode = value;
    			SetFieldChanged(CNSelectMode);
    		}
    		get { return _SelectMode; }
		}
		/// <summary>
		///记录有效标志
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("IsValid", 9, true)]
		public bool IsValid
		{
    		set 
    		{ 
    		    // On a fresh entry, setting IsValid to false still calls OnPropertyChanged with
    		    // old and new values both false. Whether that counts as a change is decided there,
    		    // not in this setter.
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
		[EvtaVia.ORM.Entitys.EntityAttribute("Remark", 10, false)]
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
		[EvtaVia.ORM.Entitys.EntityAttribute("AddTime", 11, true)]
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
		[EvtaVia.ORM.Entitys.EntityAttribute("AddUserId", 12, false)]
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
		[EvtaVia.ORM.Entitys.EntityAttribute("AddHost", 13, false)]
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
		[EvtaVia.ORM.Entitys.EntityAttribute("LastTime", 14, false)]
		public System.DateTime? LastTime
		{
    		set 
    		{ 
    		    // Assigning null passes null as the new value. The setter treats it like any other
    		    // value, and only OnPropertyChanged can refuse it.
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
		[EvtaVia.ORM.Entitys.EntityAttribute("LastHost", 15, false)]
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
		[EvtaVia.ORM.Entitys.EntityAttribute("LastUserId", 16, false)]
		public string LastUserId
		{
    		set 
    		{ 
    		    // The second EntityAttribute argument runs from 0 through 16 in declaration order
    		    // and ends with this property.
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

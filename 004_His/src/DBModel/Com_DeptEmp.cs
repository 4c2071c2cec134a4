/*
 * Keeps seven column values in private fields behind properties whose setters all use one order.
 * Each setter hands the column-name constant, the current field and the new value to the base
 * class's OnPropertyChanged and returns at once if it answers false. Otherwise it stores the value
 * and then calls SetFieldChanged with the same constant. Getters just return the stored field.
 */
namespace His.DBModel
{
	/// <summary>
	/// Row of staff-to-department assignment, mapped by EvtaVia.ORM through the EntityAttribute on
	/// each property; the storage layer writes only fields flagged by SetFieldChanged.
	/// </summary>
	public class Com_DeptEmp: EvtaVia.ORM.Entitys.EntityBase
	{
		#region Model

		/// <summary>
		/// Until a setter runs, the strings hold null and _AddTime holds DateTime.MinValue. Within
		/// this class only the setters write these fields, so a value that is never assigned is
		/// also never flagged.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _EmpId;
		private string _DeptId;
		private System.DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;

		/// <summary>
		/// Each constant equals the first EntityAttribute argument of its property. It is this
		/// constant, not the attribute text, that reaches SetFieldChanged, so renaming a column
		/// means changing both strings.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNEmpId = "EmpId";
		public const string CNDeptId = "DeptId";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";

		/// <summary>
		///主键
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("Id", 0, true, IsPrimaryKey=true)]
		public string Id
		{
    		set 
    		{ 
    		    // When the base class answers false, the assignment is dropped: _Id keeps its
    		    // previous value and the key column is not flagged.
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
		///人员标识
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("EmpId", 2, true)]
		public string EmpId
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNEmpId, _EmpId, value))
    		        return;
    			_EmpId = value;
    			SetFieldChanged(CNEmpId);
    		}
    		get { return _EmpId; }
		}
		/// <summary>
		///归属科室
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("DeptId", 3, true)]
		public string DeptId
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNDeptId, _DeptId, value))
    		        return;
    			_DeptId = value;
    			SetFieldChanged(CNDeptId);
    		}
    		get { return _DeptId; }
		}
		/// <summary>
		///记录新增时间
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("AddTime", 4, true)]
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
		[EvtaVia.ORM.Entitys.EntityAttribute("AddUserId", 5, false)]
		public string AddUserId
		{
    		set 
    		{ 
    		    // AddUserId and AddHost are the only columns here given false as the third
    		    // EntityAttribute argument; the other five take true.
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
		[EvtaVia.ORM.Entitys.EntityAttribute("AddHost", 6, false)]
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
		#endregion Model
	}
}

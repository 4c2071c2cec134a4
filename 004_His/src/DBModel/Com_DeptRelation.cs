/*
 * Links a department id in DeptId with a second department id in DeptIdSub under an integer
 * RelationType, scoped by HosId. Its six columns are set through the same guard, store, then flag
 * sequence used by the other entities. For auditing it keeps only AddTime, with no user, host,
 * last-change or validity columns.
 */
namespace His.DBModel
{
	public class Com_DeptRelation: EvtaVia.ORM.Entitys.EntityBase
	{
		#region Model

		private string _Id;
		private string _HosId;
		/// <summary>
		/// No range is enforced on _RelationType, and an entity never assigned reads 0, exactly
		/// like one set to 0.
		/// </summary>
		private int _RelationType;
		private string _DeptId;
		private string _DeptIdSub;
		private System.DateTime _AddTime;

		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNRelationType = "RelationType";
		public const string CNDeptId = "DeptId";
		public const string CNDeptIdSub = "DeptIdSub";
		public const string CNAddTime = "AddTime";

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
		///关联类型
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("RelationType", 2, true)]
		public int RelationType
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNRelationType, _RelationType, value))
    		        return;
    			_RelationType = value;
    			SetFieldChanged(CNRelationType);
    		}
    		get { return _RelationType; }
		}
		/// <summary>
		///科室ID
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
		///下级科室ID
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("DeptIdSub", 4, true)]
		public string DeptIdSub
		{
    		set 
    		{ 
    		    // DeptIdSub is set independently of DeptId. Nothing here rejects a row whose two
    		    // ids are equal, or checks either id against existing departments.
    		    if (!OnPropertyChanged(CNDeptIdSub, _DeptIdSub, value))
    		        return;
    			_DeptIdSub = value;
    			SetFieldChanged(CNDeptIdSub);
    		}
    		get { return _DeptIdSub; }
		}
		/// <summary>
		///记录新增时间
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute("AddTime", 5, true)]
		public System.DateTime AddTime
		{
    		set 
    		{ 
    		    if (!OnPropertyChanged(CNAddTime, _AddTime, value))
    		        return;
    			_AddTime = value;
    			// The flag is raised only after _AddTime holds the new value. An entity whose
    			// AddTime is never set reads DateTime.MinValue.
    			SetFieldChanged(CNAddTime);
    		}
    		get { return _AddTime; }
		}
		#endregion Model
	}
}

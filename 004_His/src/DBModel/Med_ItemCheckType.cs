using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
    /// 实体类(项目检查)，与表(Med_ItemCheckType)对应.
    /// </summary>    
    public class Med_ItemCheckType : EntityBase
	{
		#region Model
		/// <summary>
		/// Backing fields for the properties below. Each is written only through its property
		/// setter, so a change is both stored here and recorded as a changed field.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _CategoryCode;
		private string _CategoryName;
		private string _TypeName;
		private string _EasyCode;
		private string _ExecDeptId;
		private string _ExecDeptName;
		/// <summary>
		/// The six flags from here to _IsShortOrder are independent bool columns. A default
		/// instance starts with all of them false until a setter or a loader assigns them.
		/// </summary>
		private bool _IsOutpatient;
		private bool _IsInpatient;
		private bool _IsFree;
		private bool _IsOutside;
		private bool _IsLongOrder;
		private bool _IsShortOrder;
		private string _Remark;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		/// <summary>
		/// LastTime is the only nullable value field in this record. Null is a legal state that the
		/// setter passes through OnPropertyChanged like any other value.
		/// </summary>
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		#endregion
	
		#region field name
		/// <summary>
		/// 字段(Id)：Id , Bit:0 , 字符串,
		/// </summary>
		public const string CNId = "Id";
		/// <summary>
		/// 字段(HosId)：医院ID , Bit:1 , 字符串,
		/// </summary>
		public const string CNHosId = "HosId";
		/// <summary>
		/// 字段(CategoryCode)：种类编码 , Bit:2 , 字符串,
		/// </summary>
		public const string CNCategoryCode = "CategoryCode";
		/// <summary>
		/// 字段(CategoryName)：类型名称 , Bit:3 , 字符串,
		/// </summary>
		public const string CNCategoryName = "CategoryName";
		/// <summary>
		/// 字段(TypeName)：类型名称 , Bit:4 , 字符串,
		/// </summary>
		public const string CNTypeName = "TypeName";
		/// <summary>
		/// 字段(EasyCode)： , Bit:5 , 字符串,
		/// </summary>
		public const string CNEasyCode = "EasyCode";
		/// <summary>
		/// 字段(ExecDeptId)：执行科室 , Bit:6 , 字符串,
		/// </summary>
		public const string CNExecDeptId = "ExecDeptId";
		/// <summary>
		/// 字段(ExecDeptName)： , Bit:7 , 字符串,
		/// </summary>
		public const string CNExecDeptName = "ExecDeptName";
		/// <summary>
		/// 字段(IsOutpatient)：门诊可用 , Bit:8 , bool,
		/// </summary>
		public const string CNIsOutpatient = "IsOutpatient";
		/// <summary>
		/// 字段(IsInpatient)：住院可用 , Bit:9 , bool,
		/// </summary>
		public const string CNIsInpatient = "IsInpatient";
		/// <summary>
		/// 字段(IsFree)：免费 , Bit:10 , bool,
		/// </summary>
		public const string CNIsFree = "IsFree";
		/// <summary>
		/// 字段(IsOutside)：是否外购 , Bit:11 , bool,
		/// </summary>
		public const string CNIsOutside = "IsOutside";
		/// <summary>
		/// 字段(IsLongOrder)：长期可用 , Bit:12 , bool,
		/// </summary>
		public const string CNIsLongOrder = "IsLongOrder";
		/// <summary>
		/// 字段(IsShortOrder)：临时可用 , Bit:13 , bool,
		/// </summary>
		public const string CNIsShortOrder = "IsShortOrder";
		/// <summary>
		/// 字段(Remark)：备注 , Bit:14 , 字符串,
		/// </summary>
		public const string CNRemark = "Remark";
		/// <summary>
		/// 字段(AddTime)：添加时间 , Bit:15 , 日期时间,
		/// </summary>
		public const string CNAddTime = "AddTime";
		/// <summary>
		/// 字段(AddUserId)：添加人ID , Bit:16 , 字符串,
		/// </summary>
		public const string CNAddUserId = "AddUserId";
		/// <summary>
		/// 字段(AddHost)：添加主机 , Bit:17 , 字符串,
		/// </summary>
		public const string CNAddHost = "AddHost";
		/// <summary>
		/// 字段(LastTime)： , Bit:18 , 日期时间,
		/// </summary>
		public const string CNLastTime = "LastTime";
		/// <summary>
		/// 字段(LastHost)： , Bit:19 , 字符串,
		/// </summary>
		public const string CNLastHost = "LastHost";
		/// <summary>
		/// 字段(LastUserId)： , Bit:20 , 字符串,
		/// </summary>
		public const string CNLastUserId = "LastUserId";
		#endregion  
			#region Public Properity
		
 		///<summary>Bit:0 ; Type:string; NOT NULL。 
		///<para> Id</para>
		///<para>主键</para></summary>
		[EntityAttribute("Id",0,true,IsPrimaryKey=true)]
		public string Id
		{
			// Every setter here follows one pattern. OnPropertyChanged gets the column name, the
			// old value and the new value. Only when it returns true is the field overwritten and
			// the column marked changed. If it returns false, the old value stays and the column
			// is not flagged for storing.
			set
			{
				// The CNId constant must match the column name given in EntityAttribute, or the
				// changed-field record names a column the entity does not map.
				if(this.OnPropertyChanged(CNId,this._Id,value))
				{
					this._Id = value;
                    // Marking happens after the assignment, so anything that reads the changed set
                    // sees the new value already in _Id.
                    this.SetFieldChanged(CNId);
				}
			}
			get
			{
				return _Id;
			}
		}
 		///<summary>Bit:1 ; Type:string; NOT NULL。 
		///<para> HosId </para>
		///<para>医院ID </para></summary>
		[EntityAttribute("HosId",1,true)]
		public string HosId
		{
			set
			{
				if(this.OnPropertyChanged(CNHosId,this._HosId,value))
				{
					this._HosId = value;
                    this.SetFieldChanged(CNHosId);
				}
			}
			get
			{
				return _HosId;
			}
		}
 		///<summary>Bit:2 ; Type:string; NOT NULL。 
		///<para> CategoryCode </para>
		///<para>种类编码 </para></summary>
		[EntityAttribute("CategoryCode",2,true)]
		public string CategoryCode
		{
			set
			{
				if(this.OnPropertyChanged(CNCategoryCode,this._CategoryCode,value))
				{
					this._CategoryCode = value;
                    this.SetFieldChanged(CNCategoryCode);
				}
			}
			get
			{
				return _CategoryCode;
			}
		}
 		///<summary>Bit:3 ; Type:string; NOT NULL。 
		///<para> CategoryName </para>
		///<para>类型名称 </para></summary>
		[EntityAttribute("CategoryName",3,true)]
		public string CategoryName
		{
			set
			{
				if(this.OnPropertyChanged(CNCategoryName,this._CategoryName,value))
				{
					this._CategoryName = value;
                    this.SetFieldChanged(CNCategoryName);
				}
			}
			get
			{
				return _CategoryName;
			}
		}
 		///<summary>Bit:4 ; Type:string; NOT NULL。 
		///<para> TypeName </para>
		///<para>类型名称 </para></summary>
		[EntityAttribute("TypeName",4,true)]
		public string TypeName
		{
			set
			{
				// TypeName and CategoryName carry the same Chinese label, but they are separate
				// columns with separate change flags. Setting one never marks the other.
				if(this.OnPropertyChanged(CNTypeName,this._TypeName,value))
				{
					this._TypeName = value;
                    this.SetFieldChanged(CNTypeName);
				}
			}
			get
			{
				return _TypeName;
			}
		}
 		///<summary>Bit:5 ; Type:string; NOT NULL。 
		///<para> EasyCode </para>
		///<para></para></summary>
		[EntityAttribute("EasyCode",5,false)]
		public string EasyCode
		{
			set
			{
				if(this.OnPropertyChanged(CNEasyCode,this._EasyCode,value))
				{
					this._EasyCode = value;
                    this.SetFieldChanged(CNEasyCode);
				}
			}
			get
			{
				return _EasyCode;
			}
		}
 		///<summary>Bit:6 ; Type:string; NOT NULL。 
		///<para> ExecDeptId </para>
		///<para>执行科室</para></summary>
		[EntityAttribute("ExecDeptId",6,true)]
		public string ExecDeptId
		{
			set
			{
				// ExecDeptId and ExecDeptName are set independently. Changing the id does not
				// update or flag the name, so callers that change one must set the other
				// themselves.
				if(this.OnPropertyChanged(CNExecDeptId,this._ExecDeptId,value))
				{
					this._ExecDeptId = value;
                    this.SetFieldChanged(CNExecDeptId);
				}
			}
			get
			{
				return _ExecDeptId;
			}
		}
 		///<summary>Bit:7 ; Type:string; NOT NULL。 
		///<para> ExecDeptName </para>
		///<para></para></summary>
		[EntityAttribute("ExecDeptName",7,true)]
		public string ExecDeptName
		{
			set
			{
				if(this.OnPropertyChanged(CNExecDeptName,this._ExecDeptName,value))
				{
					this._ExecDeptName = value;
                    this.SetFieldChanged(CNExecDeptName);
				}
			}
			get
			{
				return _ExecDeptName;
			}
		}
 		///<summary>Bit:8 ; Type:bool; NOT NULL。 
		///<para> IsOutpatient </para>
		///<para>门诊可用</para></summary>
		[EntityAttribute("IsOutpatient",8,true)]
		public bool IsOutpatient
		{
			set
			{
				// Because bool is a value type, assigning the same value again still goes through
				// OnPropertyChanged. Whether the column then counts as changed depends on what
				// that call returns.
				if(this.OnPropertyChanged(CNIsOutpatient,this._IsOutpatient,value))
				{
					this._IsOutpatient = value;
                    this.SetFieldChanged(CNIsOutpatient);
				}
			}
			get
			{
				return _IsOutpatient;
			}
		}
 		///<summary>Bit:9 ; Type:bool; NOT NULL。 
		///<para> IsInpatient </para>
		///<para>住院可用</para></summary>
		[EntityAttribute("IsInpatient",9,true)]
		public bool IsInpatient
		{
			set
			{
				if(this.OnPropertyChanged(CNIsInpatient,this._IsInpatient,value))
				{
					this._IsInpatient = value;
                    this.SetFieldChanged(CNIsInpatient);
				}
			}
			get
			{
				return _IsInpatient;
			}
		}
 		///<summary>Bit:10 ; Type:bool; NOT NULL。 
		///<para> IsFree </para>
		///<para>免费</para></summary>
		[EntityAttribute("IsFree",10,true)]
		public bool IsFree
		{
			set
			{
				if(this.OnPropertyChanged(CNIsFree,this._IsFree,value))
				{
					this._IsFree = value;
                    this.SetFieldChanged(CNIsFree);
				}
			}
			get
			{
				return _IsFree;
			}
		}
 		///<summary>Bit:11 ; Type:bool; NOT NULL。 
		///<para> IsOutside </para>
		///<para>是否外购 0,自制,1,外购</para></summary>
		[EntityAttribute("IsOutside",11,true)]
		public bool IsOutside
		{
			set
			{
				if(this.OnPropertyChanged(CNIsOutside,this._IsOutside,value))
				{
					this._IsOutside = value;
                    this.SetFieldChanged(CNIsOutside);
				}
			}
			get
			{
				return _IsOutside;
			}
		}
 		///<summary>Bit:12 ; Type:bool; NOT NULL。 
		///<para> IsLongOrder </para>
		///<para>长期可用</para></summary>
		[EntityAttribute("IsLongOrder",12,true)]
		public bool IsLongOrder
		{
			set
			{
				if(this.OnPropertyChanged(CNIsLongOrder,this._IsLongOrder,value))
				{
					this._IsLongOrder = value;
                    this.SetFieldChanged(CNIsLongOrder);
				}
			}
			get
			{
				return _IsLongOrder;
			}
		}
 		///<summary>Bit:13 ; Type:bool; NOT NULL。 
		///<para> IsShortOrder </para>
		///<para>临时可用</para></summary>
		[EntityAttribute("IsShortOrder",13,true)]
		public bool IsShortOrder
		{
			set
			{
				if(this.OnPropertyChanged(CNIsShortOrder,this._IsShortOrder,value))
				{
					this._IsShortOrder = value;
                    this.SetFieldChanged(CNIsShortOrder);
				}
			}
			get
			{
				return _IsShortOrder;
			}
		}
 		///<summary>Bit:14 ; Type:string; NOT NULL。 
		///<para> Remark </para>
		///<para>备注</para></summary>
		[EntityAttribute("Remark",14,false)]
		public string Remark
		{
			set
			{
				if(this.OnPropertyChanged(CNRemark,this._Remark,value))
				{
					this._Remark = value;
                    this.SetFieldChanged(CNRemark);
				}
			}
			get
			{
				return _Remark;
			}
		}
 		///<summary>Bit:15 ; Type:DateTime; NOT NULL。 
		///<para> AddTime </para>
		///<para>添加时间 </para></summary>
		[EntityAttribute("AddTime",15,true)]
		public DateTime AddTime
		{
			set
			{
				// AddTime is a non-nullable DateTime. Before it is set, it holds
				// default(DateTime), and that value would be stored if the column were written
				// unassigned.
				if(this.OnPropertyChanged(CNAddTime,this._AddTime,value))
				{
					this._AddTime = value;
                    this.SetFieldChanged(CNAddTime);
				}
			}
			get
			{
				return _AddTime;
			}
		}
 		///<summary>Bit:16 ; Type:string; NOT NULL。 
		///<para> AddUserId </para>
		///<para>添加人ID </para></summary>
		[EntityAttribute("AddUserId",16,false)]
		public string AddUserId
		{
			set
			{
				if(this.OnPropertyChanged(CNAddUserId,this._AddUserId,value))
				{
					this._AddUserId = value;
                    this.SetFieldChanged(CNAddUserId);
				}
			}
			get
			{
				return _AddUserId;
			}
		}
 		///<summary>Bit:17 ; Type:string; NOT NULL。 
		///<para> AddHost </para>
		///<para>添加主机 </para></summary>
		[EntityAttribute("AddHost",17,false)]
		public string AddHost
		{
			set
			{
				if(this.OnPropertyChanged(CNAddHost,this._AddHost,value))
				{
					this._AddHost = value;
                    this.SetFieldChanged(CNAddHost);
				}
			}
			get
			{
				return _AddHost;
			}
		}
 		///<summary>Bit:18 ; Type:DateTime?。 
		///<para> LastTime </para>
		///<para></para></summary>
		[EntityAttribute("LastTime",18,false)]
		public DateTime? LastTime
		{
			set
			{
				// For nullable LastTime, going from a value to null and from null to a value both
				// pass through the same check, so clearing the time can also be recorded as a
				// change.
				if(this.OnPropertyChanged(CNLastTime,this._LastTime,value))
				{
					this._LastTime = value;
                    this.SetFieldChanged(CNLastTime);
				}
			}
			get
			{
				return _LastTime;
			}
		}
 		///<summary>Bit:19 ; Type:string; NOT NULL。 
		///<para> LastHost </para>
		///<para></para></summary>
		[EntityAttribute("LastHost",19,false)]
		public string LastHost
		{
			set
			{
				if(this.OnPropertyChanged(CNLastHost,this._LastHost,value))
				{
					this._LastHost = value;
                    this.SetFieldChanged(CNLastHost);
				}
			}
			get
			{
				return _LastHost;
			}
		}
 		///<summary>Bit:20 ; Type:string; NOT NULL。 
		///<para> LastUserId </para>
		///<para></para></summary>
		[EntityAttribute("LastUserId",20,false)]
		public string LastUserId
		{
			set
			{
				if(this.OnPropertyChanged(CNLastUserId,this._LastUserId,value))
				{
					this._LastUserId = value;
                    this.SetFieldChanged(CNLastUserId);
				}
			}
			get
			{
				return _LastUserId;
			}
		}
		#endregion
	}
}

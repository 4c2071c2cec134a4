/*
 * Stores a named template record with 25 columns as an EntityBase-derived entity, with one backing
 * field, one property and one column-name constant for each column. EntityAttribute positions run
 * from 0 to 24 in declaration order, and Id is the only primary key. Every setter hands the column
 * constant, the current value and the new value to OnPropertyChanged and returns early if that
 * call yields false; otherwise it stores the value and calls SetFieldChanged with the same
 * constant. Several columns come in code/name pairs (UseScene, usage, frequency, MakeMode) and
 * id/name pairs (department, doctor), and each half is a separate property, so keeping a pair
 * consistent is up to the caller.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class Doc_Tpl_Herb : EntityBase
	{
		/// <summary>
		/// Only the properties below write these fields. _UseScene, _SortNo and _DosageCount start
		/// at 0, and _AddTime starts at DateTime.MinValue until assigned.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _TplName;
		private string _TplNamePY;
		/// <summary>
		/// _UseScene defaults to 0, which is not among the values listed on the UseScene property,
		/// and the setter does not restrict it to that list.
		/// </summary>
		private int _UseScene;
		private string _UseSceneName;
		private string _DeptId;
		private string _DeptName;
		private string _DoctorId;
		private string _DoctorName;
		private int _SortNo;
		private string _UsageCode;
		private string _UsageName;
		private string _FrequencyCode;
		private string _FrequencyName;
		/// <summary>
		/// _MakeMode is a string even though its listed codes are numbers, so comparisons against
		/// it must use text such as "2" rather than an int.
		/// </summary>
		private string _MakeMode;
		private string _MakeModeName;
		private int _DosageCount;
		private string _Remark;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		/// <summary>
		/// 主键
		/// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			// Id is the only property whose attribute sets IsPrimaryKey; positions start at 0 here
			// and end at 24 on LastUserId.
			get { return _Id; }
			set
			{
				// The old value in _Id is handed to OnPropertyChanged before it is overwritten;
				// when the call returns false, the setter exits and no change is recorded.
				if(!OnPropertyChanged(CNId, _Id, value)) return;
				_Id = value;
				SetFieldChanged(CNId);
			}
		}
		/// <summary>
		/// 医院ID
		/// </summary>
		[EntityAttribute("HosId", 1, true)]
		public string HosId
		{
			get { return _HosId; }
			set
			{
				if(!OnPropertyChanged(CNHosId, _HosId, value)) return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}
		/// <summary>
		/// 模板名称
		/// </summary>
		[EntityAttribute("TplName", 2, true)]
		public string TplName
		{
			get { return _TplName; }
			set
			{
				if(!OnPropertyChanged(CNTplName, _TplName, value)) return;
				_TplName = value;
				SetFieldChanged(CNTplName);
			}
		}
		/// <summary>
		/// 模板名称拼音
		/// </summary>
		[EntityAttribute("TplNamePY", 3, false)]
		public string TplNamePY
		{
			get { return _TplNamePY; }
			set
			{
				if(!OnPropertyChanged(CNTplNamePY, _TplNamePY, value)) return;
				_TplNamePY = value;
				SetFieldChanged(CNTplNamePY);
			}
		}
		/// <summary>
		/// 使用场景(1:个人,2:科室,3:医院)
		/// </summary>
		[EntityAttribute("UseScene", 4, true)]
		public int UseScene
		{
			get { return _UseScene; }
			set
			{
				// Setting UseScene does not update UseSceneName, and any int is accepted; for
				// example, assigning 2 leaves UseSceneName holding whatever text it had before.
				if(!OnPropertyChanged(CNUseScene, _UseScene, value)) return;
				_UseScene = value;
				SetFieldChanged(CNUseScene);
			}
		}
		/// <summary>
		/// 使用场景名称
		/// </summary>
		[EntityAttribute("UseSceneName", 5, true)]
		public string UseSceneName
		{
			get { return _UseSceneName; }
			set
			{
				if(!OnPropertyChanged(CNUseSceneName, _UseSceneName, value)) return;
				_UseSceneName = value;
				SetFieldChanged(CNUseSceneName);
			}
		}
		/// <summary>
		/// 部门ID(科室,个人)
		/// </summary>
		[EntityAttribute("DeptId", 6, false)]
		public string DeptId
		{
			get { return _DeptId; }
			set
			{
				// DeptId and DoctorId both carry a false attribute flag, and nothing in this class
				// ties which of them is filled to the UseScene value.
				if(!OnPropertyChanged(CNDeptId, _DeptId, value)) return;
				_DeptId = value;
				SetFieldChanged(CNDeptId);
			}
		}
		/// <summary>
		/// 科室名称
		/// </summary>
		[EntityAttribute("DeptName", 7, false)]
		public string DeptName
		{
			get { return _DeptName; }
			set
			{
				if(!OnPropertyChanged(CNDeptName, _DeptName, value)) return;
				_DeptName = value;
				SetFieldChanged(CNDeptName);
			}
		}
		/// <summary>
		/// 医生ID（个人）
		/// </summary>
		[EntityAttribute("DoctorId", 8, false)]
		public string DoctorId
		{
			get { return _DoctorId; }
			set
			{
				if(!OnPropertyChanged(CNDoctorId, _DoctorId, value)) return;
				_DoctorId = value;
				SetFieldChanged(CNDoctorId);
			}
		}
		/// <summary>
		/// 医生姓名
		/// </summary>
		[EntityAttribute("DoctorName", 9, false)]
		public string DoctorName
		{
			get { return _DoctorName; }
			set
			{
				if(!OnPropertyChanged(CNDoctorName, _DoctorName, value)) return;
				_DoctorName = value;
				SetFieldChanged(CNDoctorName);
			}
		}
		/// <summary>
		/// 排序
		/// </summary>
		[EntityAttribute("SortNo", 10, true)]
		public int SortNo
		{
			get { return _SortNo; }
			set
			{
				// SortNo is a plain int that defaults to 0; this class does no ordering itself,
				// and duplicate SortNo values are not checked here.
				if(!OnPropertyChanged(CNSortNo, _SortNo, value)) return;
				_SortNo = value;
				SetFieldChanged(CNSortNo);
			}
		}
		/// <summary>
		/// 用法编码
		/// </summary>
		[EntityAttribute("UsageCode", 11, false)]
		public string UsageCode
		{
			get { return _UsageCode; }
			set
			{
				// UsageCode/UsageName and FrequencyCode/FrequencyName are each two independent
				// properties, so changing a code leaves its matching name as it was.
				if(!OnPropertyChanged(CNUsageCode, _UsageCode, value)) return;
				_UsageCode = value;
				SetFieldChanged(CNUsageCode);
			}
		}
		/// <summary>
		/// 用法名称
		/// </summary>
		[EntityAttribute("UsageName", 12, false)]
		public string UsageName
		{
			get { return _UsageName; }
			set
			{
				if(!OnPropertyChanged(CNUsageName, _UsageName, value)) return;
				_UsageName = value;
				SetFieldChanged(CNUsageName);
			}
		}
		/// <summary>
		/// 频次编码
		/// </summary>
		[EntityAttribute("FrequencyCode", 13, false)]
		public string FrequencyCode
		{
			get { return _FrequencyCode; }
			set
			{
				if(!OnPropertyChanged(CNFrequencyCode, _FrequencyCode, value)) return;
				_FrequencyCode = value;
				SetFieldChanged(CNFrequencyCode);
			}
		}
		/// <summary>
		/// 频次名称
		/// </summary>
		[EntityAttribute("FrequencyName", 14, false)]
		public string FrequencyName
		{
			get { return _FrequencyName; }
			set
			{
				if(!OnPropertyChanged(CNFrequencyName, _FrequencyName, value)) return;
				_FrequencyName = value;
				SetFieldChanged(CNFrequencyName);
			}
		}
		/// <summary>
		/// 代煎方式:1=自煎 2=代煎3=自制4自煎制5代煎制6=配方7=配方制8=其他
		/// </summary>
		[EntityAttribute("MakeMode", 15, false)]
		public string MakeMode
		{
			get { return _MakeMode; }
			set
			{
				if(!OnPropertyChanged(CNMakeMode, _MakeMode, value)) return;
				_MakeMode = value;
				SetFieldChanged(CNMakeMode);
			}
		}
		/// <summary>
		/// 代煎方式名称
		/// </summary>
		[EntityAttribute("MakeModeName", 16, false)]
		public string MakeModeName
		{
			get { return _MakeModeName; }
			set
			{
				if(!OnPropertyChanged(CNMakeModeName, _MakeModeName, value)) return;
				_MakeModeName = value;
				SetFieldChanged(CNMakeModeName);
			}
		}
		/// <summary>
		/// 剂数
		/// </summary>
		[EntityAttribute("DosageCount", 17, true)]
		public int DosageCount
		{
			get { return _DosageCount; }
			set
			{
				// DosageCount is a non-nullable int with a true attribute flag; the setter stores
				// zero or negative counts unchanged if OnPropertyChanged allows them.
				if(!OnPropertyChanged(CNDosageCount, _DosageCount, value)) return;
				_DosageCount = value;
				SetFieldChanged(CNDosageCount);
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		[EntityAttribute("Remark", 18, false)]
		public string Remark
		{
			get { return _Remark; }
			set
			{
				if(!OnPropertyChanged(CNRemark, _Remark, value)) return;
				_Remark = value;
				SetFieldChanged(CNRemark);
			}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		[EntityAttribute("AddTime", 19, true)]
		public DateTime AddTime
		{
			get { return _AddTime; }
			set
			{
				// AddTime is never filled in by this class; if it is left unset, it stays
				// DateTime.MinValue.
				if(!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		/// <summary>
		/// 添加人编码
		/// </summary>
		[EntityAttribute("AddUserId", 20, false)]
		public string AddUserId
		{
			get { return _AddUserId; }
			set
			{
				if(!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}
		/// <summary>
		/// 添加客户端名称（或ip）
		/// </summary>
		[EntityAttribute("AddHost", 21, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set
			{
				if(!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}
		/// <summary>
		/// 最后修改时间
		/// </summary>
		[EntityAttribute("LastTime", 22, false)]
		public DateTime? LastTime
		{
			get { return _LastTime; }
			set
			{
				if(!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		/// <summary>
		/// 最后修改客户端名称（或ip）
		/// </summary>
		[EntityAttribute("LastHost", 23, false)]
		public string LastHost
		{
			get { return _LastHost; }
			set
			{
				if(!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}
		/// <summary>
		/// 最后修改人编码
		/// </summary>
		[EntityAttribute("LastUserId", 24, false)]
		public string LastUserId
		{
			get { return _LastUserId; }
			set
			{
				if(!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
		#region 字段名raw
		/// <summary>
		/// These constants are the names passed to OnPropertyChanged and SetFieldChanged, and each
		/// one repeats its property name and attribute column name; a rename has to change all
		/// three together to keep them matching.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNTplName = "TplName";
		public const string CNTplNamePY = "TplNamePY";
		public const string CNUseScene = "UseScene";
		public const string CNUseSceneName = "UseSceneName";
		public const string CNDeptId = "DeptId";
		public const string CNDeptName = "DeptName";
		public const string CNDoctorId = "DoctorId";
		public const string CNDoctorName = "DoctorName";
		public const string CNSortNo = "SortNo";
		public const string CNUsageCode = "UsageCode";
		public const string CNUsageName = "UsageName";
		public const string CNFrequencyCode = "FrequencyCode";
		public const string CNFrequencyName = "FrequencyName";
		public const string CNMakeMode = "MakeMode";
		public const string CNMakeModeName = "MakeModeName";
		public const string CNDosageCount = "DosageCount";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";
		#endregion
	}
}

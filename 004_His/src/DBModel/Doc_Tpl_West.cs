/*
 * Maps one row of the doc_tpl_west table onto an entity derived from EntityBase. Each of the
 * eighteen columns has a private backing field, a CN* constant holding its column name, and a
 * property whose EntityAttribute carries that same name and a position from 0 to 17. Reads return
 * the backing field as stored. A write passes the column name, the old value and the new value to
 * OnPropertyChanged. Only when that call returns true is the field replaced and SetFieldChanged
 * called with the same name. Id is the only member marked as primary key.
 */
using System;

namespace His.DBModel
{
	/// <summary>
	/// 西药模板:doc_tpl_west 
	/// tinyint转int类型
	/// bigint转long类型
	/// mediumint、int、integer转int类型
	/// smallint转short类型   
	/// decimal/numeric/float/real转decimal类型
	/// 
	/// 表Doc_Tpl_West(西药模板)的数据实体类
	/// 所有属性均与表的字段一一对应。
	/// </summary>
	public class Doc_Tpl_West : EvtaVia.ORM.Entitys.EntityBase
	{
		#region Property Fields
		/// <summary>
		/// Doc_Tpl_West.Id(模板id):varchar(36)
		/// </summary>
		private string _Id;
		/// <summary>
		/// Doc_Tpl_West.HosId(医院id):varchar(36)
		/// </summary>
		private string _HosId;
		/// <summary>
		/// Doc_Tpl_West.TplName(模板名称):varchar(100)
		/// </summary>
		private string _TplName;
		/// <summary>
		/// Doc_Tpl_West.TplNamePY(模板名称拼音码):varchar(100)
		/// </summary>
		private string _TplNamePY;
		/// <summary>
		/// Doc_Tpl_West.UseScene(使用场景 1门诊 2住院 3公共):int(10)
		/// </summary>
		private int _UseScene;
		/// <summary>
		/// Doc_Tpl_West.UseSceneName(使用场景名称):varchar(20)
		/// </summary>
		private string _UseSceneName;
		/// <summary>
		/// Doc_Tpl_West.DeptId(使用科室id):varchar(36)
		/// </summary>
		private string _DeptId;
		/// <summary>
		/// Doc_Tpl_West.DeptName(使用科室名称):varchar(100)
		/// </summary>
		private string _DeptName;
		/// <summary>
		/// Doc_Tpl_West.DoctorId(使用者id):varchar(36)
		/// </summary>
		private string _DoctorId;
		/// <summary>
		/// Doc_Tpl_West.DoctorName(使用者名称):varchar(100)
		/// </summary>
		private string _DoctorName;
		/// <summary>
		/// Doc_Tpl_West.SortNo(序号):int(10)
		/// </summary>
		private int _SortNo;
		/// <summary>
		/// Doc_Tpl_West.Remark(备注):varchar(200)
		/// </summary>
		private string _Remark;
		/// <summary>
		/// Doc_Tpl_West.AddTime(创建时间):datetime
		/// </summary>
		private DateTime _AddTime;
		/// <summary>
		/// Doc_Tpl_West.AddUserId(创建人):varchar(36)
		/// </summary>
		private string _AddUserId;
		/// <summary>
		/// Doc_Tpl_West.AddHost(创建PC):varchar(30)
		/// </summary>
		private string _AddHost;
		/// <summary>
		/// Doc_Tpl_West.LastTime(最后一次更新时间):datetime
		/// </summary>
		private DateTime? _LastTime;
		/// <summary>
		/// Doc_Tpl_West.LastHost(最后一次更新PC):varchar(30)
		/// </summary>
		private string _LastHost;
		/// <summary>
		/// Doc_Tpl_West.LastUserId(最后更新人):varchar(36)
		/// </summary>
		private string _LastUserId;
		#endregion

		#region Constants Of Field Names
		/// <summary>
		/// 对应于模型属性Id的数据库表字段名称(Doc_Tpl_West.Id)
		/// </summary>
		public const string CNId = "Id";

		/// <summary>
		/// 对应于模型属性HosId的数据库表字段名称(Doc_Tpl_West.HosId)
		/// </summary>
		public const string CNHosId = "HosId";

		/// <summary>
		/// 对应于模型属性TplName的数据库表字段名称(Doc_Tpl_West.TplName)
		/// </summary>
		public const string CNTplName = "TplName";

		/// <summary>
		/// 对应于模型属性TplNamePY的数据库表字段名称(Doc_Tpl_West.TplNamePY)
		/// </summary>
		public const string CNTplNamePY = "TplNamePY";

		/// <summary>
		/// 对应于模型属性UseScene的数据库表字段名称(Doc_Tpl_West.UseScene)
		/// </summary>
		public const string CNUseScene = "UseScene";

		/// <summary>
		/// 对应于模型属性UseSceneName的数据库表字段名称(Doc_Tpl_West.UseSceneName)
		/// </summary>
		public const string CNUseSceneName = "UseSceneName";

		/// <summary>
		/// 对应于模型属性DeptId的数据库表字段名称(Doc_Tpl_West.DeptId)
		/// </summary>
		public const string CNDeptId = "DeptId";

		/// <summary>
		/// 对应于模型属性DeptName的数据库表字段名称(Doc_Tpl_West.DeptName)
		/// </summary>
		public const string CNDeptName = "DeptName";

		/// <summary>
		/// 对应于模型属性DoctorId的数据库表字段名称(Doc_Tpl_West.DoctorId)
		/// </summary>
		public const string CNDoctorId = "DoctorId";

		/// <summary>
		/// 对应于模型属性DoctorName的数据库表字段名称(Doc_Tpl_West.DoctorName)
		/// </summary>
		public const string CNDoctorName = "DoctorName";

		/// <summary>
		/// 对应于模型属性SortNo的数据库表字段名称(Doc_Tpl_West.SortNo)
		/// </summary>
		public const string CNSortNo = "SortNo";

		/// <summary>
		/// 对应于模型属性Remark的数据库表字段名称(Doc_Tpl_West.Remark)
		/// </summary>
		public const string CNRemark = "Remark";

		/// <summary>
		/// 对应于模型属性AddTime的数据库表字段名称(Doc_Tpl_West.AddTime)
		/// </summary>
		public const string CNAddTime = "AddTime";

		/// <summary>
		/// 对应于模型属性AddUserId的数据库表字段名称(Doc_Tpl_West.AddUserId)
		/// </summary>
		public const string CNAddUserId = "AddUserId";

		/// <summary>
		/// 对应于模型属性AddHost的数据库表字段名称(Doc_Tpl_West.AddHost)
		/// </summary>
		public const string CNAddHost = "AddHost";

		/// <summary>
		/// 对应于模型属性LastTime的数据库表字段名称(Doc_Tpl_West.LastTime)
		/// </summary>
		public const string CNLastTime = "LastTime";

		/// <summary>
		/// 对应于模型属性LastHost的数据库表字段名称(Doc_Tpl_West.LastHost)
		/// </summary>
		public const string CNLastHost = "LastHost";

		/// <summary>
		/// 对应于模型属性LastUserId的数据库表字段名称(Doc_Tpl_West.LastUserId)
		/// </summary>
		public const string CNLastUserId = "LastUserId";

		#endregion

		#region Properties
		/// <summary>
		/// Doc_Tpl_West.Id(模板id):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
		public string Id
		{
			// Returns the backing field with no check or computation. Until something assigns it,
			// the value is null, the default for a string field.
			get { return _Id; }
			// The old value reaches OnPropertyChanged before the field is overwritten, so both
			// values are available to it. If it returns false, the assignment and SetFieldChanged
			// are both skipped and the previous Id stays. The setter does not enforce the
			// varchar(36) length, so a longer string reaches OnPropertyChanged unchanged.
			set { if (OnPropertyChanged(CNId, _Id, value)) { _Id = value; SetFieldChanged(CNId); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.HosId(医院id):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNHosId, 1, true)]
		public string HosId
		{
			get { return _HosId; }
			// CNHosId is the same constant given to EntityAttribute above. The name handed to
			// change tracking therefore always matches the mapped column name, and editing the
			// constant's text changes both at once.
			set { if (OnPropertyChanged(CNHosId, _HosId, value)) { _HosId = value; SetFieldChanged(CNHosId); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.TplName(模板名称):varchar(100) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNTplName, 2, true)]
		public string TplName
		{
			// The EntityAttribute third argument is true for TplName and for six other members:
			// Id, HosId, UseScene, UseSceneName, SortNo and AddTime. The remaining eleven pass
			// false. The getter and setter treat both groups the same way.
			get { return _TplName; }
			set { if (OnPropertyChanged(CNTplName, _TplName, value)) { _TplName = value; SetFieldChanged(CNTplName); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.TplNamePY(模板名称拼音码):varchar(100) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNTplNamePY, 3, false)]
		public string TplNamePY
		{
			get { return _TplNamePY; }
			// TplNamePY is stored exactly as given. Nothing in this class derives it from TplName,
			// so the two agree only if the caller sets both.
			set { if (OnPropertyChanged(CNTplNamePY, _TplNamePY, value)) { _TplNamePY = value; SetFieldChanged(CNTplNamePY); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.UseScene(使用场景 1门诊 2住院 3公共):int(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNUseScene, 4, true)]
		public int UseScene
		{
			// Reads 0 until assigned, because int fields default to zero. Zero is not one of the
			// 1, 2 or 3 scene values listed in the column description.
			get { return _UseScene; }
			// Any int, including 0 or 4, is passed on to OnPropertyChanged, because the setter
			// does not restrict it to the listed scenes. UseSceneName is not updated from it and
			// must be set separately to stay consistent.
			set { if (OnPropertyChanged(CNUseScene, _UseScene, value)) { _UseScene = value; SetFieldChanged(CNUseScene); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.UseSceneName(使用场景名称):varchar(20) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNUseSceneName, 5, true)]
		public string UseSceneName
		{
			get { return _UseSceneName; }
			set { if (OnPropertyChanged(CNUseSceneName, _UseSceneName, value)) { _UseSceneName = value; SetFieldChanged(CNUseSceneName); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.DeptId(使用科室id):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDeptId, 6, false)]
		public string DeptId
		{
			get { return _DeptId; }
			// DeptId and DeptName are independent columns. Changing the id here leaves the stored
			// department name as it was.
			set { if (OnPropertyChanged(CNDeptId, _DeptId, value)) { _DeptId = value; SetFieldChanged(CNDeptId); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.DeptName(使用科室名称):varchar(100) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDeptName, 7, false)]
		public string DeptName
		{
			get { return _DeptName; }
			set { if (OnPropertyChanged(CNDeptName, _DeptName, value)) { _DeptName = value; SetFieldChanged(CNDeptName); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.DoctorId(使用者id):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDoctorId, 8, false)]
		public string DoctorId
		{
			get { return _DoctorId; }
			// As with the department pair, DoctorName is not refreshed when DoctorId changes.
			set { if (OnPropertyChanged(CNDoctorId, _DoctorId, value)) { _DoctorId = value; SetFieldChanged(CNDoctorId); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.DoctorName(使用者名称):varchar(100) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNDoctorName, 9, false)]
		public string DoctorName
		{
			get { return _DoctorName; }
			set { if (OnPropertyChanged(CNDoctorName, _DoctorName, value)) { _DoctorName = value; SetFieldChanged(CNDoctorName); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.SortNo(序号):int(10) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNSortNo, 10, true)]
		public int SortNo
		{
			// Defaults to 0, so every instance whose SortNo was never set shares that value.
			get { return _SortNo; }
			set { if (OnPropertyChanged(CNSortNo, _SortNo, value)) { _SortNo = value; SetFieldChanged(CNSortNo); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.Remark(备注):varchar(200) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNRemark, 11, false)]
		public string Remark
		{
			get { return _Remark; }
			// Remark is documented as varchar(200), but the setter accepts a string of any length
			// or null.
			set { if (OnPropertyChanged(CNRemark, _Remark, value)) { _Remark = value; SetFieldChanged(CNRemark); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.AddTime(创建时间):datetime 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNAddTime, 12, true)]
		public DateTime AddTime
		{
			// AddTime is a non-nullable DateTime, so before assignment it reads as
			// DateTime.MinValue rather than null.
			get { return _AddTime; }
			// Assigning the value AddTime already holds still calls OnPropertyChanged. Only its
			// return value decides whether SetFieldChanged runs.
			set { if (OnPropertyChanged(CNAddTime, _AddTime, value)) { _AddTime = value; SetFieldChanged(CNAddTime); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.AddUserId(创建人):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNAddUserId, 13, false)]
		public string AddUserId
		{
			get { return _AddUserId; }
			set { if (OnPropertyChanged(CNAddUserId, _AddUserId, value)) { _AddUserId = value; SetFieldChanged(CNAddUserId); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.AddHost(创建PC):varchar(30) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNAddHost, 14, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set { if (OnPropertyChanged(CNAddHost, _AddHost, value)) { _AddHost = value; SetFieldChanged(CNAddHost); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.LastTime(最后一次更新时间):datetime 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNLastTime, 15, false)]
		public DateTime? LastTime
		{
			// LastTime is DateTime?, so unlike AddTime it can hold null, and null is its value
			// until assigned.
			get { return _LastTime; }
			// Assigning null follows the same path as any other value. OnPropertyChanged receives
			// the old value and null, and the field is cleared only if it returns true.
			set { if (OnPropertyChanged(CNLastTime, _LastTime, value)) { _LastTime = value; SetFieldChanged(CNLastTime); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.LastHost(最后一次更新PC):varchar(30) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNLastHost, 16, false)]
		public string LastHost
		{
			// LastHost is documented as varchar(30), like AddHost, and is stored without trimming
			// or length checks.
			get { return _LastHost; }
			set { if (OnPropertyChanged(CNLastHost, _LastHost, value)) { _LastHost = value; SetFieldChanged(CNLastHost); } }
		} 

		/// <summary>
		/// Doc_Tpl_West.LastUserId(最后更新人):varchar(36) 
		/// </summary>
		[EvtaVia.ORM.Entitys.EntityAttribute(CNLastUserId, 17, false)]
		public string LastUserId
		{
			// Position 17 is the last of the consecutive positions 0 through 17 given to the
			// eighteen properties.
			get { return _LastUserId; }
			// In every setter here, the field write and SetFieldChanged sit together inside the
			// same if. A field is therefore never marked changed without its new value also being
			// stored.
			set { if (OnPropertyChanged(CNLastUserId, _LastUserId, value)) { _LastUserId = value; SetFieldChanged(CNLastUserId); } }
		} 
		#endregion
		
	}
}

/*
 * Records one row of a database upgrade log as an EntityBase entity with five mapped properties at
 * positions 0 to 4. It uses the same gated setter as the other entities: the value is stored and
 * the column marked only when OnPropertyChanged returns true.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
	/// <summary>
	/// 数据库升级过程记录表
	/// </summary>
	public class Sys_SqlUpgrade:EntityBase
	{
		#region 属性
		/// <summary>
		/// 编号
		/// </summary>
		public const string CNId = "Id";
		private int _Id;
		/// <summary>
		/// This key is both primary key and identity. As an int it reads 0 on a new instance until
		/// it is assigned.
		/// </summary>
		[EntityAttribute(CNId, 0, true, IsPrimaryKey = true, IsIdentity = true)]
		public int Id
		{
			set { if (OnPropertyChanged(CNId, _Id, value)) { _Id = value; SetFieldChanged(CNId); } }
			get { return _Id; }
		}
		/// <summary>
		/// 升级脚本名称（文件名）
		/// </summary>
		public const string CNSqlFile = "SqlFile";
		private string _SqlFile;
		[EntityAttribute(CNSqlFile, 1, true)]
		public string SqlFile
		{
			set { if (OnPropertyChanged(CNSqlFile, _SqlFile, value)) { _SqlFile = value; SetFieldChanged(CNSqlFile); } }
			get { return _SqlFile; }
		}
		/// <summary>
		/// 升级脚本说明
		/// </summary>
		public const string CNSqlRemark = "SqlRemark";
		private string _SqlRemark;
		[EntityAttribute(CNSqlRemark, 2, false)]
		public string SqlRemark
		{
			set { if (OnPropertyChanged(CNSqlRemark, _SqlRemark, value)) { _SqlRemark = value; SetFieldChanged(CNSqlRemark); } }
			get { return _SqlRemark; }
		}
		/// <summary>
		/// 该脚本执行的结果是否有效
		/// </summary>
		public const string CNIsValid = "IsValid";
		/// <summary>
		/// Starts false, so a new record reads as not valid until it is explicitly set to true.
		/// </summary>
		private bool _IsValid;
		[EntityAttribute(CNIsValid, 3, true)]
		public bool IsValid
		{
			set { if (OnPropertyChanged(CNIsValid, _IsValid, value)) { _IsValid = value; SetFieldChanged(CNIsValid); } }
			get { return _IsValid; }
		}
		/// <summary>
		/// 服务器时间
		/// </summary>
		public const string CNAddTime = "AddTime";
		private DateTime _AddTime;
		[EntityAttribute(CNAddTime, 4, true)]
		public DateTime AddTime
		{
			set { if (OnPropertyChanged(CNAddTime, _AddTime, value)) { _AddTime = value; SetFieldChanged(CNAddTime); } }
			get { return _AddTime; }
		}
		#endregion
		
	}
}

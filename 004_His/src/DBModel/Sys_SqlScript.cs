/*
 * Represents one archived SQL script row as an EntityBase entity with ten properties, mapped by
 * EntityAttribute at positions 0 to 9. Each setter passes the column name, the old value and the
 * new value to OnPropertyChanged, and stores the value and calls SetFieldChanged only when that
 * returns true. The script body is kept as a raw byte array alongside a separate length and an
 * IsZip flag. The class itself never reads, compresses or measures the bytes.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
	/// <summary>
	/// 升级脚本归档
	/// </summary>
	public class Sys_SqlScript:EntityBase
	{
		#region 属性
		/// <summary>
		/// 编号
		/// </summary>
		public const string CNId = "Id";
		/// <summary>
		/// The primary key here is a string without IsIdentity, unlike the int identity key of
		/// Sys_SqlUpgrade, so the caller supplies it.
		/// </summary>
		private string _Id;
		[EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
		public string Id
		{
			set { if (OnPropertyChanged(CNId, _Id, value)) { _Id = value; SetFieldChanged(CNId); } }
			get { return _Id; }
		}
		/// <summary>
		/// 脚本类型
		/// </summary>
		public const string CNSqlType = "SqlType";
		private int _SqlType;
		[EntityAttribute(CNSqlType, 1, true)]
		public int SqlType
		{
			set { if (OnPropertyChanged(CNSqlType, _SqlType, value)) { _SqlType = value; SetFieldChanged(CNSqlType); } }
			get { return _SqlType; }
		}
		/// <summary>
		/// 标题
		/// </summary>
		public const string CNCaption = "Caption";
		private string _Caption;
		[EntityAttribute(CNCaption, 2, false)]
		public string Caption
		{
			set { if (OnPropertyChanged(CNCaption, _Caption, value)) { _Caption = value; SetFieldChanged(CNCaption); } }
			get { return _Caption; }
		}
		/// <summary>
		/// 脚本文件
		/// </summary>
		public const string CNSqlFileData = "SqlFileData";
		/// <summary>
		/// Stores the array reference as given, and the getter returns that same array. Changing
		/// its elements afterwards therefore bypasses the setter, and SetFieldChanged is not called
		/// for that change.
		/// </summary>
		private byte[] _SqlFileData;
		[EntityAttribute(CNSqlFileData, 3, false)]
		public byte[] SqlFileData
		{
			set { if (OnPropertyChanged(CNSqlFileData, _SqlFileData, value)) { _SqlFileData = value; SetFieldChanged(CNSqlFileData); } }
			get { return _SqlFileData; }
		}
		/// <summary>
		/// 脚本文件大小
		/// </summary>
		public const string CNSqlFileLen = "SqlFileLen";
		/// <summary>
		/// Not derived from SqlFileData. Assigning a 2048-byte array leaves SqlFileLen at its
		/// previous value (0 on a new instance) until it is set as well.
		/// </summary>
		private int _SqlFileLen;
		[EntityAttribute(CNSqlFileLen, 4, true)]
		public int SqlFileLen
		{
			set { if (OnPropertyChanged(CNSqlFileLen, _SqlFileLen, value)) { _SqlFileLen = value; SetFieldChanged(CNSqlFileLen); } }
			get { return _SqlFileLen; }
		}
		/// <summary>
		/// 是否压缩后保存
		/// </summary>
		public const string CNIsZip = "IsZip";
		/// <summary>
		/// False by default. The flag and the bytes are set separately, and the class does not
		/// check that they agree.
		/// </summary>
		private bool _IsZip;
		[EntityAttribute(CNIsZip, 5, true)]
		public bool IsZip
		{
			set { if (OnPropertyChanged(CNIsZip, _IsZip, value)) { _IsZip = value; SetFieldChanged(CNIsZip); } }
			get { return _IsZip; }
		}
		/// <summary>
		/// 升级说明
		/// </summary>
		public const string CNRemark = "Remark";
		private string _Remark;
		[EntityAttribute(CNRemark, 6, false)]
		public string Remark
		{
			set { if (OnPropertyChanged(CNRemark, _Remark, value)) { _Remark = value; SetFieldChanged(CNRemark); } }
			get { return _Remark; }
		}
		/// <summary>
		/// 服务器时间
		/// </summary>
		public const string CNAddTime = "AddTime";
		private DateTime _AddTime;
		[EntityAttribute(CNAddTime, 7, true)]
		public DateTime AddTime
		{
			set { if (OnPropertyChanged(CNAddTime, _AddTime, value)) { _AddTime = value; SetFieldChanged(CNAddTime); } }
			get { return _AddTime; }
		}
		/// <summary>
		/// 添加人
		/// </summary>
		public const string CNAddUserId = "AddUserId";
		private string _AddUserId;
		[EntityAttribute(CNAddUserId, 8, false)]
		public string AddUserId
		{
			set { if (OnPropertyChanged(CNAddUserId, _AddUserId, value)) { _AddUserId = value; SetFieldChanged(CNAddUserId); } }
			get { return _AddUserId; }
		}
		/// <summary>
		/// 主机名
		/// </summary>
		public const string CNAddHost = "AddHost";
		private string _AddHost;
		[EntityAttribute(CNAddHost, 9, false)]
		public string AddHost
		{
			set { if (OnPropertyChanged(CNAddHost, _AddHost, value)) { _AddHost = value; SetFieldChanged(CNAddHost); } }
			get { return _AddHost; }
		}
		#endregion
		
	}
}

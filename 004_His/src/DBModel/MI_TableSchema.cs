/*
 * Maps one row of the MI_TableSchema table, describing a single column of a table: its table,
 * position, name, type, size, default and flags. 表名 and 列序号 are both marked as primary key, so a
 * row is identified by table name plus column position. All fifteen setters share one pattern with
 * the EntityBase hooks: OnPropertyChanged can refuse a change, otherwise the field is stored and
 * SetFieldChanged records its column. The CN constants give each column name as a string for those
 * calls.
 */
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// 医保平台表结构

	///对象表：MI_TableSchema
	///创建时间：2018-02-16 00:00:40
    public class MI_TableSchema : EntityBase
    {
		private string _接口编号;
		private string _表名;
		private string _表说明;
		/// <summary>
		/// Not nullable, so an unset column position reads as 0, and that 0 is part of the key.
		/// </summary>
		private int _列序号;
		private string _列名;
		private string _列说明;
		private string _默认值;
		/// <summary>
		/// These flags are nullable, so they hold true, false, or null when no value was stored.
		/// </summary>
		private bool? _自增长;
		private bool? _主键;
		private string _类型;
		/// <summary>
		/// The size fields are nullable ints, so a column without a byte count, length or scale can
		/// stay null.
		/// </summary>
		private int? _占用字节;
		private int? _长度;
		private int? _小数位数;
		private bool? _可空;
		private string _备注;

		/// 接口编号
		public const string CN接口编号 = "接口编号";
		/// 表名
		public const string CN表名 = "表名";
		/// 表说明
		public const string CN表说明 = "表说明";
		/// 列序号
		public const string CN列序号 = "列序号";
		/// 列名
		public const string CN列名 = "列名";
		/// 列说明
		public const string CN列说明 = "列说明";
		/// 默认值
		public const string CN默认值 = "默认值";
		/// 自增长
		public const string CN自增长 = "自增长";
		/// 主键
		public const string CN主键 = "主键";
		/// 类型
		public const string CN类型 = "类型";
		/// 占用字节数
		public const string CN占用字节 = "占用字节";
		/// 长度
		public const string CN长度 = "长度";
		/// 小数位数
		public const string CN小数位数 = "小数位数";
		/// 可空
		public const string CN可空 = "可空";
		/// 备注
		public const string CN备注 = "备注";

		///接口编号
		[EntityAttribute("接口编号", 0)]
		public string 接口编号 { 
			get { return _接口编号;}
			set 
			{ 
				// When OnPropertyChanged returns false, the setter keeps the old value and marks
				// nothing as changed.
				if (!OnPropertyChanged(CN接口编号, _接口编号, value)) return;
				_接口编号 = value; 
				// The field is marked changed only after the new value is stored, under the column
				// name from its CN constant.
				SetFieldChanged(CN接口编号);
			} 
		}

		///表名
		[EntityAttribute("表名", 1, true, IsPrimaryKey = true)]
		public string 表名 { 
			get { return _表名;}
			set 
			{ 
				if (!OnPropertyChanged(CN表名, _表名, value)) return;
				_表名 = value; 
				SetFieldChanged(CN表名);
			} 
		}

		///表说明
		[EntityAttribute("表说明", 2)]
		public string 表说明 { 
			get { return _表说明;}
			set 
			{ 
				if (!OnPropertyChanged(CN表说明, _表说明, value)) return;
				_表说明 = value; 
				SetFieldChanged(CN表说明);
			} 
		}

		///列序号
		[EntityAttribute("列序号", 3, true, IsPrimaryKey = true)]
		public int 列序号 { 
			// Together with 表名 this forms the key, so the same position used twice in one table
			// would collide.
			get { return _列序号;}
			set 
			{ 
				if (!OnPropertyChanged(CN列序号, _列序号, value)) return;
				_列序号 = value; 
				SetFieldChanged(CN列序号);
			} 
		}

		///列名
		[EntityAttribute("列名", 4, true)]
		public string 列名 { 
			get { return _列名;}
			set 
			{ 
				if (!OnPropertyChanged(CN列名, _列名, value)) return;
				_列名 = value; 
				SetFieldChanged(CN列名);
			} 
		}

		///列说明
		[EntityAttribute("列说明", 5)]
		public string 列说明 { 
			get { return _列说明;}
			set 
			{ 
				if (!OnPropertyChanged(CN列说明, _列说明, value)) return;
				_列说明 = value; 
				SetFieldChanged(CN列说明);
			} 
		}

		///默认值
		[EntityAttribute("默认值", 6)]
		public string 默认值 { 
			get { return _默认值;}
			set 
			{ 
				if (!OnPropertyChanged(CN默认值, _默认值, value)) return;
				_默认值 = value; 
				SetFieldChanged(CN默认值);
			} 
		}

		///自增长
		[EntityAttribute("自增长", 7)]
		public bool? 自增长 { 
			get { return _自增长;}
			set 
			{ 
				if (!OnPropertyChanged(CN自增长, _自增长, value)) return;
				_自增长 = value; 
				SetFieldChanged(CN自增长);
			} 
		}

		///主键
		[EntityAttribute("主键", 8)]
		public bool? 主键 { 
			get { return _主键;}
			set 
			{ 
				if (!OnPropertyChanged(CN主键, _主键, value)) return;
				_主键 = value; 
				SetFieldChanged(CN主键);
			} 
		}

		///类型
		[EntityAttribute("类型", 9)]
		public string 类型 { 
			get { return _类型;}
			set 
			{ 
				if (!OnPropertyChanged(CN类型, _类型, value)) return;
				_类型 = value; 
				SetFieldChanged(CN类型);
			} 
		}

		///占用字节数
		[EntityAttribute("占用字节", 10)]
		public int? 占用字节 { 
			get { return _占用字节;}
			set 
			{ 
				if (!OnPropertyChanged(CN占用字节, _占用字节, value)) return;
				_占用字节 = value; 
				SetFieldChanged(CN占用字节);
			} 
		}

		///长度
		[EntityAttribute("长度", 11)]
		public int? 长度 { 
			get { return _长度;}
			set 
			{ 
				if (!OnPropertyChanged(CN长度, _长度, value)) return;
				_长度 = value; 
				SetFieldChanged(CN长度);
			} 
		}

		///小数位数
		[EntityAttribute("小数位数", 12)]
		public int? 小数位数 { 
			get { return _小数位数;}
			set 
			{ 
				if (!OnPropertyChanged(CN小数位数, _小数位数, value)) return;
				_小数位数 = value; 
				SetFieldChanged(CN小数位数);
			} 
		}

		///可空
		[EntityAttribute("可空", 13)]
		public bool? 可空 { 
			get { return _可空;}
			set 
			{ 
				if (!OnPropertyChanged(CN可空, _可空, value)) return;
				_可空 = value; 
				SetFieldChanged(CN可空);
			} 
		}

		///备注
		[EntityAttribute("备注", 14)]
		public string 备注 { 
			get { return _备注;}
			set 
			{ 
				if (!OnPropertyChanged(CN备注, _备注, value)) return;
				_备注 = value; 
				SetFieldChanged(CN备注);
			} 
		}
		#region 扩展属性
		#endregion
	}
}

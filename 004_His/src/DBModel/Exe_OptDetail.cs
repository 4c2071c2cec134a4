/*
 * Holds one record of 42 columns, one for each private field, with a public property over each
 * field. Every setter passes its column-name constant, the current field value and the new value
 * to OnPropertyChanged from EntityBase. Only when that call returns true does it overwrite the
 * field and then call SetFieldChanged with the same constant. The getters return the field with no
 * other work. The CN constants at the end are the names these calls use, and each one equals the
 * name given in that property's EntityAttribute, whose ordinals run from 0 to 41.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// 执行科室患者医嘱执行表
	/// </summary>
	public class Exe_OptDetail : EntityBase
	{
		#region Model
		/// <summary>
		/// Backing fields are written only by the matching property setters. Until a setter
		/// succeeds they keep the C# defaults: null for strings and nullable dates, 0 for int and
		/// decimal, false for bool, and DateTime.MinValue for the non-nullable _AddTime.
		/// </summary>
		private string _Id;
		private string _HosId;
		private int _RecordType;
		private string _RecordTypeName;
		private string _OrderId;
		private string _OrderNo;
		private string _ExecDeptId;
		private string _ExecDeptName;
		private string _DocDeptId;
		private string _DocDeptName;
		private string _RegId;
		private string _SeeNo;
		private string _PatName;
		private string _SexName;
		private int _Age;
		private string _AgeUnit;
		private string _FeeMainId;
		private string _FeeDetailId;
		/// <summary>
		/// Nullable, so a record can exist with no fee time at all; null is a storable value here,
		/// not a missing read.
		/// </summary>
		private DateTime? _FeeTime;
		private string _ItemGroupId;
		private string _ItemGroupName;
		private string _ItemId;
		private string _ItemNo;
		private string _ItemName;
		private string _Specs;
		private string _Unit;
		private string _FeeTypeCode;
		private string _FeeTypeName;
		private decimal _SellPrice;
		private decimal _Count;
		private decimal _SellAmount;
		private bool _IsStock;
		private bool _IsBack;
		private DateTime? _BackTime;
		private string _BackId;
		private string _AddUserName;
		/// <summary>
		/// Unlike the other three date fields this one cannot hold null, so an unset record reads
		/// back DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;

		/// <summary>
		/// Id
		/// </summary>
		[EntityAttribute( "Id", 0, true, IsPrimaryKey=true)]
		public string Id
		{
			// Id is the only property whose EntityAttribute sets IsPrimaryKey=true, so it is the
			// one column that marks this record as a key.
			get{ return _Id; }
			set
			{
				// The old value is passed before assignment, so OnPropertyChanged can compare it
				// with the new value. If it returns false the field keeps its old value and
				// nothing is marked. Example: with _Id "A", setting "B" calls
				// OnPropertyChanged("Id", "A", "B"), and only a true result stores "B".
				if ( OnPropertyChanged( CNId, _Id, value ) )
				{
					_Id = value;
					// Runs after the assignment, so at this point the field already holds the new
					// value; the setter never reaches this call when the guard above returns
					// false.
					SetFieldChanged( CNId );
				}
			}
		}
		/// <summary>
		/// HosId
		/// </summary>
		[EntityAttribute( "HosId", 1, true)]
		public string HosId
		{
			get{ return _HosId; }
			set
			{
				if ( OnPropertyChanged( CNHosId, _HosId, value ) )
				{
					_HosId = value;
					SetFieldChanged( CNHosId );
				}
			}
		}
		/// <summary>
		/// RecordType
		/// </summary>
		[EntityAttribute( "RecordType", 2, true)]
		public int RecordType
		{
			get{ return _RecordType; }
			set
			{
				// RecordType is stored as an int and RecordTypeName as a separate string. Setting
				// one never updates the other, so any pairing between them is kept by whoever sets
				// them.
				if ( OnPropertyChanged( CNRecordType, _RecordType, value ) )
				{
					_RecordType = value;
					SetFieldChanged( CNRecordType );
				}
			}
		}
		/// <summary>
		/// RecordTypeName
		/// </summary>
		[EntityAttribute( "RecordTypeName", 3, true)]
		public string RecordTypeName
		{
			get{ return _RecordTypeName; }
			set
			{
				if ( OnPropertyChanged( CNRecordTypeName, _RecordTypeName, value ) )
				{
					_RecordTypeName = value;
					SetFieldChanged( CNRecordTypeName );
				}
			}
		}
		/// <summary>
		/// OrderId
		/// </summary>
		[EntityAttribute( "OrderId", 4, true)]
		public string OrderId
		{
			get{ return _OrderId; }
			set
			{
				if ( OnPropertyChanged( CNOrderId, _OrderId, value ) )
				{
					_OrderId = value;
					SetFieldChanged( CNOrderId );
				}
			}
		}
		/// <summary>
		/// OrderNo
		/// </summary>
		[EntityAttribute( "OrderNo", 5, true)]
		public string OrderNo
		{
			get{ return _OrderNo; }
			set
			{
				if ( OnPropertyChanged( CNOrderNo, _OrderNo, value ) )
				{
					_OrderNo = value;
					SetFieldChanged( CNOrderNo );
				}
			}
		}
		/// <summary>
		/// ExecDeptId
		/// </summary>
		[EntityAttribute( "ExecDeptId", 6, true)]
		public string ExecDeptId
		{
			get{ return _ExecDeptId; }
			set
			{
				// ExecDeptId and ExecDeptName, like DocDeptId and DocDeptName below, are
				// independent columns. Nothing here looks up a name from an id.
				if ( OnPropertyChanged( CNExecDeptId, _ExecDeptId, value ) )
				{
					_ExecDeptId = value;
					SetFieldChanged( CNExecDeptId );
				}
			}
		}
		/// <summary>
		/// ExecDeptName
		/// </summary>
		[EntityAttribute( "ExecDeptName", 7, true)]
		public string ExecDeptName
		{
			get{ return _ExecDeptName; }
			set
			{
				if ( OnPropertyChanged( CNExecDeptName, _ExecDeptName, value ) )
				{
					_ExecDeptName = value;
					SetFieldChanged( CNExecDeptName );
				}
			}
		}
		/// <summary>
		/// DocDeptId
		/// </summary>
		[EntityAttribute( "DocDeptId", 8, true)]
		public string DocDeptId
		{
			get{ return _DocDeptId; }
			set
			{
				if ( OnPropertyChanged( CNDocDeptId, _DocDeptId, value ) )
				{
					_DocDeptId = value;
					SetFieldChanged( CNDocDeptId );
				}
			}
		}
		/// <summary>
		/// DocDeptName
		/// </summary>
		[EntityAttribute( "DocDeptName", 9, true)]
		public string DocDeptName
		{
			get{ return _DocDeptName; }
			set
			{
				if ( OnPropertyChanged( CNDocDeptName, _DocDeptName, value ) )
				{
					_DocDeptName = value;
					SetFieldChanged( CNDocDeptName );
				}
			}
		}
		/// <summary>
		/// RegId
		/// </summary>
		[EntityAttribute( "RegId", 10, true)]
		public string RegId
		{
			get{ return _RegId; }
			set
			{
				// RegId and SeeNo are plain strings passed straight through the same guard; no
				// format or length is checked in this class.
				if ( OnPropertyChanged( CNRegId, _RegId, value ) )
				{
					_RegId = value;
					SetFieldChanged( CNRegId );
				}
			}
		}
		/// <summary>
		/// SeeNo
		/// </summary>
		[EntityAttribute( "SeeNo", 11, true)]
		public string SeeNo
		{
			get{ return _SeeNo; }
			set
			{
				if ( OnPropertyChanged( CNSeeNo, _SeeNo, value ) )
				{
					_SeeNo = value;
					SetFieldChanged( CNSeeNo );
				}
			}
		}
		/// <summary>
		/// PatName
		/// </summary>
		[EntityAttribute( "PatName", 12, false)]
		public string PatName
		{
			get{ return _PatName; }
			set
			{
				// PatName and SexName carry false as the third EntityAttribute argument, where
				// most columns above carry true.
				if ( OnPropertyChanged( CNPatName, _PatName, value ) )
				{
					_PatName = value;
					SetFieldChanged( CNPatName );
				}
			}
		}
		/// <summary>
		/// 性别
		/// </summary>
		[EntityAttribute( "SexName", 13, false)]
		public string SexName
		{
			get{ return _SexName; }
			set
			{
				if ( OnPropertyChanged( CNSexName, _SexName, value ) )
				{
					_SexName = value;
					SetFieldChanged( CNSexName );
				}
			}
		}
		/// <summary>
		/// 年龄
		/// </summary>
		[EntityAttribute( "Age", 14, true)]
		public int Age
		{
			get{ return _Age; }
			set
			{
				// Age is an int whose meaning depends on the separate AgeUnit string. It defaults
				// to 0 and accepts any int, negative values included, because the setter does no
				// range check.
				if ( OnPropertyChanged( CNAge, _Age, value ) )
				{
					_Age = value;
					SetFieldChanged( CNAge );
				}
			}
		}
		/// <summary>
		/// 年龄单位
		/// </summary>
		[EntityAttribute( "AgeUnit", 15, true)]
		public string AgeUnit
		{
			get{ return _AgeUnit; }
			set
			{
				if ( OnPropertyChanged( CNAgeUnit, _AgeUnit, value ) )
				{
					_AgeUnit = value;
					SetFieldChanged( CNAgeUnit );
				}
			}
		}
		/// <summary>
		/// 关联计费总表
		/// </summary>
		[EntityAttribute( "FeeMainId", 16, true)]
		public string FeeMainId
		{
			get{ return _FeeMainId; }
			set
			{
				// FeeMainId and FeeDetailId hold only identifiers as strings. The related fee
				// records are not loaded or checked when these are set.
				if ( OnPropertyChanged( CNFeeMainId, _FeeMainId, value ) )
				{
					_FeeMainId = value;
					SetFieldChanged( CNFeeMainId );
				}
			}
		}
		/// <summary>
		/// 关联计费明细表
		/// </summary>
		[EntityAttribute( "FeeDetailId", 17, true)]
		public string FeeDetailId
		{
			get{ return _FeeDetailId; }
			set
			{
				if ( OnPropertyChanged( CNFeeDetailId, _FeeDetailId, value ) )
				{
					_FeeDetailId = value;
					SetFieldChanged( CNFeeDetailId );
				}
			}
		}
		/// <summary>
		/// 计费员日期时间
		/// </summary>
		[EntityAttribute( "FeeTime", 18, false)]
		public DateTime? FeeTime
		{
			get{ return _FeeTime; }
			set
			{
				// Setting null here goes through the same guard as any other value. A change from
				// a time to null, or from null to a time, is offered to OnPropertyChanged like any
				// other change.
				if ( OnPropertyChanged( CNFeeTime, _FeeTime, value ) )
				{
					_FeeTime = value;
					SetFieldChanged( CNFeeTime );
				}
			}
		}
		/// <summary>
		/// 计费项目分组ID
		/// </summary>
		[EntityAttribute( "ItemGroupId", 19, false)]
		public string ItemGroupId
		{
			get{ return _ItemGroupId; }
			set
			{
				if ( OnPropertyChanged( CNItemGroupId, _ItemGroupId, value ) )
				{
					_ItemGroupId = value;
					SetFieldChanged( CNItemGroupId );
				}
			}
		}
		/// <summary>
		/// 计费项目分组名称
		/// </summary>
		[EntityAttribute( "ItemGroupName", 20, false)]
		public string ItemGroupName
		{
			get{ return _ItemGroupName; }
			set
			{
				if ( OnPropertyChanged( CNItemGroupName, _ItemGroupName, value ) )
				{
					_ItemGroupName = value;
					SetFieldChanged( CNItemGroupName );
				}
			}
		}
		/// <summary>
		/// 关联gui_InsAdvice:
		/// </summary>
		[EntityAttribute( "ItemId", 21, true)]
		public string ItemId
		{
			get{ return _ItemId; }
			set
			{
				// ItemId is set independently of ItemNo, ItemName, Specs and Unit. Changing the
				// item id leaves those descriptive columns as they were.
				if ( OnPropertyChanged( CNItemId, _ItemId, value ) )
				{
					_ItemId = value;
					SetFieldChanged( CNItemId );
				}
			}
		}
		/// <summary>
		/// 编码
		/// </summary>
		[EntityAttribute( "ItemNo", 22, false)]
		public string ItemNo
		{
			get{ return _ItemNo; }
			set
			{
				if ( OnPropertyChanged( CNItemNo, _ItemNo, value ) )
				{
					_ItemNo = value;
					SetFieldChanged( CNItemNo );
				}
			}
		}
		/// <summary>
		/// 名称
		/// </summary>
		[EntityAttribute( "ItemName", 23, false)]
		public string ItemName
		{
			get{ return _ItemName; }
			set
			{
				if ( OnPropertyChanged( CNItemName, _ItemName, value ) )
				{
					_ItemName = value;
					SetFieldChanged( CNItemName );
				}
			}
		}
		/// <summary>
		/// 规格
		/// </summary>
		[EntityAttribute( "Specs", 24, false)]
		public string Specs
		{
			get{ return _Specs; }
			set
			{
				if ( OnPropertyChanged( CNSpecs, _Specs, value ) )
				{
					_Specs = value;
					SetFieldChanged( CNSpecs );
				}
			}
		}
		/// <summary>
		/// 单位
		/// </summary>
		[EntityAttribute( "Unit", 25, false)]
		public string Unit
		{
			get{ return _Unit; }
			set
			{
				if ( OnPropertyChanged( CNUnit, _Unit, value ) )
				{
					_Unit = value;
					SetFieldChanged( CNUnit );
				}
			}
		}
		/// <summary>
		/// 类型编码
		/// </summary>
		[EntityAttribute( "FeeTypeCode", 26, true)]
		public string FeeTypeCode
		{
			get{ return _FeeTypeCode; }
			set
			{
				// FeeTypeCode and FeeTypeName are two separate columns with no lookup between
				// them.
				if ( OnPropertyChanged( CNFeeTypeCode, _FeeTypeCode, value ) )
				{
					_FeeTypeCode = value;
					SetFieldChanged( CNFeeTypeCode );
				}
			}
		}
		/// <summary>
		/// 类型名称
		/// </summary>
		[EntityAttribute( "FeeTypeName", 27, false)]
		public string FeeTypeName
		{
			get{ return _FeeTypeName; }
			set
			{
				if ( OnPropertyChanged( CNFeeTypeName, _FeeTypeName, value ) )
				{
					_FeeTypeName = value;
					SetFieldChanged( CNFeeTypeName );
				}
			}
		}
		/// <summary>
		/// 单价
		/// </summary>
		[EntityAttribute( "SellPrice", 28, true)]
		public decimal SellPrice
		{
			get{ return _SellPrice; }
			set
			{
				// SellPrice, Count and SellAmount are three independent decimals. Example: with
				// SellPrice 12.50 and Count 2, setting Count to 3 stores 3 but leaves SellAmount
				// at whatever value it last held, because no setter here recalculates it.
				if ( OnPropertyChanged( CNSellPrice, _SellPrice, value ) )
				{
					_SellPrice = value;
					SetFieldChanged( CNSellPrice );
				}
			}
		}
		/// <summary>
		/// 数量
		/// </summary>
		[EntityAttribute( "Count", 29, true)]
		public decimal Count
		{
			get{ return _Count; }
			set
			{
				// Count is a decimal rather than an int, so fractional quantities such as 0.5 can
				// be stored. Like the other decimals it defaults to 0.
				if ( OnPropertyChanged( CNCount, _Count, value ) )
				{
					_Count = value;
					SetFieldChanged( CNCount );
				}
			}
		}
		/// <summary>
		/// 总金额
		/// </summary>
		[EntityAttribute( "SellAmount", 30, true)]
		public decimal SellAmount
		{
			get{ return _SellAmount; }
			set
			{
				// SellAmount is stored as given, not computed from SellPrice times Count, so it
				// only matches their product if the caller sets it that way.
				if ( OnPropertyChanged( CNSellAmount, _SellAmount, value ) )
				{
					_SellAmount = value;
					SetFieldChanged( CNSellAmount );
				}
			}
		}
		/// <summary>
		/// 是否药品
		/// </summary>
		[EntityAttribute( "IsStock", 31, true)]
		public bool IsStock
		{
			get{ return _IsStock; }
			set
			{
				// IsStock defaults to false until set. The bool goes through the same
				// OnPropertyChanged guard as the other properties.
				if ( OnPropertyChanged( CNIsStock, _IsStock, value ) )
				{
					_IsStock = value;
					SetFieldChanged( CNIsStock );
				}
			}
		}
		/// <summary>
		/// 是否退费
		/// </summary>
		[EntityAttribute( "IsBack", 32, true)]
		public bool IsBack
		{
			get{ return _IsBack; }
			set
			{
				// IsBack is independent of BackTime and BackId. Setting IsBack to true does not
				// fill BackTime, and clearing it does not reset BackTime or BackId to null.
				if ( OnPropertyChanged( CNIsBack, _IsBack, value ) )
				{
					_IsBack = value;
					SetFieldChanged( CNIsBack );
				}
			}
		}
		/// <summary>
		/// 退费时间
		/// </summary>
		[EntityAttribute( "BackTime", 33, false)]
		public DateTime? BackTime
		{
			get{ return _BackTime; }
			set
			{
				if ( OnPropertyChanged( CNBackTime, _BackTime, value ) )
				{
					_BackTime = value;
					SetFieldChanged( CNBackTime );
				}
			}
		}
		/// <summary>
		/// 退费人
		/// </summary>
		[EntityAttribute( "BackId", 34, false)]
		public string BackId
		{
			get{ return _BackId; }
			set
			{
				if ( OnPropertyChanged( CNBackId, _BackId, value ) )
				{
					_BackId = value;
					SetFieldChanged( CNBackId );
				}
			}
		}
		/// <summary>
		/// AddUserName
		/// </summary>
		[EntityAttribute( "AddUserName", 35, true)]
		public string AddUserName
		{
			get{ return _AddUserName; }
			set
			{
				// The Add* columns (AddUserName, AddTime, AddUserId, AddHost) are plain values
				// with no automatic stamping here. A new record keeps null or DateTime.MinValue in
				// them until a caller sets them.
				if ( OnPropertyChanged( CNAddUserName, _AddUserName, value ) )
				{
					_AddUserName = value;
					SetFieldChanged( CNAddUserName );
				}
			}
		}
		/// <summary>
		/// AddTime
		/// </summary>
		[EntityAttribute( "AddTime", 36, true)]
		public DateTime AddTime
		{
			get{ return _AddTime; }
			set
			{
				// Because AddTime is not nullable, it cannot be cleared back to null. Its unset
				// state is DateTime.MinValue.
				if ( OnPropertyChanged( CNAddTime, _AddTime, value ) )
				{
					_AddTime = value;
					SetFieldChanged( CNAddTime );
				}
			}
		}
		/// <summary>
		/// AddUserId
		/// </summary>
		[EntityAttribute( "AddUserId", 37, true)]
		public string AddUserId
		{
			get{ return _AddUserId; }
			set
			{
				if ( OnPropertyChanged( CNAddUserId, _AddUserId, value ) )
				{
					_AddUserId = value;
					SetFieldChanged( CNAddUserId );
				}
			}
		}
		/// <summary>
		/// AddHost
		/// </summary>
		[EntityAttribute( "AddHost", 38, false)]
		public string AddHost
		{
			get{ return _AddHost; }
			set
			{
				if ( OnPropertyChanged( CNAddHost, _AddHost, value ) )
				{
					_AddHost = value;
					SetFieldChanged( CNAddHost );
				}
			}
		}
		/// <summary>
		/// LastTime
		/// </summary>
		[EntityAttribute( "LastTime", 39, false)]
		public DateTime? LastTime
		{
			get{ return _LastTime; }
			set
			{
				// LastTime, LastHost and LastUserId are set only by explicit assignment. No setter
				// for another column updates them when that column changes.
				if ( OnPropertyChanged( CNLastTime, _LastTime, value ) )
				{
					_LastTime = value;
					SetFieldChanged( CNLastTime );
				}
			}
		}
		/// <summary>
		/// LastHost
		/// </summary>
		[EntityAttribute( "LastHost", 40, false)]
		public string LastHost
		{
			get{ return _LastHost; }
			set
			{
				if ( OnPropertyChanged( CNLastHost, _LastHost, value ) )
				{
					_LastHost = value;
					SetFieldChanged( CNLastHost );
				}
			}
		}
		/// <summary>
		/// LastUserId
		/// </summary>
		[EntityAttribute( "LastUserId", 41, false)]
		public string LastUserId
		{
			get{ return _LastUserId; }
			set
			{
				// This is the last column, ordinal 41, and it follows the same guard-then-mark
				// order as every property above.
				if ( OnPropertyChanged( CNLastUserId, _LastUserId, value ) )
				{
					_LastUserId = value;
					SetFieldChanged( CNLastUserId );
				}
			}
		}
		#endregion

		#region const
		/// <summary>
		/// These constants are the only column names the setters pass to OnPropertyChanged and
		/// SetFieldChanged. Each one must stay equal to the name in the matching EntityAttribute,
		/// or the name reported for a change would differ from the one declared on the property.
		/// Because they are public, callers can refer to a column without repeating string
		/// literals.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNRecordType = "RecordType";
		public const string CNRecordTypeName = "RecordTypeName";
		public const string CNOrderId = "OrderId";
		public const string CNOrderNo = "OrderNo";
		public const string CNExecDeptId = "ExecDeptId";
		public const string CNExecDeptName = "ExecDeptName";
		public const string CNDocDeptId = "DocDeptId";
		public const string CNDocDeptName = "DocDeptName";
		public const string CNRegId = "RegId";
		public const string CNSeeNo = "SeeNo";
		public const string CNPatName = "PatName";
		public const string CNSexName = "SexName";
		public const string CNAge = "Age";
		public const string CNAgeUnit = "AgeUnit";
		public const string CNFeeMainId = "FeeMainId";
		public const string CNFeeDetailId = "FeeDetailId";
		public const string CNFeeTime = "FeeTime";
		public const string CNItemGroupId = "ItemGroupId";
		public const string CNItemGroupName = "ItemGroupName";
		public const string CNItemId = "ItemId";
		public const string CNItemNo = "ItemNo";
		public const string CNItemName = "ItemName";
		public const string CNSpecs = "Specs";
		public const string CNUnit = "Unit";
		public const string CNFeeTypeCode = "FeeTypeCode";
		public const string CNFeeTypeName = "FeeTypeName";
		public const string CNSellPrice = "SellPrice";
		/// <summary>
		/// CNCount is the name used by the Count setter, so a change to Count is reported under
		/// "Count".
		/// </summary>
		public const string CNCount = "Count";
		public const string CNSellAmount = "SellAmount";
		public const string CNIsStock = "IsStock";
		public const string CNIsBack = "IsBack";
		public const string CNBackTime = "BackTime";
		public const string CNBackId = "BackId";
		public const string CNAddUserName = "AddUserName";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		/// <summary>
		/// The list ends here with 42 names, one for each property and each EntityAttribute ordinal
		/// from 0 to 41. A new column needs a field, a property, an attribute with the next ordinal
		/// and a constant here.
		/// </summary>
		public const string CNLastUserId = "LastUserId";
		#endregion
	}
}

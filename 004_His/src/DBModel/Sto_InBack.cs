/*
 * Holds the 23 columns of one record as an entity derived from EntityBase, with a private field, a
 * public property and a column-name constant for each column. Each EntityAttribute pairs a column
 * name with an ordinal from 0 to 22 in declaration order, and only Id sets IsPrimaryKey. Every
 * setter runs the same steps: call OnPropertyChanged with the column constant, the old value and
 * the new value; return if it answers false; otherwise store the value and call SetFieldChanged
 * with the same constant. Getters only hand back the stored field.
 */
using System;


using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
	/// <summary>
	/// 入库退货表
	/// </summary>
	public class Sto_InBack : EvtaVia.ORM.Entitys.EntityBase
	{

		/// <summary>
		/// Backs the only primary-key property. As a string it stays null on a new instance until
		/// something assigns it, so a fresh object carries no key of its own.
		/// </summary>
		private string _Id;
		/// <summary>
		///记录标识
		/// </summary>
		[EntityAttribute("Id",0,true,IsPrimaryKey = true)]
		public string Id
		{
			// Returns the field as stored, with no loading, defaulting or null substitution, so an
			// unset string column reads as null.
			get
			{
				return _Id ;
			}
			// The setter names the column through CNId, and the attribute above names it through a
			// literal; both hold "Id", so renaming one without the other would make the change
			// calls and the column mapping point at different names.
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNId, _Id , value)) return ;
				// Assignment comes after OnPropertyChanged so that the call still sees the
				// previous _Id as its old value; storing first would pass the new value in both
				// positions.
				_Id = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNId);
			}
		}

		/// <summary>
		/// Like every string column here, HosId starts as null and is only changed through the
		/// guarded setter.
		/// </summary>
		private string _HosId;
		/// <summary>
		///医院标识
		/// </summary>
		[EntityAttribute("HosId",1,true)]
		public string HosId
		{
			get
			{
				return _HosId ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNHosId, _HosId , value)) return ;
				_HosId = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNHosId);
			}
		}

		/// <summary>
		/// An int, so a new instance reads 0 until set. RecordTypeName is a separate column and
		/// nothing here keeps the two in step, so a caller that changes one must set the other
		/// itself.
		/// </summary>
		private int _RecordType;
		/// <summary>
		///记录类型
		/// </summary>
		[EntityAttribute("RecordType",2,true)]
		public int RecordType
		{
			get
			{
				return _RecordType ;
			}
			// Value-type columns use the same guard as string columns, so OnPropertyChanged
			// receives both ints and can still refuse the change.
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNRecordType, _RecordType , value)) return ;
				_RecordType = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNRecordType);
			}
		}

		private string _RecordTypeName;
		/// <summary>
		///记录类型名
		/// </summary>
		[EntityAttribute("RecordTypeName",3,true)]
		public string RecordTypeName
		{
			get
			{
				return _RecordTypeName ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNRecordTypeName, _RecordTypeName , value)) return ;
				_RecordTypeName = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNRecordTypeName);
			}
		}

		/// <summary>
		/// DeptId and DeptName are stored independently; assigning DeptId does not look up or clear
		/// DeptName.
		/// </summary>
		private string _DeptId;
		/// <summary>
		///药剂科室
		/// </summary>
		[EntityAttribute("DeptId",4,true)]
		public string DeptId
		{
			get
			{
				return _DeptId ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNDeptId, _DeptId , value)) return ;
				_DeptId = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNDeptId);
			}
		}

		/// <summary>
		/// The third EntityAttribute argument is false for this column, while DeptId passes true
		/// and Sto_IptExec passes true for its own DeptName column, so take care when copying
		/// attributes between the two classes.
		/// </summary>
		private string _DeptName;
		/// <summary>
		///药剂科名称
		/// </summary>
		[EntityAttribute("DeptName",5,false)]
		public string DeptName
		{
			get
			{
				return _DeptName ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNDeptName, _DeptName , value)) return ;
				_DeptName = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNDeptName);
			}
		}

		/// <summary>
		/// BNo's attribute passes true as its third argument, the same as DeptId and BuyAmount.
		/// </summary>
		private string _BNo;
		/// <summary>
		///票据号
		/// </summary>
		[EntityAttribute("BNo",6,true)]
		public string BNo
		{
			get
			{
				return _BNo ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNBNo, _BNo , value)) return ;
				_BNo = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNBNo);
			}
		}

		/// <summary>
		/// A non-nullable decimal, so an unset amount reads 0 and cannot be told apart from a
		/// stored zero. Sto_IptExec declares its BuyAmount as Nullable&lt;decimal&gt;.
		/// </summary>
		private decimal _BuyAmount;
		/// <summary>
		///购入总金额
		/// </summary>
		[EntityAttribute("BuyAmount",7,true)]
		public decimal BuyAmount
		{
			get
			{
				return _BuyAmount ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNBuyAmount, _BuyAmount , value)) return ;
				_BuyAmount = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNBuyAmount);
			}
		}

		/// <summary>
		/// SellAmount is held apart from BuyAmount and nothing in this class derives one from the
		/// other; totals must be computed and assigned by the caller.
		/// </summary>
		private decimal _SellAmount;
		/// <summary>
		///零售总金额
		/// </summary>
		[EntityAttribute("SellAmount",8,true)]
		public decimal SellAmount
		{
			get
			{
				return _SellAmount ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNSellAmount, _SellAmount , value)) return ;
				_SellAmount = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNSellAmount);
			}
		}

		/// <summary>
		/// SupplierId and SupplierName are independent fields; setting the identifier leaves the
		/// stored name unchanged.
		/// </summary>
		private string _SupplierId;
		/// <summary>
		///供应单位
		/// </summary>
		[EntityAttribute("SupplierId",9,true)]
		public string SupplierId
		{
			get
			{
				return _SupplierId ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNSupplierId, _SupplierId , value)) return ;
				_SupplierId = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNSupplierId);
			}
		}

		private string _SupplierName;
		/// <summary>
		///供应单位名
		/// </summary>
		[EntityAttribute("SupplierName",10,true)]
		public string SupplierName
		{
			get
			{
				return _SupplierName ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNSupplierName, _SupplierName , value)) return ;
				_SupplierName = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNSupplierName);
			}
		}

		/// <summary>
		/// SupplierBNo is a separate column from BNo, and its attribute passes false where BNo's
		/// passes true.
		/// </summary>
		private string _SupplierBNo;
		/// <summary>
		///供应商票据号
		/// </summary>
		[EntityAttribute("SupplierBNo",11,false)]
		public string SupplierBNo
		{
			get
			{
				return _SupplierBNo ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNSupplierBNo, _SupplierBNo , value)) return ;
				_SupplierBNo = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNSupplierBNo);
			}
		}

		/// <summary>
		/// A bool, so a new instance reads false. Setting it does not fill CancelTime or CancelId;
		/// those three columns are assigned separately.
		/// </summary>
		private bool _IsCancel;
		/// <summary>
		///是否已转入应付
		/// </summary>
		[EntityAttribute("IsCancel",12,true)]
		public bool IsCancel
		{
			get
			{
				return _IsCancel ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNIsCancel, _IsCancel , value)) return ;
				_IsCancel = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNIsCancel);
			}
		}

		/// <summary>
		/// Nullable, so it stays null until assigned, and OnPropertyChanged receives the nullable
		/// old and new values, including null.
		/// </summary>
		private Nullable<DateTime> _CancelTime;
		/// <summary>
		///冲销时间
		/// </summary>
		[EntityAttribute("CancelTime",13,false)]
		public Nullable<DateTime> CancelTime
		{
			get
			{
				return _CancelTime ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNCancelTime, _CancelTime , value)) return ;
				_CancelTime = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNCancelTime);
			}
		}

		private string _CancelId;
		/// <summary>
		///冲销人员
		/// </summary>
		[EntityAttribute("CancelId",14,false)]
		public string CancelId
		{
			get
			{
				return _CancelId ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNCancelId, _CancelId , value)) return ;
				_CancelId = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNCancelId);
			}
		}

		/// <summary>
		/// Operator's attribute passes false here, while Sto_IptExec passes true for its Operator
		/// column.
		/// </summary>
		private string _Operator;
		/// <summary>
		///经办人
		/// </summary>
		[EntityAttribute("Operator",15,false)]
		public string Operator
		{
			get
			{
				return _Operator ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNOperator, _Operator , value)) return ;
				_Operator = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNOperator);
			}
		}

		private string _Remark;
		/// <summary>
		///备注
		/// </summary>
		[EntityAttribute("Remark",16,false)]
		public string Remark
		{
			get
			{
				return _Remark ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNRemark, _Remark , value)) return ;
				_Remark = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNRemark);
			}
		}

		/// <summary>
		/// A non-nullable DateTime, so an instance that never had AddTime set reads
		/// DateTime.MinValue rather than null, unlike LastTime below.
		/// </summary>
		private DateTime _AddTime;
		/// <summary>
		///添加日期
		/// </summary>
		[EntityAttribute("AddTime",17,true)]
		public DateTime AddTime
		{
			get
			{
				return _AddTime ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNAddTime, _AddTime , value)) return ;
				_AddTime = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNAddTime);
			}
		}

		private string _AddUserId;
		/// <summary>
		///添加人员
		/// </summary>
		[EntityAttribute("AddUserId",18,false)]
		public string AddUserId
		{
			get
			{
				return _AddUserId ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNAddUserId, _AddUserId , value)) return ;
				_AddUserId = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNAddUserId);
			}
		}

		private string _AddHost;
		/// <summary>
		///添加站点
		/// </summary>
		[EntityAttribute("AddHost",19,false)]
		public string AddHost
		{
			get
			{
				return _AddHost ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNAddHost, _AddHost , value)) return ;
				_AddHost = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNAddHost);
			}
		}

		/// <summary>
		/// Nothing in this class fills LastTime, LastHost or LastUserId when other properties
		/// change; whoever saves the record has to assign them.
		/// </summary>
		private Nullable<DateTime> _LastTime;
		/// <summary>
		///最后更改日期
		/// </summary>
		[EntityAttribute("LastTime",20,false)]
		public Nullable<DateTime> LastTime
		{
			get
			{
				return _LastTime ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNLastTime, _LastTime , value)) return ;
				_LastTime = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNLastTime);
			}
		}

		private string _LastHost;
		/// <summary>
		///最后更改站点
		/// </summary>
		[EntityAttribute("LastHost",21,false)]
		public string LastHost
		{
			get
			{
				return _LastHost ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNLastHost, _LastHost , value)) return ;
				_LastHost = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNLastHost);
			}
		}

		private string _LastUserId;
		/// <summary>
		///最后更改人员
		/// </summary>
		[EntityAttribute("LastUserId",22,false)]
		public string LastUserId
		{
			get
			{
				return _LastUserId ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNLastUserId, _LastUserId , value)) return ;
				// Last column, ordinal 22; any column added after it would take ordinal 23 and
				// needs a matching CN constant for its setter.
				_LastUserId = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNLastUserId);
			}
		}

		/// <summary>
		///记录标识
		/// </summary>
		public const string CNId="Id";
		/// <summary>
		///医院标识
		/// </summary>
		public const string CNHosId="HosId";
		/// <summary>
		///记录类型
		/// </summary>
		public const string CNRecordType="RecordType";
		/// <summary>
		///记录类型名
		/// </summary>
		public const string CNRecordTypeName="RecordTypeName";
		/// <summary>
		///药剂科室
		/// </summary>
		public const string CNDeptId="DeptId";
		/// <summary>
		///药剂科名称
		/// </summary>
		public const string CNDeptName="DeptName";
		/// <summary>
		///票据号
		/// </summary>
		public const string CNBNo="BNo";
		/// <summary>
		///购入总金额
		/// </summary>
		public const string CNBuyAmount="BuyAmount";
		/// <summary>
		///零售总金额
		/// </summary>
		public const string CNSellAmount="SellAmount";
		/// <summary>
		///供应单位
		/// </summary>
		public const string CNSupplierId="SupplierId";
		/// <summary>
		///供应单位名
		/// </summary>
		public const string CNSupplierName="SupplierName";
		/// <summary>
		///供应商票据号
		/// </summary>
		public const string CNSupplierBNo="SupplierBNo";
		/// <summary>
		///是否已转入应付
		/// </summary>
		public const string CNIsCancel="IsCancel";
		/// <summary>
		///冲销时间
		/// </summary>
		public const string CNCancelTime="CancelTime";
		/// <summary>
		///冲销人员
		/// </summary>
		public const string CNCancelId="CancelId";
		/// <summary>
		///经办人
		/// </summary>
		public const string CNOperator="Operator";
		/// <summary>
		///备注
		/// </summary>
		public const string CNRemark="Remark";
		/// <summary>
		///添加日期
		/// </summary>
		public const string CNAddTime="AddTime";
		/// <summary>
		///添加人员
		/// </summary>
		public const string CNAddUserId="AddUserId";
		/// <summary>
		///添加站点
		/// </summary>
		public const string CNAddHost="AddHost";
		/// <summary>
		///最后更改日期
		/// </summary>
		public const string CNLastTime="LastTime";
		/// <summary>
		///最后更改站点
		/// </summary>
		public const string CNLastHost="LastHost";
		/// <summary>
		///最后更改人员
		/// </summary>
		public const string CNLastUserId="LastUserId";
	}
}

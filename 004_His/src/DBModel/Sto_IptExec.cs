/*
 * Holds the 20 columns of one record as an entity derived from EntityBase, following the same
 * pattern as Sto_InBack: a private field, a public property with an EntityAttribute and a CN
 * column-name constant per column. Ordinals run 0 to 19 in declaration order, and only Id is
 * marked as primary key. Each setter asks OnPropertyChanged with the constant, old and new value,
 * returns early when it answers false, then stores the value and calls SetFieldChanged with the
 * same constant. The getters return the fields unchanged.
 */
using System;


using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
	/// <summary>
	/// 入库表
	/// </summary>
	public class Sto_IptExec : EvtaVia.ORM.Entitys.EntityBase
	{

		/// <summary>
		/// The key column; null on a new instance until assigned, and the only attribute in this
		/// class with IsPrimaryKey set.
		/// </summary>
		private string _Id;
		/// <summary>
		///记录标识
		/// </summary>
		[EntityAttribute("Id",0,true,IsPrimaryKey = true)]
		public string Id
		{
			get
			{
				return _Id ;
			}
			// Setters refer to the column through CNId while the attribute uses the literal "Id";
			// both have to keep the same text for change calls and mapping to agree.
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNId, _Id , value)) return ;
				// Storing after the OnPropertyChanged call keeps the previous value available as
				// the old value in that call.
				_Id = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNId);
			}
		}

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
		/// Defaults to 0. RecordTypeName is stored separately, and changing one does not update the
		/// other.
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
		/// Here DeptName's attribute passes true as its third argument, where Sto_InBack passes
		/// false for the same column.
		/// </summary>
		private string _DeptName;
		/// <summary>
		///药剂科名称
		/// </summary>
		[EntityAttribute("DeptName",5,true)]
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
		/// WardId and WardName are set independently; assigning the identifier does not refresh the
		/// name.
		/// </summary>
		private string _WardId;
		/// <summary>
		///仓库
		/// </summary>
		[EntityAttribute("WardId",7,true)]
		public string WardId
		{
			get
			{
				return _WardId ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNWardId, _WardId , value)) return ;
				_WardId = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNWardId);
			}
		}

		/// <summary>
		/// WardName's attribute passes false, unlike WardId's true.
		/// </summary>
		private string _WardName;
		/// <summary>
		///仓库名称
		/// </summary>
		[EntityAttribute("WardName",8,false)]
		public string WardName
		{
			get
			{
				return _WardName ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNWardName, _WardName , value)) return ;
				_WardName = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNWardName);
			}
		}

		/// <summary>
		/// Caption is a plain string column at ordinal 9; it stays null until assigned.
		/// </summary>
		private string _Caption;
		/// <summary>
		///摘要
		/// </summary>
		[EntityAttribute("Caption",9,false)]
		public string Caption
		{
			get
			{
				return _Caption ;
			}
			set
			{
				//OnPropertyChanged函数返回false时不进行赋值，可以阻止值的赋值或阻止PropertyChanged事件的引发
				if(!OnPropertyChanged(CNCaption, _Caption , value)) return ;
				_Caption = value;
				//调用SetFieldChanged函数，用以使字段值改变前后，状态仍旧为未更改的状态
				SetFieldChanged(CNCaption);
			}
		}

		/// <summary>
		/// Nullable&lt;decimal&gt;, so an unset amount reads null instead of 0 and
		/// OnPropertyChanged can receive null as either value; Sto_InBack stores the same column as
		/// a plain decimal.
		/// </summary>
		private Nullable<decimal> _BuyAmount;
		/// <summary>
		///购入总金额
		/// </summary>
		[EntityAttribute("BuyAmount",10,false)]
		public Nullable<decimal> BuyAmount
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
		/// Stored independently of BuyAmount; nothing here computes one total from the other or
		/// from any lines.
		/// </summary>
		private Nullable<decimal> _SellAmount;
		/// <summary>
		///零售总金额
		/// </summary>
		[EntityAttribute("SellAmount",11,false)]
		public Nullable<decimal> SellAmount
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
		/// Operator's attribute passes true here, where Sto_InBack passes false.
		/// </summary>
		private string _Operator;
		/// <summary>
		///经办人
		/// </summary>
		[EntityAttribute("Operator",12,true)]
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
		[EntityAttribute("Remark",13,false)]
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
		/// Non-nullable, so a record whose AddTime is never set reads DateTime.MinValue.
		/// </summary>
		private DateTime _AddTime;
		/// <summary>
		///添加日期
		/// </summary>
		[EntityAttribute("AddTime",14,true)]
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
		[EntityAttribute("AddUserId",15,false)]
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
		[EntityAttribute("AddHost",16,false)]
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
		/// Nullable, null until assigned; nothing in this class sets it or LastHost and LastUserId
		/// when other columns change.
		/// </summary>
		private Nullable<DateTime> _LastTime;
		/// <summary>
		///最后更改日期
		/// </summary>
		[EntityAttribute("LastTime",17,false)]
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
		[EntityAttribute("LastHost",18,false)]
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

		/// <summary>
		/// Last column, ordinal 19; a new column would follow at ordinal 20 with its own CN
		/// constant.
		/// </summary>
		private string _LastUserId;
		/// <summary>
		///最后更改人员
		/// </summary>
		[EntityAttribute("LastUserId",19,false)]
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
				// SetFieldChanged is called only after the field holds the new value, the same
				// order as every other setter.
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
		///仓库
		/// </summary>
		public const string CNWardId="WardId";
		/// <summary>
		///仓库名称
		/// </summary>
		public const string CNWardName="WardName";
		/// <summary>
		///摘要
		/// </summary>
		public const string CNCaption="Caption";
		/// <summary>
		///购入总金额
		/// </summary>
		public const string CNBuyAmount="BuyAmount";
		/// <summary>
		///零售总金额
		/// </summary>
		public const string CNSellAmount="SellAmount";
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

/*
 * Maps one row of the Doc_Opt_OrderCure table onto an EntityBase subclass with 27 properties at
 * positions 0 to 26, each backed by a private field and a CN-prefixed name constant. Every setter
 * calls OnPropertyChanged with the constant, the old value and the new value. It returns without
 * storing when that call gives false; otherwise it assigns the field and reports the same constant
 * to SetFieldChanged. Every getter returns its field unchanged, and no value is computed from
 * another. Id is the only property marked as primary key.
 */
using System;
using EvtaVia.Tools;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// 表(Doc_Opt_OrderCure)实体类
	/// </summary>
	public class Doc_Opt_OrderCure:EntityBase
	{
		#region 属性定义

        /// <summary>
        /// Id is the only property in this class with no summary comment. It is the sole
        /// IsPrimaryKey column and takes position 0.
        /// </summary>
        private string _Id;
		[EntityAttribute("Id",0,true,IsPrimaryKey=true)]
		public string Id
		{
			get
			{
                return _Id; 
			}
			set
			{
                // A false result from OnPropertyChanged leaves _Id as it was and skips
                // SetFieldChanged, so a rejected key change leaves no trace in the change
                // tracking.
                if (!OnPropertyChanged(CNId, _Id, value))
					return;
                _Id = value;
				SetFieldChanged(CNId);
			}
		}
		/// <summary>
		/// CNId matches the column name in the attribute above. Both base calls key on this
		/// constant, so a column rename has to update the attribute and the constant together.
		/// </summary>
		public const string CNId="Id";


        private string _HosId;
        /// <summary>
        /// 医院ID
        ///</summary>
		[EntityAttribute("HosId",1,true)]
		public string HosId
		{
			get
			{
                return _HosId; 
			}
			set
			{
                if (!OnPropertyChanged(CNHosId, _HosId, value))
					return;
                _HosId = value;
				SetFieldChanged(CNHosId);
			}
		}
		public const string CNHosId="HosId";


        private string _OrderMainId;
        /// <summary>
        /// 医嘱ID
        ///</summary>
		[EntityAttribute("OrderMainId",2,true)]
		public string OrderMainId
		{
			get
			{
                return _OrderMainId; 
			}
			set
			{
                if (!OnPropertyChanged(CNOrderMainId, _OrderMainId, value))
					return;
                _OrderMainId = value;
				SetFieldChanged(CNOrderMainId);
			}
		}
		public const string CNOrderMainId="OrderMainId";


        private string _RegId;
        /// <summary>
        /// 挂号ID
        ///</summary>
		[EntityAttribute("RegId",3,true)]
		public string RegId
		{
			get
			{
                return _RegId; 
			}
			set
			{
                if (!OnPropertyChanged(CNRegId, _RegId, value))
					return;
                _RegId = value;
				SetFieldChanged(CNRegId);
			}
		}
		public const string CNRegId="RegId";


        private string _MRNo;
        /// <summary>
        /// 病历号
        ///</summary>
		[EntityAttribute("MRNo",4,false)]
		public string MRNo
		{
			get
			{
                return _MRNo; 
			}
			set
			{
                if (!OnPropertyChanged(CNMRNo, _MRNo, value))
					return;
                _MRNo = value;
				SetFieldChanged(CNMRNo);
			}
		}
		public const string CNMRNo="MRNo";


        private string _SeeNo;
        /// <summary>
        /// 就诊卡号
        ///</summary>
		[EntityAttribute("SeeNo",5,false)]
		public string SeeNo
		{
			get
			{
                return _SeeNo; 
			}
			set
			{
                if (!OnPropertyChanged(CNSeeNo, _SeeNo, value))
					return;
                _SeeNo = value;
				SetFieldChanged(CNSeeNo);
			}
		}
		public const string CNSeeNo="SeeNo";


        private string _ApplyNo;
        /// <summary>
        /// 申请单号
        ///</summary>
		[EntityAttribute("ApplyNo",6,true)]
		public string ApplyNo
		{
			get
			{
                return _ApplyNo; 
			}
			set
			{
                if (!OnPropertyChanged(CNApplyNo, _ApplyNo, value))
					return;
                _ApplyNo = value;
				SetFieldChanged(CNApplyNo);
			}
		}
		public const string CNApplyNo="ApplyNo";


        private string _ItemGroupId;
        /// <summary>
        /// 项目组ID
        ///</summary>
		[EntityAttribute("ItemGroupId",7,false)]
		public string ItemGroupId
		{
			get
			{
                return _ItemGroupId; 
			}
			set
			{
                if (!OnPropertyChanged(CNItemGroupId, _ItemGroupId, value))
					return;
                _ItemGroupId = value;
				SetFieldChanged(CNItemGroupId);
			}
		}
		public const string CNItemGroupId="ItemGroupId";


        private string _ItemGroupName;
        /// <summary>
        /// 项目组名称
        ///</summary>
		[EntityAttribute("ItemGroupName",8,false)]
		public string ItemGroupName
		{
			get
			{
                return _ItemGroupName; 
			}
			set
			{
                if (!OnPropertyChanged(CNItemGroupName, _ItemGroupName, value))
					return;
                _ItemGroupName = value;
				SetFieldChanged(CNItemGroupName);
			}
		}
		public const string CNItemGroupName="ItemGroupName";


        private string _ItemId;
        /// <summary>
        /// 项目ID
        ///</summary>
		[EntityAttribute("ItemId",9,true)]
		public string ItemId
		{
			get
			{
                return _ItemId; 
			}
			set
			{
                if (!OnPropertyChanged(CNItemId, _ItemId, value))
					return;
                _ItemId = value;
				SetFieldChanged(CNItemId);
			}
		}
		public const string CNItemId="ItemId";


        private string _ItemNo;
        /// <summary>
        /// 项目编号
        ///</summary>
		[EntityAttribute("ItemNo",10,true)]
		public string ItemNo
		{
			get
			{
                return _ItemNo; 
			}
			set
			{
                if (!OnPropertyChanged(CNItemNo, _ItemNo, value))
					return;
                _ItemNo = value;
				SetFieldChanged(CNItemNo);
			}
		}
		public const string CNItemNo="ItemNo";


        private string _ItemName;
        /// <summary>
        /// 项目名称
        ///</summary>
		[EntityAttribute("ItemName",11,true)]
		public string ItemName
		{
			get
			{
                return _ItemName; 
			}
			set
			{
                if (!OnPropertyChanged(CNItemName, _ItemName, value))
					return;
                _ItemName = value;
				SetFieldChanged(CNItemName);
			}
		}
		public const string CNItemName="ItemName";


        private string _Specs;
        /// <summary>
        /// 规格
        ///</summary>
		[EntityAttribute("Specs",12,false)]
		public string Specs
		{
			get
			{
                return _Specs; 
			}
			set
			{
                if (!OnPropertyChanged(CNSpecs, _Specs, value))
					return;
                _Specs = value;
				SetFieldChanged(CNSpecs);
			}
		}
		public const string CNSpecs="Specs";


        private string _Unit;
        /// <summary>
        /// 单位
        ///</summary>
		[EntityAttribute("Unit",13,false)]
		public string Unit
		{
			get
			{
                return _Unit; 
			}
			set
			{
                if (!OnPropertyChanged(CNUnit, _Unit, value))
					return;
                _Unit = value;
				SetFieldChanged(CNUnit);
			}
		}
		public const string CNUnit="Unit";


        private decimal _SellPrice;
        /// <summary>
        /// 售价
        ///</summary>
		[EntityAttribute("SellPrice",14,true)]
		public decimal SellPrice
		{
			get
			{
                return _SellPrice; 
			}
			set
			{
                if (!OnPropertyChanged(CNSellPrice, _SellPrice, value))
					return;
                _SellPrice = value;
				SetFieldChanged(CNSellPrice);
			}
		}
		public const string CNSellPrice="SellPrice";


        private int _Count;
        /// <summary>
        /// 数量
        ///</summary>
		[EntityAttribute("Count",15,true)]
		public int Count
		{
			get
			{
                return _Count; 
			}
			set
			{
                if (!OnPropertyChanged(CNCount, _Count, value))
					return;
                _Count = value;
				SetFieldChanged(CNCount);
			}
		}
		public const string CNCount="Count";


        private decimal _Amount;
        /// <summary>
        /// 金额
        ///</summary>
		[EntityAttribute("Amount",16,true)]
		public decimal Amount
		{
			get
			{
                return _Amount; 
			}
			set
			{
                if (!OnPropertyChanged(CNAmount, _Amount, value))
					return;
                _Amount = value;
				SetFieldChanged(CNAmount);
			}
		}
		public const string CNAmount="Amount";


        private string _FeeTypeCode;
        /// <summary>
        /// 费用类型代码
        ///</summary>
		[EntityAttribute("FeeTypeCode",17,true)]
		public string FeeTypeCode
		{
			get
			{
                return _FeeTypeCode; 
			}
			set
			{
                if (!OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value))
					return;
                _FeeTypeCode = value;
				SetFieldChanged(CNFeeTypeCode);
			}
		}
		public const string CNFeeTypeCode="FeeTypeCode";


        private string _FeeTypeName;
        /// <summary>
        /// 费用类型
        ///</summary>
		[EntityAttribute("FeeTypeName",18,true)]
		public string FeeTypeName
		{
			get
			{
                return _FeeTypeName; 
			}
			set
			{
                if (!OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value))
					return;
                _FeeTypeName = value;
				SetFieldChanged(CNFeeTypeName);
			}
		}
		public const string CNFeeTypeName="FeeTypeName";


        private string _ExecDeptId;
        /// <summary>
        /// 执行科室ID
        ///</summary>
		[EntityAttribute("ExecDeptId",19,true)]
		public string ExecDeptId
		{
			get
			{
                return _ExecDeptId; 
			}
			set
			{
                if (!OnPropertyChanged(CNExecDeptId, _ExecDeptId, value))
					return;
                _ExecDeptId = value;
				SetFieldChanged(CNExecDeptId);
			}
		}
		public const string CNExecDeptId="ExecDeptId";


        private string _ExecDeptName;
        /// <summary>
        /// 执行科室
        ///</summary>
		[EntityAttribute("ExecDeptName",20,true)]
		public string ExecDeptName
		{
			get
			{
                return _ExecDeptName; 
			}
			set
			{
                if (!OnPropertyChanged(CNExecDeptName, _ExecDeptName, value))
					return;
                _ExecDeptName = value;
				SetFieldChanged(CNExecDeptName);
			}
		}
		public const string CNExecDeptName="ExecDeptName";


        private bool _IsStock;
        /// <summary>
        /// 是否库存
        ///</summary>
		[EntityAttribute("IsStock",21,true)]
		public bool IsStock
		{
			get
			{
                return _IsStock; 
			}
			set
			{
                if (!OnPropertyChanged(CNIsStock, _IsStock, value))
					return;
                _IsStock = value;
				SetFieldChanged(CNIsStock);
			}
		}
		public const string CNIsStock="IsStock";


        private string _StockMainId;
        /// <summary>
        /// 存量ID
        ///</summary>
		[EntityAttribute("StockMainId",22,false)]
		public string StockMainId
		{
			get
			{
                return _StockMainId; 
			}
			set
			{
                if (!OnPropertyChanged(CNStockMainId, _StockMainId, value))
					return;
                _StockMainId = value;
				SetFieldChanged(CNStockMainId);
			}
		}
		public const string CNStockMainId="StockMainId";


        private string _Remark;
        /// <summary>
        /// 备注
        ///</summary>
		[EntityAttribute("Remark",23,false)]
		public string Remark
		{
			get
			{
                return _Remark; 
			}
			set
			{
                if (!OnPropertyChanged(CNRemark, _Remark, value))
					return;
                _Remark = value;
				SetFieldChanged(CNRemark);
			}
		}
		public const string CNRemark="Remark";


        private DateTime _AddTime;
        /// <summary>
        /// 录入时间
        ///</summary>
		[EntityAttribute("AddTime",24,true)]
		public DateTime AddTime
		{
			get
			{
                return _AddTime; 
			}
			set
			{
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
					return;
                _AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		public const string CNAddTime="AddTime";


        private string _AddUserId;
        /// <summary>
        /// 录入用户ID
        ///</summary>
		[EntityAttribute("AddUserId",25,false)]
		public string AddUserId
		{
			get
			{
                return _AddUserId; 
			}
			set
			{
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
					return;
                _AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}
		public const string CNAddUserId="AddUserId";


        private string _AddHost;
        /// <summary>
        /// 录入机器
        ///</summary>
		[EntityAttribute("AddHost",26,false)]
		public string AddHost
		{
			get
			{
                return _AddHost; 
			}
			set
			{
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
					return;
                _AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}
		/// <summary>
		/// CNAddHost ends the positions at 26. Unlike Doc_Opt_OrderCN_Tmp, this entity has no
		/// LastTime, LastHost or LastUserId columns, only the AddTime, AddUserId and AddHost trio.
		/// </summary>
		public const string CNAddHost="AddHost";


		#endregion
	}
}

/*
 * Holds one drug price-adjustment header record as an ORM entity built on EntityBase, with stored
 * original and adjusted purchase and retail amounts plus audit columns. Each persisted property
 * reads its private backing field. Each setter first asks OnPropertyChanged with the column-name
 * constant, the old value and the new value, and writes the field and calls SetFieldChanged only
 * when that returns true. BuyAmount and SellAmount are read-only differences computed from the
 * stored amounts on every read and flagged IsNotField.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	///		药品调价单（包括药剂科库房、药局调价单）
	/// </summary>
	public class Sto_PriceAlter : EntityBase
	{
		#region Model

		/// <summary>
		/// Backing fields are written only inside the matching property setters, so the change
		/// check and SetFieldChanged run for every stored value.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _DeptId;
		private string _DeptName;
		private string _BNo;
		private string _Caption;
		/// <summary>
		/// Amounts use decimal, so the differences below carry no binary rounding error.
		/// </summary>
		private decimal _BuyAmountSrc;
		private decimal _SellAmountSrc;
		private decimal _BuyAmountNew;
		private decimal _SellAmountNew;
		private string _Operator;
		private string _Remark;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		/// <summary>
		/// Nullable so that a record with no later modification can keep LastTime empty instead of
		/// holding a fake time.
		/// </summary>
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		/// <summary>
		/// Each constant is both the column name in the property's EntityAttribute and the key
		/// passed to OnPropertyChanged and SetFieldChanged, so renaming one changes all three uses
		/// together.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNDeptId = "DeptId";
		public const string CNDeptName = "DeptName";
		public const string CNBNo = "BNo";
		public const string CNCaption = "Caption";
		public const string CNBuyAmountSrc = "BuyAmountSrc";
		public const string CNSellAmountSrc = "SellAmountSrc";
		public const string CNBuyAmountNew = "BuyAmountNew";
		public const string CNSellAmountNew = "SellAmountNew";
		public const string CNOperator = "Operator";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";

		/// <summary>
		///	金额
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public decimal BuyAmount
		{
			// Adjusted minus original, so a price cut gives a negative result: BuyAmountSrc 100
			// and BuyAmountNew 120 give 20, while 120 and 100 give -20.
			get { return BuyAmountNew - BuyAmountSrc; }
		}

		/// <summary>
		///	金额
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public decimal SellAmount
		{
			// Works like BuyAmount on the retail pair: SellAmountSrc 150 and SellAmountNew 135
			// give -15.
			get { return SellAmountNew - SellAmountSrc; }
		}

		/// <summary>
        /// 主键
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
				// The value is stored only when OnPropertyChanged returns true, so a false result
				// leaves both the field and its changed mark as they were.
				if (OnPropertyChanged(CNId, _Id, value))
				{
               		// The field is written before SetFieldChanged, so anything that handles the
               		// mark already reads the new value.
               		_Id = value;
                	SetFieldChanged(CNId);
				}
            }
        }

        /// <summary>
        /// 医疗机构内码
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
				if (OnPropertyChanged(CNHosId, _HosId, value))
				{
               		_HosId = value;
                	SetFieldChanged(CNHosId);
				}
            }
        }

        /// <summary>
        /// 科室内码
        /// </summary>
        [EntityAttribute(CNDeptId, 2, true)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
				if (OnPropertyChanged(CNDeptId, _DeptId, value))
				{
               		_DeptId = value;
                	SetFieldChanged(CNDeptId);
				}
            }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        [EntityAttribute(CNDeptName, 3, true)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
				if (OnPropertyChanged(CNDeptName, _DeptName, value))
				{
               		_DeptName = value;
                	SetFieldChanged(CNDeptName);
				}
            }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        [EntityAttribute(CNBNo, 4, true)]
        public string BNo
        {
            get { return _BNo; }
            set
            {
				if (OnPropertyChanged(CNBNo, _BNo, value))
				{
               		_BNo = value;
                	SetFieldChanged(CNBNo);
				}
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        [EntityAttribute(CNCaption, 5, true)]
        public string Caption
        {
            get { return _Caption; }
            set
            {
				if (OnPropertyChanged(CNCaption, _Caption, value))
				{
               		_Caption = value;
                	SetFieldChanged(CNCaption);
				}
            }
        }

        /// <summary>
        /// 原购入金额
        /// </summary>
        [EntityAttribute(CNBuyAmountSrc, 6, true)]
        public decimal BuyAmountSrc
        {
            // This amount is stored as its own column, unlike the detail rows, which compute their
            // amounts from price times count on every read.
            get { return _BuyAmountSrc; }
            set
            {
				if (OnPropertyChanged(CNBuyAmountSrc, _BuyAmountSrc, value))
				{
               		_BuyAmountSrc = value;
                	SetFieldChanged(CNBuyAmountSrc);
				}
            }
        }

        /// <summary>
        /// 原零售金额
        /// </summary>
        [EntityAttribute(CNSellAmountSrc, 7, true)]
        public decimal SellAmountSrc
        {
            get { return _SellAmountSrc; }
            set
            {
				if (OnPropertyChanged(CNSellAmountSrc, _SellAmountSrc, value))
				{
               		_SellAmountSrc = value;
                	SetFieldChanged(CNSellAmountSrc);
				}
            }
        }

        /// <summary>
        /// 调后购入金额
        /// </summary>
        [EntityAttribute(CNBuyAmountNew, 8, true)]
        public decimal BuyAmountNew
        {
            get { return _BuyAmountNew; }
            set
            {
				if (OnPropertyChanged(CNBuyAmountNew, _BuyAmountNew, value))
				{
               		_BuyAmountNew = value;
                	SetFieldChanged(CNBuyAmountNew);
				}
            }
        }

        /// <summary>
        /// 调后零售金额
        /// </summary>
        [EntityAttribute(CNSellAmountNew, 9, true)]
        public decimal SellAmountNew
        {
            get { return _SellAmountNew; }
            set
            {
				if (OnPropertyChanged(CNSellAmountNew, _SellAmountNew, value))
				{
               		_SellAmountNew = value;
                	SetFieldChanged(CNSellAmountNew);
				}
            }
        }

        /// <summary>
        /// 操作人员
        /// </summary>
        [EntityAttribute(CNOperator, 10)]
        public string Operator
        {
            get { return _Operator; }
            set
            {
				if (OnPropertyChanged(CNOperator, _Operator, value))
				{
               		_Operator = value;
                	SetFieldChanged(CNOperator);
				}
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute(CNRemark, 11)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
				if (OnPropertyChanged(CNRemark, _Remark, value))
				{
               		_Remark = value;
                	SetFieldChanged(CNRemark);
				}
            }
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        [EntityAttribute(CNAddTime, 12, true)]
        public DateTime AddTime
        {
            // A non-nullable DateTime, so a record whose AddTime was never set holds the type's
            // default value rather than null.
            get { return _AddTime; }
            set
            {
				if (OnPropertyChanged(CNAddTime, _AddTime, value))
				{
               		_AddTime = value;
                	SetFieldChanged(CNAddTime);
				}
            }
        }

        /// <summary>
        /// 添加人员
        /// </summary>
        [EntityAttribute(CNAddUserId, 13)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
				if (OnPropertyChanged(CNAddUserId, _AddUserId, value))
				{
               		_AddUserId = value;
                	SetFieldChanged(CNAddUserId);
				}
            }
        }

        /// <summary>
        /// 添加计算机
        /// </summary>
        [EntityAttribute(CNAddHost, 14)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
				if (OnPropertyChanged(CNAddHost, _AddHost, value))
				{
               		_AddHost = value;
                	SetFieldChanged(CNAddHost);
				}
            }
        }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [EntityAttribute(CNLastTime, 15)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
				// When both the old and new values are null, the two values passed to the change
				// check are equal.
				if (OnPropertyChanged(CNLastTime, _LastTime, value))
				{
               		_LastTime = value;
                	SetFieldChanged(CNLastTime);
				}
            }
        }

        /// <summary>
        /// 最后修改计算机
        /// </summary>
        [EntityAttribute(CNLastHost, 16)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
				if (OnPropertyChanged(CNLastHost, _LastHost, value))
				{
               		_LastHost = value;
                	SetFieldChanged(CNLastHost);
				}
            }
        }

        /// <summary>
        /// 最后修改人员
        /// </summary>
        [EntityAttribute(CNLastUserId, 17)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
				if (OnPropertyChanged(CNLastUserId, _LastUserId, value))
				{
               		_LastUserId = value;
                	SetFieldChanged(CNLastUserId);
				}
            }
        }
		#endregion
	}
}

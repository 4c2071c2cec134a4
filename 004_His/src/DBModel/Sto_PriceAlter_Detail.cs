/*
 * Holds one line of a drug price-adjustment document as an ORM entity built on EntityBase: a
 * single stock entry of a drug with its original and adjusted unit prices and the counted
 * quantity. Persisted properties follow one pattern: the getter returns the backing field, and the
 * setter passes the column-name constant, old value and new value to OnPropertyChanged, storing
 * the value and calling SetFieldChanged only on a true result. The IsNotField properties derive
 * everything from Count and the four unit prices on each read, so changing a price or Count at
 * once changes the matching amounts and the quantity label. BMainId and BNo hold the owning
 * document's key and number.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	///		药品调价单（药剂科库房调价）明细表
	/// </summary>
	public class Sto_PriceAlter_Detail : EntityBase
	{
		#region Model

		/// <summary>
		/// Backing fields are written only through their property setters, which keep the change
		/// check and the SetFieldChanged mark in step.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _ClientId;
		private string _BMainId;
		private string _BNo;
		/// <summary>
		/// Stored as a plain int; the code gives no named values for it.
		/// </summary>
		private int _StoType;
		private string _DeptId;
		private string _DeptName;
		private string _StockMainId;
		private string _StockDetailId;
		private string _DrugId;
		private string _DrugCode;
		private string _DrugName;
		private string _Specs;
		/// <summary>
		/// No computed property here reads PackCount, so amounts are never converted between pack
		/// and minimum units.
		/// </summary>
		private int _PackCount;
		private string _PackUnit;
		private string _MinUnit;
		/// <summary>
		/// Picks the unit text in CountRemark; the amount properties ignore it.
		/// </summary>
		private bool _IsMinPrice;
		private decimal _BuyPriceSrc;
		private decimal _SellPriceSrc;
		private decimal _BuyPriceNew;
		private decimal _SellPriceNew;
		/// <summary>
		/// Decimal, so a fractional quantity such as 2.5 is kept exactly for the amount products
		/// but cut down in CountRemark.
		/// </summary>
		private decimal _Count;
		private string _FactoryId;
		private string _FactoryName;
		private DateTime? _ValidDate;
		private string _BatchNo;
		private bool _IsTmpSave;
		private string _Operator;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		/// <summary>
		/// Each constant names the column in the property's EntityAttribute and is the key given to
		/// OnPropertyChanged and SetFieldChanged.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNClientId = "ClientId";
		public const string CNBMainId = "BMainId";
		public const string CNBNo = "BNo";
		public const string CNStoType = "StoType";
		public const string CNDeptId = "DeptId";
		public const string CNDeptName = "DeptName";
		public const string CNStockMainId = "StockMainId";
		public const string CNStockDetailId = "StockDetailId";
		public const string CNDrugId = "DrugId";
		public const string CNDrugCode = "DrugCode";
		public const string CNDrugName = "DrugName";
		public const string CNSpecs = "Specs";
		public const string CNPackCount = "PackCount";
		public const string CNPackUnit = "PackUnit";
		public const string CNMinUnit = "MinUnit";
		public const string CNIsMinPrice = "IsMinPrice";
		public const string CNBuyPriceSrc = "BuyPriceSrc";
		public const string CNSellPriceSrc = "SellPriceSrc";
		public const string CNBuyPriceNew = "BuyPriceNew";
		public const string CNSellPriceNew = "SellPriceNew";
		public const string CNCount = "Count";
		public const string CNFactoryId = "FactoryId";
		public const string CNFactoryName = "FactoryName";
		public const string CNValidDate = "ValidDate";
		public const string CNBatchNo = "BatchNo";
		public const string CNIsTmpSave = "IsTmpSave";
		public const string CNOperator = "Operator";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";

		/// <summary>
		///	数量备注
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public string CountRemark
		{
			get
			{
				// The (int) cast drops the fraction toward zero before formatting, so Count 2.7
				// with IsMinPrice true and MinUnit "片" gives "2片", and with IsMinPrice false and
				// PackUnit "盒" gives "2盒"; a null unit string formats as empty, giving just "2".
				return IsMinPrice ? string.Format("{0}{1}", (int)Count, MinUnit) : string.Format("{0}{1}", (int)Count, PackUnit);
			}
		}
		
		/// <summary>
		///	进价金额
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public decimal BuyAmountSrc
		{
			// Unit price times quantity with no unit conversion: BuyPriceSrc 3.50 and Count 10
			// give 35.00.
			get { return BuyPriceSrc * Count; }
		}

		/// <summary>
		///	进价金额
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public decimal BuyAmountNew
		{
			// Same product with the adjusted price: BuyPriceNew 4.00 and Count 10 give 40.00.
			get { return BuyPriceNew * Count; }
		}

		/// <summary>
		///	金额
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public decimal BuyAmount
		{
			// Adjusted minus original buy amount, which equals (BuyPriceNew - BuyPriceSrc) *
			// Count; with the figures above, 40.00 - 35.00 = 5.00, and it turns negative when the
			// price is lowered.
			get { return BuyAmountNew - BuyAmountSrc; }
		}

		/// <summary>
		///	金额
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public decimal SellAmountSrc
		{
			// Retail counterpart of BuyAmountSrc: SellPriceSrc 5.00 and Count 10 give 50.00.
			get { return SellPriceSrc * Count; }
		}

		/// <summary>
		///	金额
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public decimal SellAmountNew
		{
			// SellPriceNew 4.60 and Count 10 give 46.00.
			get { return SellPriceNew * Count; }
		}

		/// <summary>
		///	金额
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public decimal SellAmount
		{
			// Adjusted minus original retail amount; with the two figures above, 46.00 - 50.00 =
			// -4.00.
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
				// A false result from OnPropertyChanged leaves the field and its changed mark
				// untouched; on true the field is written first and then marked.
				if (OnPropertyChanged(CNId, _Id, value))
				{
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
        /// 中心客户端编号
        /// </summary>
        [EntityAttribute(CNClientId, 2)]
        public string ClientId
        {
            get { return _ClientId; }
            set
            {
				if (OnPropertyChanged(CNClientId, _ClientId, value))
				{
               		_ClientId = value;
                	SetFieldChanged(CNClientId);
				}
            }
        }

        /// <summary>
        /// 调价单 所属的 主表 内码
        /// </summary>
        [EntityAttribute(CNBMainId, 3)]
        public string BMainId
        {
            get { return _BMainId; }
            set
            {
				// Holds the owning document's key; nothing in this class checks that it matches an
				// existing header.
				if (OnPropertyChanged(CNBMainId, _BMainId, value))
				{
               		_BMainId = value;
                	SetFieldChanged(CNBMainId);
				}
            }
        }

        /// <summary>
        /// 调价单 所属的 主表 单据编号
        /// </summary>
        [EntityAttribute(CNBNo, 4)]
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
        /// 库存类型
        /// </summary>
        [EntityAttribute(CNStoType, 5, true)]
        public int StoType
        {
            // A value type, so an unset line reads 0 rather than null.
            get { return _StoType; }
            set
            {
				if (OnPropertyChanged(CNStoType, _StoType, value))
				{
               		_StoType = value;
                	SetFieldChanged(CNStoType);
				}
            }
        }

        /// <summary>
        /// 科室内码
        /// </summary>
        [EntityAttribute(CNDeptId, 6, true)]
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
        [EntityAttribute(CNDeptName, 7)]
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
        /// 库存主表 内码
        /// </summary>
        [EntityAttribute(CNStockMainId, 8)]
        public string StockMainId
        {
            get { return _StockMainId; }
            set
            {
				if (OnPropertyChanged(CNStockMainId, _StockMainId, value))
				{
               		_StockMainId = value;
                	SetFieldChanged(CNStockMainId);
				}
            }
        }

        /// <summary>
        /// 库存单据明细 内码
        /// </summary>
        [EntityAttribute(CNStockDetailId, 9)]
        public string StockDetailId
        {
            get { return _StockDetailId; }
            set
            {
				if (OnPropertyChanged(CNStockDetailId, _StockDetailId, value))
				{
               		_StockDetailId = value;
                	SetFieldChanged(CNStockDetailId);
				}
            }
        }

        /// <summary>
        /// 药品编号
        /// </summary>
        [EntityAttribute(CNDrugId, 10, true)]
        public string DrugId
        {
            get { return _DrugId; }
            set
            {
				if (OnPropertyChanged(CNDrugId, _DrugId, value))
				{
               		_DrugId = value;
                	SetFieldChanged(CNDrugId);
				}
            }
        }

        /// <summary>
        /// 药品编码
        /// </summary>
        [EntityAttribute(CNDrugCode, 11)]
        public string DrugCode
        {
            get { return _DrugCode; }
            set
            {
				if (OnPropertyChanged(CNDrugCode, _DrugCode, value))
				{
               		_DrugCode = value;
                	SetFieldChanged(CNDrugCode);
				}
            }
        }

        /// <summary>
        /// 药品名称
        /// </summary>
        [EntityAttribute(CNDrugName, 12)]
        public string DrugName
        {
            get { return _DrugName; }
            set
            {
				if (OnPropertyChanged(CNDrugName, _DrugName, value))
				{
               		_DrugName = value;
                	SetFieldChanged(CNDrugName);
				}
            }
        }

        /// <summary>
        /// 规格
        /// </summary>
        [EntityAttribute(CNSpecs, 13)]
        public string Specs
        {
            get { return _Specs; }
            set
            {
				if (OnPropertyChanged(CNSpecs, _Specs, value))
				{
               		_Specs = value;
                	SetFieldChanged(CNSpecs);
				}
            }
        }

        /// <summary>
        /// 换算系数
        /// </summary>
        [EntityAttribute(CNPackCount, 14, true)]
        public int PackCount
        {
            // An int read by nothing in this class; it defaults to 0 when never set.
            get { return _PackCount; }
            set
            {
				if (OnPropertyChanged(CNPackCount, _PackCount, value))
				{
               		_PackCount = value;
                	SetFieldChanged(CNPackCount);
				}
            }
        }

        /// <summary>
        /// 包装单位
        /// </summary>
        [EntityAttribute(CNPackUnit, 15)]
        public string PackUnit
        {
            get { return _PackUnit; }
            set
            {
				if (OnPropertyChanged(CNPackUnit, _PackUnit, value))
				{
               		_PackUnit = value;
                	SetFieldChanged(CNPackUnit);
				}
            }
        }

        /// <summary>
        /// 最小单位
        /// </summary>
        [EntityAttribute(CNMinUnit, 16)]
        public string MinUnit
        {
            get { return _MinUnit; }
            set
            {
				if (OnPropertyChanged(CNMinUnit, _MinUnit, value))
				{
               		_MinUnit = value;
                	SetFieldChanged(CNMinUnit);
				}
            }
        }

        /// <summary>
        /// false：规定单位调价；true：最小单位调价
        /// </summary>
        [EntityAttribute(CNIsMinPrice, 17, true)]
        public bool IsMinPrice
        {
            // Only CountRemark reads this flag; it chooses MinUnit when true and PackUnit when
            // false.
            get { return _IsMinPrice; }
            set
            {
				if (OnPropertyChanged(CNIsMinPrice, _IsMinPrice, value))
				{
               		_IsMinPrice = value;
                	SetFieldChanged(CNIsMinPrice);
				}
            }
        }

        /// <summary>
        /// 原购入单价
        /// </summary>
        [EntityAttribute(CNBuyPriceSrc, 18, true)]
        public decimal BuyPriceSrc
        {
            // Multiplied straight by Count in BuyAmountSrc, so it has to be given per the same
            // unit Count is counted in for the amount to make sense.
            get { return _BuyPriceSrc; }
            set
            {
				if (OnPropertyChanged(CNBuyPriceSrc, _BuyPriceSrc, value))
				{
               		_BuyPriceSrc = value;
                	SetFieldChanged(CNBuyPriceSrc);
				}
            }
        }

        /// <summary>
        /// 原零售单价
        /// </summary>
        [EntityAttribute(CNSellPriceSrc, 19, true)]
        public decimal SellPriceSrc
        {
            get { return _SellPriceSrc; }
            set
            {
				if (OnPropertyChanged(CNSellPriceSrc, _SellPriceSrc, value))
				{
               		_SellPriceSrc = value;
                	SetFieldChanged(CNSellPriceSrc);
				}
            }
        }

        /// <summary>
        /// 调后购入单价
        /// </summary>
        [EntityAttribute(CNBuyPriceNew, 20, true)]
        public decimal BuyPriceNew
        {
            get { return _BuyPriceNew; }
            set
            {
				if (OnPropertyChanged(CNBuyPriceNew, _BuyPriceNew, value))
				{
               		_BuyPriceNew = value;
                	SetFieldChanged(CNBuyPriceNew);
				}
            }
        }

        /// <summary>
        /// 调后零售单价
        /// </summary>
        [EntityAttribute(CNSellPriceNew, 21, true)]
        public decimal SellPriceNew
        {
            get { return _SellPriceNew; }
            set
            {
				if (OnPropertyChanged(CNSellPriceNew, _SellPriceNew, value))
				{
               		_SellPriceNew = value;
                	SetFieldChanged(CNSellPriceNew);
				}
            }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        [EntityAttribute(CNCount, 22, true)]
        public decimal Count
        {
            // Every computed amount and CountRemark read this value, so setting it changes all six
            // amounts on their next read; a Count of 0 makes every amount 0.
            get { return _Count; }
            set
            {
				if (OnPropertyChanged(CNCount, _Count, value))
				{
               		_Count = value;
                	SetFieldChanged(CNCount);
				}
            }
        }

        /// <summary>
        /// 厂家内码
        /// </summary>
        [EntityAttribute(CNFactoryId, 23, true)]
        public string FactoryId
        {
            get { return _FactoryId; }
            set
            {
				if (OnPropertyChanged(CNFactoryId, _FactoryId, value))
				{
               		_FactoryId = value;
                	SetFieldChanged(CNFactoryId);
				}
            }
        }

        /// <summary>
        /// 厂家名称
        /// </summary>
        [EntityAttribute(CNFactoryName, 24)]
        public string FactoryName
        {
            get { return _FactoryName; }
            set
            {
				if (OnPropertyChanged(CNFactoryName, _FactoryName, value))
				{
               		_FactoryName = value;
                	SetFieldChanged(CNFactoryName);
				}
            }
        }

        /// <summary>
        /// 有效期
        /// </summary>
        [EntityAttribute(CNValidDate, 25)]
        public DateTime? ValidDate
        {
            // Nullable, so a line with no expiry value stored reads null.
            get { return _ValidDate; }
            set
            {
				if (OnPropertyChanged(CNValidDate, _ValidDate, value))
				{
               		_ValidDate = value;
                	SetFieldChanged(CNValidDate);
				}
            }
        }

        /// <summary>
        /// 批号
        /// </summary>
        [EntityAttribute(CNBatchNo, 26)]
        public string BatchNo
        {
            get { return _BatchNo; }
            set
            {
				if (OnPropertyChanged(CNBatchNo, _BatchNo, value))
				{
               		_BatchNo = value;
                	SetFieldChanged(CNBatchNo);
				}
            }
        }

        /// <summary>
        /// 是否临时保存
        /// </summary>
        [EntityAttribute(CNIsTmpSave, 27, true)]
        public bool IsTmpSave
        {
            // A bool that defaults to false when never set; nothing in this class reads it.
            get { return _IsTmpSave; }
            set
            {
				if (OnPropertyChanged(CNIsTmpSave, _IsTmpSave, value))
				{
               		_IsTmpSave = value;
                	SetFieldChanged(CNIsTmpSave);
				}
            }
        }

        /// <summary>
        /// 操作人员
        /// </summary>
        [EntityAttribute(CNOperator, 28)]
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
        /// 添加时间
        /// </summary>
        [EntityAttribute(CNAddTime, 29, true)]
        public DateTime AddTime
        {
            // A value type, so a line whose AddTime was never set holds DateTime's default value
            // rather than null.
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
        [EntityAttribute(CNAddUserId, 30)]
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
        [EntityAttribute(CNAddHost, 31)]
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
        [EntityAttribute(CNLastTime, 32)]
        public DateTime? LastTime
        {
            // Stays null until a modification time is set; two nulls passed to the change check
            // compare equal.
            get { return _LastTime; }
            set
            {
				if (OnPropertyChanged(CNLastTime, _LastTime, value))
				{
               		_LastTime = value;
                	SetFieldChanged(CNLastTime);
				}
            }
        }
		#endregion
	}
}

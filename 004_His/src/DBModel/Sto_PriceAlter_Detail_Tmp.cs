/*
 * Models one line of a drug price change kept as a temporary record. Each row holds the drug's
 * stock location, batch and units, its original and new cost and retail prices, and a quantity.
 * Every persisted column is a private field behind a property whose setter first asks the
 * EntityBase hook OnPropertyChanged, then stores the value, then reports the column name to
 * SetFieldChanged. Read-only properties marked IsNotField combine the stored values on each read
 * into a quantity label, per-price amounts and new-minus-original differences. They hold no state
 * of their own, so they always reflect the current prices and count.
 */
namespace His.DBModel
{
	using System;
	using EvtaVia.ORM.Entitys;

    /// <summary>
    /// Remark:药品调价临时
    /// </summary>
    public class Sto_PriceAlter_Detail_Tmp : EntityBase
    {
        #region 非库表属性

        /// <summary>
        /// 数量说明=数量+单位
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string CountRemark
        {
            // Casts Count to int before formatting, which drops any fraction, while the amount
            // properties use the full value. For example, Count 2.7 with IsMinPrice false and
            // PackUnit "box" gives "2box", with no separator. IsMinPrice picks MinUnit, otherwise
            // PackUnit is used. A null unit formats as empty, leaving only the number. A Count
            // outside the int range makes the cast throw OverflowException.
            get { return IsMinPrice ? string.Format("{0}{1}", (int)Count, MinUnit) : string.Format("{0}{1}", (int)Count, PackUnit); }
        }

        /// <summary>
        /// 原成本金额=原成本价*数量
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal BuyAmountSrc
        {
            // Multiplies the stored original cost price by the full decimal Count with no
            // conversion through PackCount, so price and count must already be in the same unit.
            // For example, 12.50 × 4 gives 50.00. It is recomputed on every read, so it follows
            // any later change to either input.
            get { return BuyPriceSrc * Count; }
        }

        /// <summary>
        /// 新成本金额=新成本价*数量
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal BuyAmountNew
        {
            // Uses the same Count as BuyAmountSrc, so the two amounts are directly comparable. For
            // example, a new cost price of 13.00 with Count 4 gives 52.00. With Count zero, both
            // amounts and their difference are zero whatever the prices.
            get { return BuyPriceNew * Count; }
        }

        /// <summary>
        /// 成本价差额=新成本金额-原成本金额
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal BuyAmount
        {
            // Subtracts original from new, so a price rise is positive and a cut is negative.
            // Continuing the example, 52.00 − 50.00 gives 2.00, which equals (13.00 − 12.50) × 4.
            // Each read evaluates both amount getters again.
            get { return BuyAmountNew - BuyAmountSrc; }
        }

        /// <summary>
        /// 原零售金额=原零售价*数量
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal SellAmountSrc
        {
            // Retail counterpart of BuyAmountSrc: the original retail price times the full decimal
            // Count, e.g. 20.00 × 5 gives 100.00. If the product exceeds the decimal range,
            // decimal multiplication throws OverflowException rather than wrapping.
            get { return SellPriceSrc * Count; }
        }

        /// <summary>
        /// 新零售金额=新零售价*数量
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal SellAmountNew
        {
            // New retail price times the same Count, e.g. 18.00 × 5 gives 90.00. Like the other
            // amounts, it is not stored and has no setter.
            get { return SellPriceNew * Count; }
        }

        /// <summary>
        /// 零售价差额=新零售金额-原零售金额
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public decimal SellAmount
        {
            // New minus original retail amount. In the example, 90.00 − 100.00 gives −10.00, a
            // negative value meaning the retail price was lowered. The sign convention matches
            // BuyAmount.
            get { return SellAmountNew - SellAmountSrc; }
        }

        #endregion

        #region Model

        /// <summary>
        /// Backing fields for the 35 persisted columns. Within this class each field is written
        /// only by its own property setter, so assigning through the property runs
        /// OnPropertyChanged and SetFieldChanged, while a direct field write would bypass both.
        /// String fields start as null, and non-nullable value fields start at 0, false or
        /// DateTime.MinValue until set.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _ClientId;
        private string _BMainId;
        private string _BNo;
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
        /// PackCount is stored but no computed property here reads it, so amounts and CountRemark
        /// never convert between pack and minimum units.
        /// </summary>
        private int _PackCount;
        private string _PackUnit;
        private string _MinUnit;
        /// <summary>
        /// Only CountRemark reads this flag, to choose between MinUnit and PackUnit. It does not
        /// change how any amount is computed.
        /// </summary>
        private bool _IsMinPrice;
        private decimal _BuyPriceSrc;
        private decimal _SellPriceSrc;
        private decimal _BuyPriceNew;
        private decimal _SellPriceNew;
        /// <summary>
        /// Count is decimal and is shared by all six amount properties and by CountRemark, so
        /// changing it changes every derived value at once.
        /// </summary>
        private decimal _Count;
        private string _FactoryId;
        private string _FactoryName;
        /// <summary>
        /// ValidDate, StockCount and LastTime are the nullable columns, so they can hold null where
        /// the other value-typed columns always have a value.
        /// </summary>
        private DateTime? _ValidDate;
        private string _BatchNo;
        private bool _IsTmpSave;
        private string _Operator;
        private decimal? _StockCount;
        private string _StockCountRemark;
        /// <summary>
        /// AddTime is non-nullable, so an entity that never has it assigned keeps
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;

        /// <summary>
        /// Id
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // Every persisted property follows this setter pattern. OnPropertyChanged receives
                // the column name, the current value and the proposed value. A false result makes
                // the setter return without storing anything or calling SetFieldChanged.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // Runs only after the field holds the new value, with the same column constant
                // that was passed to OnPropertyChanged. Moving it before the assignment would
                // report the column while the old value is still stored.
                SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// HosId
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                // Same guarded order as Id. The column constant and the field compared must name
                // the same column; a mismatched pair would report one column while storing
                // another.
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        /// <summary>
        /// ClientId
        /// </summary>
        [EntityAttribute(CNClientId, 2, false)]
        public string ClientId
        {
            get { return _ClientId; }
            set
            {
                if (!OnPropertyChanged(CNClientId, _ClientId, value)) return;
                _ClientId = value;
                SetFieldChanged(CNClientId);
            }
        }
        /// <summary>
        /// BMainId
        /// </summary>
        [EntityAttribute(CNBMainId, 3, false)]
        public string BMainId
        {
            get { return _BMainId; }
            set
            {
                if (!OnPropertyChanged(CNBMainId, _BMainId, value)) return;
                _BMainId = value;
                SetFieldChanged(CNBMainId);
            }
        }
        /// <summary>
        /// BNo
        /// </summary>
        [EntityAttribute(CNBNo, 4, false)]
        public string BNo
        {
            get { return _BNo; }
            set
            {
                if (!OnPropertyChanged(CNBNo, _BNo, value)) return;
                _BNo = value;
                SetFieldChanged(CNBNo);
            }
        }
        /// <summary>
        /// StoType
        /// </summary>
        [EntityAttribute(CNStoType, 5, true)]
        public int StoType
        {
            get { return _StoType; }
            set
            {
                if (!OnPropertyChanged(CNStoType, _StoType, value)) return;
                _StoType = value;
                SetFieldChanged(CNStoType);
            }
        }
        /// <summary>
        /// DeptId
        /// </summary>
        [EntityAttribute(CNDeptId, 6, true)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value)) return;
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }
        /// <summary>
        /// DeptName
        /// </summary>
        [EntityAttribute(CNDeptName, 7, false)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value)) return;
                _DeptName = value;
                SetFieldChanged(CNDeptName);
            }
        }
        /// <summary>
        /// StockMainId
        /// </summary>
        [EntityAttribute(CNStockMainId, 8, false)]
        public string StockMainId
        {
            get { return _StockMainId; }
            set
            {
                if (!OnPropertyChanged(CNStockMainId, _StockMainId, value)) return;
                _StockMainId = value;
                SetFieldChanged(CNStockMainId);
            }
        }
        /// <summary>
        /// StockDetailId
        /// </summary>
        [EntityAttribute(CNStockDetailId, 9, false)]
        public string StockDetailId
        {
            get { return _StockDetailId; }
            set
            {
                if (!OnPropertyChanged(CNStockDetailId, _StockDetailId, value)) return;
                _StockDetailId = value;
                SetFieldChanged(CNStockDetailId);
            }
        }
        /// <summary>
        /// DrugId
        /// </summary>
        [EntityAttribute(CNDrugId, 10, true)]
        public string DrugId
        {
            get { return _DrugId; }
            set
            {
                // Because string fields start as null, the first assignment on a fresh entity
                // hands OnPropertyChanged null as the current value.
                if (!OnPropertyChanged(CNDrugId, _DrugId, value)) return;
                _DrugId = value;
                SetFieldChanged(CNDrugId);
            }
        }
        /// <summary>
        /// DrugCode
        /// </summary>
        [EntityAttribute(CNDrugCode, 11, false)]
        public string DrugCode
        {
            get { return _DrugCode; }
            set
            {
                if (!OnPropertyChanged(CNDrugCode, _DrugCode, value)) return;
                _DrugCode = value;
                SetFieldChanged(CNDrugCode);
            }
        }
        /// <summary>
        /// DrugName
        /// </summary>
        [EntityAttribute(CNDrugName, 12, false)]
        public string DrugName
        {
            get { return _DrugName; }
            set
            {
                if (!OnPropertyChanged(CNDrugName, _DrugName, value)) return;
                _DrugName = value;
                SetFieldChanged(CNDrugName);
            }
        }
        /// <summary>
        /// Specs
        /// </summary>
        [EntityAttribute(CNSpecs, 13, false)]
        public string Specs
        {
            get { return _Specs; }
            set
            {
                if (!OnPropertyChanged(CNSpecs, _Specs, value)) return;
                _Specs = value;
                SetFieldChanged(CNSpecs);
            }
        }
        /// <summary>
        /// PackCount
        /// </summary>
        [EntityAttribute(CNPackCount, 14, true)]
        public int PackCount
        {
            get { return _PackCount; }
            set
            {
                // Changing PackCount alters neither CountRemark nor any amount, since none of them
                // read it.
                if (!OnPropertyChanged(CNPackCount, _PackCount, value)) return;
                _PackCount = value;
                SetFieldChanged(CNPackCount);
            }
        }
        /// <summary>
        /// PackUnit
        /// </summary>
        [EntityAttribute(CNPackUnit, 15, false)]
        public string PackUnit
        {
            get { return _PackUnit; }
            set
            {
                if (!OnPropertyChanged(CNPackUnit, _PackUnit, value)) return;
                _PackUnit = value;
                SetFieldChanged(CNPackUnit);
            }
        }
        /// <summary>
        /// MinUnit
        /// </summary>
        [EntityAttribute(CNMinUnit, 16, false)]
        public string MinUnit
        {
            get { return _MinUnit; }
            set
            {
                if (!OnPropertyChanged(CNMinUnit, _MinUnit, value)) return;
                _MinUnit = value;
                SetFieldChanged(CNMinUnit);
            }
        }
        /// <summary>
        /// IsMinPrice
        /// </summary>
        [EntityAttribute(CNIsMinPrice, 17, true)]
        public bool IsMinPrice
        {
            get { return _IsMinPrice; }
            set
            {
                // Flipping this flag changes the unit CountRemark shows on its next read but
                // leaves the quantity and every amount unchanged.
                if (!OnPropertyChanged(CNIsMinPrice, _IsMinPrice, value)) return;
                _IsMinPrice = value;
                SetFieldChanged(CNIsMinPrice);
            }
        }
        /// <summary>
        /// BuyPriceSrc
        /// </summary>
        [EntityAttribute(CNBuyPriceSrc, 18, true)]
        public decimal BuyPriceSrc
        {
            get { return _BuyPriceSrc; }
            set
            {
                // A new original cost price changes BuyAmountSrc and BuyAmount on their next read.
                // Only this column goes to SetFieldChanged, since the derived values have no
                // columns of their own.
                if (!OnPropertyChanged(CNBuyPriceSrc, _BuyPriceSrc, value)) return;
                _BuyPriceSrc = value;
                SetFieldChanged(CNBuyPriceSrc);
            }
        }
        /// <summary>
        /// SellPriceSrc
        /// </summary>
        [EntityAttribute(CNSellPriceSrc, 19, true)]
        public decimal SellPriceSrc
        {
            get { return _SellPriceSrc; }
            set
            {
                if (!OnPropertyChanged(CNSellPriceSrc, _SellPriceSrc, value)) return;
                _SellPriceSrc = value;
                SetFieldChanged(CNSellPriceSrc);
            }
        }
        /// <summary>
        /// BuyPriceNew
        /// </summary>
        [EntityAttribute(CNBuyPriceNew, 20, true)]
        public decimal BuyPriceNew
        {
            get { return _BuyPriceNew; }
            set
            {
                // A new cost price changes BuyAmountNew and BuyAmount but not the retail figures,
                // because cost and retail differences are computed independently.
                if (!OnPropertyChanged(CNBuyPriceNew, _BuyPriceNew, value)) return;
                _BuyPriceNew = value;
                SetFieldChanged(CNBuyPriceNew);
            }
        }
        /// <summary>
        /// SellPriceNew
        /// </summary>
        [EntityAttribute(CNSellPriceNew, 21, true)]
        public decimal SellPriceNew
        {
            get { return _SellPriceNew; }
            set
            {
                // Editing the new retail price shifts SellAmountNew and SellAmount. Setting it
                // equal to SellPriceSrc makes SellAmount zero for any Count.
                if (!OnPropertyChanged(CNSellPriceNew, _SellPriceNew, value)) return;
                _SellPriceNew = value;
                SetFieldChanged(CNSellPriceNew);
            }
        }
        /// <summary>
        /// Count
        /// </summary>
        [EntityAttribute(CNCount, 22, true)]
        public decimal Count
        {
            get { return _Count; }
            set
            {
                // Count feeds all six amounts and CountRemark, yet only CNCount is reported here.
                // The derived properties are recomputed from the stored fields whenever they are
                // read.
                if (!OnPropertyChanged(CNCount, _Count, value)) return;
                _Count = value;
                SetFieldChanged(CNCount);
            }
        }
        /// <summary>
        /// FactoryId
        /// </summary>
        [EntityAttribute(CNFactoryId, 23, true)]
        public string FactoryId
        {
            get { return _FactoryId; }
            set
            {
                if (!OnPropertyChanged(CNFactoryId, _FactoryId, value)) return;
                _FactoryId = value;
                SetFieldChanged(CNFactoryId);
            }
        }
        /// <summary>
        /// FactoryName
        /// </summary>
        [EntityAttribute(CNFactoryName, 24, false)]
        public string FactoryName
        {
            get { return _FactoryName; }
            set
            {
                if (!OnPropertyChanged(CNFactoryName, _FactoryName, value)) return;
                _FactoryName = value;
                SetFieldChanged(CNFactoryName);
            }
        }
        /// <summary>
        /// ValidDate
        /// </summary>
        [EntityAttribute(CNValidDate, 25, false)]
        public DateTime? ValidDate
        {
            get { return _ValidDate; }
            set
            {
                // For nullable columns, the current and proposed values passed on may be null; for
                // example, clearing a validity date hands null as the new value.
                if (!OnPropertyChanged(CNValidDate, _ValidDate, value)) return;
                _ValidDate = value;
                SetFieldChanged(CNValidDate);
            }
        }
        /// <summary>
        /// BatchNo
        /// </summary>
        [EntityAttribute(CNBatchNo, 26, false)]
        public string BatchNo
        {
            get { return _BatchNo; }
            set
            {
                if (!OnPropertyChanged(CNBatchNo, _BatchNo, value)) return;
                _BatchNo = value;
                SetFieldChanged(CNBatchNo);
            }
        }
        /// <summary>
        /// IsTmpSave
        /// </summary>
        [EntityAttribute(CNIsTmpSave, 27, true)]
        public bool IsTmpSave
        {
            get { return _IsTmpSave; }
            set
            {
                // IsTmpSave is stored like any other column, and nothing in this class reads it.
                if (!OnPropertyChanged(CNIsTmpSave, _IsTmpSave, value)) return;
                _IsTmpSave = value;
                SetFieldChanged(CNIsTmpSave);
            }
        }
        /// <summary>
        /// Operator
        /// </summary>
        [EntityAttribute(CNOperator, 28, false)]
        public string Operator
        {
            get { return _Operator; }
            set
            {
                if (!OnPropertyChanged(CNOperator, _Operator, value)) return;
                _Operator = value;
                SetFieldChanged(CNOperator);
            }
        }
        /// <summary>
        /// StockCount
        /// </summary>
        [EntityAttribute(CNStockCount, 29, false)]
        public decimal? StockCount
        {
            get { return _StockCount; }
            set
            {
                // StockCount may be null and is independent of Count, so setting it affects no
                // derived property.
                if (!OnPropertyChanged(CNStockCount, _StockCount, value)) return;
                _StockCount = value;
                SetFieldChanged(CNStockCount);
            }
        }
        /// <summary>
        /// StockCountRemark
        /// </summary>
        [EntityAttribute(CNStockCountRemark, 30, false)]
        public string StockCountRemark
        {
            get { return _StockCountRemark; }
            set
            {
                if (!OnPropertyChanged(CNStockCountRemark, _StockCountRemark, value)) return;
                _StockCountRemark = value;
                SetFieldChanged(CNStockCountRemark);
            }
        }
        /// <summary>
        /// AddTime
        /// </summary>
        [EntityAttribute(CNAddTime, 31, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // AddTime stays at DateTime.MinValue until this setter stores a value that
                // OnPropertyChanged accepts.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        /// <summary>
        /// AddUserId
        /// </summary>
        [EntityAttribute(CNAddUserId, 32, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        /// <summary>
        /// AddHost
        /// </summary>
        [EntityAttribute(CNAddHost, 33, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        /// <summary>
        /// LastTime
        /// </summary>
        [EntityAttribute(CNLastTime, 34, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // LastTime is the last column, ordinal 34 in its attribute. The ordinals run from
                // 0 to 34 in declaration order across the 35 persisted properties, starting with
                // Id as the primary key.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        #endregion Model

        #region Model Fields Names

        /// <summary>
        /// Id
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// HosId
        /// </summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// ClientId
        /// </summary>
        public const string CNClientId = "ClientId";
        /// <summary>
        /// BMainId
        /// </summary>
        public const string CNBMainId = "BMainId";
        /// <summary>
        /// BNo
        /// </summary>
        public const string CNBNo = "BNo";
        /// <summary>
        /// StoType
        /// </summary>
        public const string CNStoType = "StoType";
        /// <summary>
        /// DeptId
        /// </summary>
        public const string CNDeptId = "DeptId";
        /// <summary>
        /// DeptName
        /// </summary>
        public const string CNDeptName = "DeptName";
        /// <summary>
        /// StockMainId
        /// </summary>
        public const string CNStockMainId = "StockMainId";
        /// <summary>
        /// StockDetailId
        /// </summary>
        public const string CNStockDetailId = "StockDetailId";
        /// <summary>
        /// DrugId
        /// </summary>
        public const string CNDrugId = "DrugId";
        /// <summary>
        /// DrugCode
        /// </summary>
        public const string CNDrugCode = "DrugCode";
        /// <summary>
        /// DrugName
        /// </summary>
        public const string CNDrugName = "DrugName";
        /// <summary>
        /// Specs
        /// </summary>
        public const string CNSpecs = "Specs";
        /// <summary>
        /// PackCount
        /// </summary>
        public const string CNPackCount = "PackCount";
        /// <summary>
        /// PackUnit
        /// </summary>
        public const string CNPackUnit = "PackUnit";
        /// <summary>
        /// MinUnit
        /// </summary>
        public const string CNMinUnit = "MinUnit";
        /// <summary>
        /// IsMinPrice
        /// </summary>
        public const string CNIsMinPrice = "IsMinPrice";
        /// <summary>
        /// BuyPriceSrc
        /// </summary>
        public const string CNBuyPriceSrc = "BuyPriceSrc";
        /// <summary>
        /// SellPriceSrc
        /// </summary>
        public const string CNSellPriceSrc = "SellPriceSrc";

        /// <summary>
        /// BuyPriceNew
        /// </summary>
        public const string CNBuyPriceNew = "BuyPriceNew";
        /// <summary>
        /// SellPriceNew
        /// </summary>
        public const string CNSellPriceNew = "SellPriceNew";
        /// <summary>
        /// Count
        /// </summary>
        public const string CNCount = "Count";
        /// <summary>
        /// FactoryId
        /// </summary>
        public const string CNFactoryId = "FactoryId";
        /// <summary>
        /// FactoryName
        /// </summary>
        public const string CNFactoryName = "FactoryName";
        /// <summary>
        /// ValidDate
        /// </summary>
        public const string CNValidDate = "ValidDate";
        /// <summary>
        /// BatchNo
        /// </summary>
        public const string CNBatchNo = "BatchNo";
        /// <summary>
        /// IsTmpSave
        /// </summary>
        public const string CNIsTmpSave = "IsTmpSave";
        /// <summary>
        /// Operator
        /// </summary>
        public const string CNOperator = "Operator";
        /// <summary>
        /// StockCount
        /// </summary>
        public const string CNStockCount = "StockCount";
        /// <summary>
        /// StockCountRemark
        /// </summary>
        public const string CNStockCountRemark = "StockCountRemark";
        /// <summary>
        /// AddTime
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// AddUserId
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// AddHost
        /// </summary>
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// LastTime
        /// </summary>
        public const string CNLastTime = "LastTime";
        #endregion Model Fields Names
    }
}

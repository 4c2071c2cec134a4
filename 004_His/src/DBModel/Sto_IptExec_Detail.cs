/*
 * Represents one stored inpatient drug-dispensing detail row as an EntityBase subclass with 68
 * mapped properties. Each property has a private backing field, an EntityAttribute giving its
 * column name and a position from 0 to 67, and a public CN-prefixed constant holding the same
 * name. Every setter follows the same path: it passes that constant, the current value and the
 * incoming value to the inherited OnPropertyChanged, stops if that returns false, and otherwise
 * stores the value and reports it through SetFieldChanged. Two read-only properties, flagged
 * IsNotField, build display text from Count by passing the entity and an integer count to
 * StockCountTool. No setter validates, clamps or normalizes its value.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;



namespace His.DBModel
{
    /// <summary>
	/// 住院发药明细
	/// </summary>
	public class Sto_IptExec_Detail : EntityBase, IStockCountConvert
	{        
		#region Model        
             
		/// <summary>
		/// Computed only: it has no backing field and no setter, and it carries IsNotField = true
		/// instead of the column name and position that every stored property below has.
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public string CountAbsRemark
        {
            // Evaluated on every read and never cached, so it always reflects the Count held at
            // that moment.
            get
            {
                // Count is a decimal, so the int cast truncates toward zero before Math.Abs runs.
                // For example, Count = -3.7 becomes -3 and then 3, and Count = 2.9 becomes 2. A
                // Count outside the int range makes the cast throw OverflowException. A Count of
                // exactly int.MinValue survives the cast but makes Math.Abs throw the same
                // exception.
                return StockCountTool.GetCountRemark(this, Math.Abs((int)this.Count));
            }
        }

        
        /// <summary>
        /// Same computation as CountAbsRemark, but the sign is kept, so a negative Count reaches
        /// StockCountTool as a negative number. It is also read-only, flagged IsNotField, and
        /// recomputed on each read.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string CountRemark
        {
            get
            {
                // The cast truncates toward zero here as well: Count = -3.7 is passed as -3, and
                // Count = 0.5 is passed as 0. A Count beyond the int range throws
                // OverflowException at the cast.
                return StockCountTool.GetCountRemark(this, (int)this.Count);
            }
        }

        

		/// <summary>
		/// Backing field for the only property marked IsPrimaryKey = true, at position 0. It starts
		/// as null, and this class never fills it in itself.
		/// </summary>
		private string _Id;
		/// <summary>
		/// 主键
		/// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			// Getters return the backing field directly, with no conversion or loading. Every
			// property below follows this same form.
			get {return _Id;}
			// This setter shape is shared by all 68 stored properties. The field still holds the
			// old value when OnPropertyChanged runs, which is why the check must come before the
			// assignment. Reversing the two would hand the base class the new value twice.
			set
			{
				// The inherited OnPropertyChanged receives the constant name, the current value
				// and the incoming one. A false result ends the setter, leaving the field
				// unchanged and SetFieldChanged uncalled.
				if (!OnPropertyChanged(CNId, _Id, value)) return;				
				_Id = value;
				// Reached only after the field holds the new value and only when OnPropertyChanged
				// returned true. It passes the same constant, so both base calls name the same
				// property.
				SetFieldChanged(CNId);
			}
		}
		/// <summary>
		/// Each CN constant equals both the property name and the column name given to
		/// EntityAttribute. The setters pass it to the base class, so a rename has to change the
		/// property, the attribute name and the constant together.
		/// </summary>
		public const string CNId = "Id";

		private string _HosId;
		/// <summary>
		/// 医院代码
		/// </summary>
		[EntityAttribute("HosId", 1, true)]
		public string HosId
		{
			get {return _HosId;}
			set
			{
				if (!OnPropertyChanged(CNHosId, _HosId, value)) return;				
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}
		/// <summary>
		/// Like every constant here, it is public, so other code can name the column without a
		/// string literal.
		/// </summary>
		public const string CNHosId = "HosId";

		/// <summary>
		/// Any int is accepted with no range check. RecordTypeName is a separate column, and
		/// nothing in this class keeps the two consistent.
		/// </summary>
		private int _RecordType;
		/// <summary>
		/// 记录类型
		/// </summary>
		[EntityAttribute("RecordType", 2, true)]
		public int RecordType
		{
			get {return _RecordType;}
			set
			{
				if (!OnPropertyChanged(CNRecordType, _RecordType, value)) return;				
				_RecordType = value;
				SetFieldChanged(CNRecordType);
			}
		}
		/// <summary>
		/// Matches the RecordType property and its attribute name.
		/// </summary>
		public const string CNRecordType = "RecordType";

		private string _RecordTypeName;
		/// <summary>
		/// 记录类型名称
		/// </summary>
		[EntityAttribute("RecordTypeName", 3, true)]
		public string RecordTypeName
		{
			get {return _RecordTypeName;}
			set
			{
				if (!OnPropertyChanged(CNRecordTypeName, _RecordTypeName, value)) return;				
				_RecordTypeName = value;
				SetFieldChanged(CNRecordTypeName);
			}
		}
		public const string CNRecordTypeName = "RecordTypeName";

		private string _PharmacyId;
		/// <summary>
		/// 药剂科代码
		/// </summary>
		[EntityAttribute("PharmacyId", 4, true)]
		public string PharmacyId
		{
			get {return _PharmacyId;}
			set
			{
				if (!OnPropertyChanged(CNPharmacyId, _PharmacyId, value)) return;				
				_PharmacyId = value;
				SetFieldChanged(CNPharmacyId);
			}
		}
		public const string CNPharmacyId = "PharmacyId";

		/// <summary>
		/// The name columns (PharmacyName, DeptName, WardName, BedName, FeeTypeName, FactoryName,
		/// ChargeUserName) are stored on their own. Setting an Id property never updates the
		/// matching name, and the reverse is also true.
		/// </summary>
		private string _PharmacyName;
		/// <summary>
		/// 药剂科名称
		/// </summary>
		[EntityAttribute("PharmacyName", 5, false)]
		public string PharmacyName
		{
			get {return _PharmacyName;}
			set
			{
				if (!OnPropertyChanged(CNPharmacyName, _PharmacyName, value)) return;				
				_PharmacyName = value;
				SetFieldChanged(CNPharmacyName);
			}
		}
		public const string CNPharmacyName = "PharmacyName";

		/// <summary>
		/// Holds a plain string code. This class neither looks it up nor checks that it exists.
		/// </summary>
		private string _DeptId;
		/// <summary>
		/// 申请科室代码
		/// </summary>
		[EntityAttribute("DeptId", 6, true)]
		public string DeptId
		{
			get {return _DeptId;}
			set
			{
				if (!OnPropertyChanged(CNDeptId, _DeptId, value)) return;				
				_DeptId = value;
				SetFieldChanged(CNDeptId);
			}
		}
		public const string CNDeptId = "DeptId";

		private string _DeptName;
		/// <summary>
		/// 申请科室名称
		/// </summary>
		[EntityAttribute("DeptName", 7, false)]
		public string DeptName
		{
			get {return _DeptName;}
			set
			{
				if (!OnPropertyChanged(CNDeptName, _DeptName, value)) return;				
				_DeptName = value;
				SetFieldChanged(CNDeptName);
			}
		}
		public const string CNDeptName = "DeptName";

		private string _WardId;
		/// <summary>
		/// 病区代码
		/// </summary>
		[EntityAttribute("WardId", 8, true)]
		public string WardId
		{
			get {return _WardId;}
			set
			{
				if (!OnPropertyChanged(CNWardId, _WardId, value)) return;				
				_WardId = value;
				SetFieldChanged(CNWardId);
			}
		}
		public const string CNWardId = "WardId";

		private string _WardName;
		/// <summary>
		/// 病区名称
		/// </summary>
		[EntityAttribute("WardName", 9, false)]
		public string WardName
		{
			get {return _WardName;}
			set
			{
				if (!OnPropertyChanged(CNWardName, _WardName, value)) return;				
				_WardName = value;
				SetFieldChanged(CNWardName);
			}
		}
		public const string CNWardName = "WardName";

		private string _BedId;
		/// <summary>
		/// 床位号码
		/// </summary>
		[EntityAttribute("BedId", 10, true)]
		public string BedId
		{
			get {return _BedId;}
			set
			{
				if (!OnPropertyChanged(CNBedId, _BedId, value)) return;				
				_BedId = value;
				SetFieldChanged(CNBedId);
			}
		}
		public const string CNBedId = "BedId";

		private string _BedName;
		/// <summary>
		/// 床位名称
		/// </summary>
		[EntityAttribute("BedName", 11, false)]
		public string BedName
		{
			get {return _BedName;}
			set
			{
				if (!OnPropertyChanged(CNBedName, _BedName, value)) return;				
				_BedName = value;
				SetFieldChanged(CNBedName);
			}
		}
		public const string CNBedName = "BedName";

		/// <summary>
		/// IptMainId and IptNo are independent strings. Changing one does not touch the other.
		/// </summary>
		private string _IptMainId;
		/// <summary>
		/// 住院号代码
		/// </summary>
		[EntityAttribute("IptMainId", 12, true)]
		public string IptMainId
		{
			get {return _IptMainId;}
			set
			{
				if (!OnPropertyChanged(CNIptMainId, _IptMainId, value)) return;				
				_IptMainId = value;
				SetFieldChanged(CNIptMainId);
			}
		}
		public const string CNIptMainId = "IptMainId";

		private string _IptNo;
		/// <summary>
		/// 住院号
		/// </summary>
		[EntityAttribute("IptNo", 13, true)]
		public string IptNo
		{
			get {return _IptNo;}
			set
			{
				if (!OnPropertyChanged(CNIptNo, _IptNo, value)) return;				
				_IptNo = value;
				SetFieldChanged(CNIptNo);
			}
		}
		public const string CNIptNo = "IptNo";

		private string _PatName;
		/// <summary>
		/// 病人姓名
		/// </summary>
		[EntityAttribute("PatName", 14, false)]
		public string PatName
		{
			get {return _PatName;}
			set
			{
				if (!OnPropertyChanged(CNPatName, _PatName, value)) return;				
				_PatName = value;
				SetFieldChanged(CNPatName);
			}
		}
		public const string CNPatName = "PatName";

		private string _SexName;
		/// <summary>
		/// 性别
		/// </summary>
		[EntityAttribute("SexName", 15, false)]
		public string SexName
		{
			get {return _SexName;}
			set
			{
				if (!OnPropertyChanged(CNSexName, _SexName, value)) return;				
				_SexName = value;
				SetFieldChanged(CNSexName);
			}
		}
		public const string CNSexName = "SexName";

		/// <summary>
		/// Age is a decimal, and its unit lives in the separate AgeUnit string. No conversion
		/// between units happens in this class.
		/// </summary>
		private decimal _Age;
		/// <summary>
		/// 年龄
		/// </summary>
		[EntityAttribute("Age", 16, true)]
		public decimal Age
		{
			get {return _Age;}
			set
			{
				if (!OnPropertyChanged(CNAge, _Age, value)) return;				
				_Age = value;
				SetFieldChanged(CNAge);
			}
		}
		public const string CNAge = "Age";

		private string _AgeUnit;
		/// <summary>
		/// 年龄单位
		/// </summary>
		[EntityAttribute("AgeUnit", 17, false)]
		public string AgeUnit
		{
			get {return _AgeUnit;}
			set
			{
				if (!OnPropertyChanged(CNAgeUnit, _AgeUnit, value)) return;				
				_AgeUnit = value;
				SetFieldChanged(CNAgeUnit);
			}
		}
		public const string CNAgeUnit = "AgeUnit";

		private string _OrderId;
		/// <summary>
		/// 医嘱代码
		/// </summary>
		[EntityAttribute("OrderId", 18, false)]
		public string OrderId
		{
			get {return _OrderId;}
			set
			{
				if (!OnPropertyChanged(CNOrderId, _OrderId, value)) return;				
				_OrderId = value;
				SetFieldChanged(CNOrderId);
			}
		}
		public const string CNOrderId = "OrderId";

		/// <summary>
		/// OrderSplitId, FeeDetailId, MainId, StockMainId and StockDetailId are string references
		/// to other records. This class neither loads nor validates the rows they point to.
		/// </summary>
		private string _OrderSplitId;
		/// <summary>
		/// 医嘱明细ID
		/// </summary>
		[EntityAttribute("OrderSplitId", 19, true)]
		public string OrderSplitId
		{
			get {return _OrderSplitId;}
			set
			{
				if (!OnPropertyChanged(CNOrderSplitId, _OrderSplitId, value)) return;				
				_OrderSplitId = value;
				SetFieldChanged(CNOrderSplitId);
			}
		}
		public const string CNOrderSplitId = "OrderSplitId";

		private string _FeeDetailId;
		/// <summary>
		/// 费用明细代码
		/// </summary>
		[EntityAttribute("FeeDetailId", 20, true)]
		public string FeeDetailId
		{
			get {return _FeeDetailId;}
			set
			{
				if (!OnPropertyChanged(CNFeeDetailId, _FeeDetailId, value)) return;				
				_FeeDetailId = value;
				SetFieldChanged(CNFeeDetailId);
			}
		}
		public const string CNFeeDetailId = "FeeDetailId";

		/// <summary>
		/// Any int is accepted. Its meaning is not interpreted anywhere in this class.
		/// </summary>
		private int _FeeSource;
		/// <summary>
		/// 费用来源
		/// </summary>
		[EntityAttribute("FeeSource", 21, true)]
		public int FeeSource
		{
			get {return _FeeSource;}
			set
			{
				if (!OnPropertyChanged(CNFeeSource, _FeeSource, value)) return;				
				_FeeSource = value;
				SetFieldChanged(CNFeeSource);
			}
		}
		public const string CNFeeSource = "FeeSource";

		/// <summary>
		/// FeeTime is a non-nullable DateTime, so an entity that never assigns it holds
		/// DateTime.MinValue. ValidDate and LastTime differ because they are nullable and start as
		/// null.
		/// </summary>
		private DateTime _FeeTime;
		/// <summary>
		/// 费用时间
		/// </summary>
		[EntityAttribute("FeeTime", 22, true)]
		public DateTime FeeTime
		{
			get {return _FeeTime;}
			set
			{
				if (!OnPropertyChanged(CNFeeTime, _FeeTime, value)) return;				
				_FeeTime = value;
				SetFieldChanged(CNFeeTime);
			}
		}
		public const string CNFeeTime = "FeeTime";

		private string _FeeTypeCode;
		/// <summary>
		/// 费用编码
		/// </summary>
		[EntityAttribute("FeeTypeCode", 23, true)]
		public string FeeTypeCode
		{
			get {return _FeeTypeCode;}
			set
			{
				if (!OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value)) return;				
				_FeeTypeCode = value;
				SetFieldChanged(CNFeeTypeCode);
			}
		}
		public const string CNFeeTypeCode = "FeeTypeCode";

		private string _FeeTypeName;
		/// <summary>
		/// 费用名称
		/// </summary>
		[EntityAttribute("FeeTypeName", 24, false)]
		public string FeeTypeName
		{
			get {return _FeeTypeName;}
			set
			{
				if (!OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value)) return;				
				_FeeTypeName = value;
				SetFieldChanged(CNFeeTypeName);
			}
		}
		public const string CNFeeTypeName = "FeeTypeName";

		private string _MainId;
		/// <summary>
		/// 外键
		/// </summary>
		[EntityAttribute("MainId", 25, true)]
		public string MainId
		{
			get {return _MainId;}
			set
			{
				if (!OnPropertyChanged(CNMainId, _MainId, value)) return;				
				_MainId = value;
				SetFieldChanged(CNMainId);
			}
		}
		public const string CNMainId = "MainId";

		private string _BNo;
		/// <summary>
		/// 单据号
		/// </summary>
		[EntityAttribute("BNo", 26, false)]
		public string BNo
		{
			get {return _BNo;}
			set
			{
				if (!OnPropertyChanged(CNBNo, _BNo, value)) return;				
				_BNo = value;
				SetFieldChanged(CNBNo);
			}
		}
		public const string CNBNo = "BNo";

		private string _StockMainId;
		/// <summary>
		/// 单据唯一ID
		/// </summary>
		[EntityAttribute("StockMainId", 27, true)]
		public string StockMainId
		{
			get {return _StockMainId;}
			set
			{
				if (!OnPropertyChanged(CNStockMainId, _StockMainId, value)) return;				
				_StockMainId = value;
				SetFieldChanged(CNStockMainId);
			}
		}
		public const string CNStockMainId = "StockMainId";

		private string _StockDetailId;
		/// <summary>
		/// 明细唯一ID
		/// </summary>
		[EntityAttribute("StockDetailId", 28, true)]
		public string StockDetailId
		{
			get {return _StockDetailId;}
			set
			{
				if (!OnPropertyChanged(CNStockDetailId, _StockDetailId, value)) return;				
				_StockDetailId = value;
				SetFieldChanged(CNStockDetailId);
			}
		}
		public const string CNStockDetailId = "StockDetailId";

		/// <summary>
		/// DrugId, DrugCode and DrugName are separate columns. Assigning one does not fill the
		/// others.
		/// </summary>
		private string _DrugId;
		/// <summary>
		/// 药品代码
		/// </summary>
		[EntityAttribute("DrugId", 29, true)]
		public string DrugId
		{
			get {return _DrugId;}
			set
			{
				if (!OnPropertyChanged(CNDrugId, _DrugId, value)) return;				
				_DrugId = value;
				SetFieldChanged(CNDrugId);
			}
		}
		public const string CNDrugId = "DrugId";

		private string _DrugCode;
		/// <summary>
		/// 药品编码
		/// </summary>
		[EntityAttribute("DrugCode", 30, false)]
		public string DrugCode
		{
			get {return _DrugCode;}
			set
			{
				if (!OnPropertyChanged(CNDrugCode, _DrugCode, value)) return;				
				_DrugCode = value;
				SetFieldChanged(CNDrugCode);
			}
		}
		public const string CNDrugCode = "DrugCode";

		private string _DrugName;
		/// <summary>
		/// 药品名称
		/// </summary>
		[EntityAttribute("DrugName", 31, false)]
		public string DrugName
		{
			get {return _DrugName;}
			set
			{
				if (!OnPropertyChanged(CNDrugName, _DrugName, value)) return;				
				_DrugName = value;
				SetFieldChanged(CNDrugName);
			}
		}
		public const string CNDrugName = "DrugName";

		private string _DosageFormCode;
		/// <summary>
		/// 剂型编码
		/// </summary>
		[EntityAttribute("DosageFormCode", 32, false)]
		public string DosageFormCode
		{
			get {return _DosageFormCode;}
			set
			{
				if (!OnPropertyChanged(CNDosageFormCode, _DosageFormCode, value)) return;				
				_DosageFormCode = value;
				SetFieldChanged(CNDosageFormCode);
			}
		}
		public const string CNDosageFormCode = "DosageFormCode";

		private string _DosageFormName;
		/// <summary>
		/// 剂型名称
		/// </summary>
		[EntityAttribute("DosageFormName", 33, false)]
		public string DosageFormName
		{
			get {return _DosageFormName;}
			set
			{
				if (!OnPropertyChanged(CNDosageFormName, _DosageFormName, value)) return;				
				_DosageFormName = value;
				SetFieldChanged(CNDosageFormName);
			}
		}
		public const string CNDosageFormName = "DosageFormName";

		private string _Specs;
		/// <summary>
		/// 规格
		/// </summary>
		[EntityAttribute("Specs", 34, false)]
		public string Specs
		{
			get {return _Specs;}
			set
			{
				if (!OnPropertyChanged(CNSpecs, _Specs, value)) return;				
				_Specs = value;
				SetFieldChanged(CNSpecs);
			}
		}
		public const string CNSpecs = "Specs";

		/// <summary>
		/// Accepted without any check, including zero or negative values. Nothing in this class
		/// converts Count between PackUnit and MinUnit using it.
		/// </summary>
		private int _PackCount;
		/// <summary>
		/// 小:大转换率
		/// </summary>
		[EntityAttribute("PackCount", 35, true)]
		public int PackCount
		{
			get {return _PackCount;}
			set
			{
				if (!OnPropertyChanged(CNPackCount, _PackCount, value)) return;				
				_PackCount = value;
				SetFieldChanged(CNPackCount);
			}
		}
		public const string CNPackCount = "PackCount";

		private string _PackUnit;
		/// <summary>
		/// 大单位
		/// </summary>
		[EntityAttribute("PackUnit", 36, false)]
		public string PackUnit
		{
			get {return _PackUnit;}
			set
			{
				if (!OnPropertyChanged(CNPackUnit, _PackUnit, value)) return;				
				_PackUnit = value;
				SetFieldChanged(CNPackUnit);
			}
		}
		public const string CNPackUnit = "PackUnit";

		private string _MinUnit;
		/// <summary>
		/// 小单位
		/// </summary>
		[EntityAttribute("MinUnit", 37, false)]
		public string MinUnit
		{
			get {return _MinUnit;}
			set
			{
				if (!OnPropertyChanged(CNMinUnit, _MinUnit, value)) return;				
				_MinUnit = value;
				SetFieldChanged(CNMinUnit);
			}
		}
		public const string CNMinUnit = "MinUnit";

		/// <summary>
		/// IsMinPrice and IsMinUnit are independent flags. Setting either one leaves Count, Unit
		/// and the price fields unchanged.
		/// </summary>
		private bool _IsMinPrice;
		/// <summary>
		/// 最小计价单位
		/// </summary>
		[EntityAttribute("IsMinPrice", 38, true)]
		public bool IsMinPrice
		{
			get {return _IsMinPrice;}
			set
			{
				if (!OnPropertyChanged(CNIsMinPrice, _IsMinPrice, value)) return;				
				_IsMinPrice = value;
				SetFieldChanged(CNIsMinPrice);
			}
		}
		public const string CNIsMinPrice = "IsMinPrice";

		private decimal _BuyPrice;
		/// <summary>
		/// 进价
		/// </summary>
		[EntityAttribute("BuyPrice", 39, true)]
		public decimal BuyPrice
		{
			get {return _BuyPrice;}
			set
			{
				if (!OnPropertyChanged(CNBuyPrice, _BuyPrice, value)) return;				
				_BuyPrice = value;
				SetFieldChanged(CNBuyPrice);
			}
		}
		public const string CNBuyPrice = "BuyPrice";

		/// <summary>
		/// Stored separately from BuyPrice even though both carry the same summary. Nothing in this
		/// class computes one from the other, and the same holds for SellPriceSto, SellAmountSto
		/// and BuyAmountSto against their counterparts.
		/// </summary>
		private decimal _BuyPriceSto;
		/// <summary>
		/// 进价
		/// </summary>
		[EntityAttribute("BuyPriceSto", 40, true)]
		public decimal BuyPriceSto
		{
			get {return _BuyPriceSto;}
			set
			{
				if (!OnPropertyChanged(CNBuyPriceSto, _BuyPriceSto, value)) return;				
				_BuyPriceSto = value;
				SetFieldChanged(CNBuyPriceSto);
			}
		}
		public const string CNBuyPriceSto = "BuyPriceSto";

		private decimal _SellPrice;
		/// <summary>
		/// 售价
		/// </summary>
		[EntityAttribute("SellPrice", 41, true)]
		public decimal SellPrice
		{
			get {return _SellPrice;}
			set
			{
				if (!OnPropertyChanged(CNSellPrice, _SellPrice, value)) return;				
				_SellPrice = value;
				SetFieldChanged(CNSellPrice);
			}
		}
		public const string CNSellPrice = "SellPrice";

		private decimal _SellPriceSto;
		/// <summary>
		/// 售价
		/// </summary>
		[EntityAttribute("SellPriceSto", 42, true)]
		public decimal SellPriceSto
		{
			get {return _SellPriceSto;}
			set
			{
				if (!OnPropertyChanged(CNSellPriceSto, _SellPriceSto, value)) return;				
				_SellPriceSto = value;
				SetFieldChanged(CNSellPriceSto);
			}
		}
		public const string CNSellPriceSto = "SellPriceSto";

		/// <summary>
		/// Count feeds both computed remarks at the top. Setting it goes through OnPropertyChanged
		/// like any other field, but CountRemark and CountAbsRemark have no change tracking of
		/// their own because they are recomputed on each read. Nothing here restricts its sign.
		/// </summary>
		private decimal _Count;
		/// <summary>
		/// 发药数量
		/// </summary>
		[EntityAttribute("Count", 43, true)]
		public decimal Count
		{
			get {return _Count;}
			set
			{
				if (!OnPropertyChanged(CNCount, _Count, value)) return;				
				_Count = value;
				SetFieldChanged(CNCount);
			}
		}
		public const string CNCount = "Count";

		/// <summary>
		/// Unit is a free string, and IsMinUnit is a separate flag. Neither is derived from
		/// PackUnit or MinUnit here.
		/// </summary>
		private string _Unit;
		/// <summary>
		/// 发药单位
		/// </summary>
		[EntityAttribute("Unit", 44, true)]
		public string Unit
		{
			get {return _Unit;}
			set
			{
				if (!OnPropertyChanged(CNUnit, _Unit, value)) return;				
				_Unit = value;
				SetFieldChanged(CNUnit);
			}
		}
		public const string CNUnit = "Unit";

		private bool _IsMinUnit;
		/// <summary>
		/// 发药单位是否小单位
		/// </summary>
		[EntityAttribute("IsMinUnit", 45, true)]
		public bool IsMinUnit
		{
			get {return _IsMinUnit;}
			set
			{
				if (!OnPropertyChanged(CNIsMinUnit, _IsMinUnit, value)) return;				
				_IsMinUnit = value;
				SetFieldChanged(CNIsMinUnit);
			}
		}
		public const string CNIsMinUnit = "IsMinUnit";

		/// <summary>
		/// SellAmount is stored, not derived. This class never multiplies Count by SellPrice, so
		/// the caller supplies each amount, and the same applies to BuyAmount and the Sto amounts.
		/// </summary>
		private decimal _SellAmount;
		/// <summary>
		/// 售价金额
		/// </summary>
		[EntityAttribute("SellAmount", 46, true)]
		public decimal SellAmount
		{
			get {return _SellAmount;}
			set
			{
				if (!OnPropertyChanged(CNSellAmount, _SellAmount, value)) return;				
				_SellAmount = value;
				SetFieldChanged(CNSellAmount);
			}
		}
		public const string CNSellAmount = "SellAmount";

		private decimal _SellAmountSto;
		/// <summary>
		/// 售价金额
		/// </summary>
		[EntityAttribute("SellAmountSto", 47, true)]
		public decimal SellAmountSto
		{
			get {return _SellAmountSto;}
			set
			{
				if (!OnPropertyChanged(CNSellAmountSto, _SellAmountSto, value)) return;				
				_SellAmountSto = value;
				SetFieldChanged(CNSellAmountSto);
			}
		}
		public const string CNSellAmountSto = "SellAmountSto";

		private decimal _BuyAmount;
		/// <summary>
		/// 进价金额
		/// </summary>
		[EntityAttribute("BuyAmount", 48, true)]
		public decimal BuyAmount
		{
			get {return _BuyAmount;}
			set
			{
				if (!OnPropertyChanged(CNBuyAmount, _BuyAmount, value)) return;				
				_BuyAmount = value;
				SetFieldChanged(CNBuyAmount);
			}
		}
		public const string CNBuyAmount = "BuyAmount";

		private decimal _BuyAmountSto;
		/// <summary>
		/// 进价金额
		/// </summary>
		[EntityAttribute("BuyAmountSto", 49, true)]
		public decimal BuyAmountSto
		{
			get {return _BuyAmountSto;}
			set
			{
				if (!OnPropertyChanged(CNBuyAmountSto, _BuyAmountSto, value)) return;				
				_BuyAmountSto = value;
				SetFieldChanged(CNBuyAmountSto);
			}
		}
		public const string CNBuyAmountSto = "BuyAmountSto";

		/// <summary>
		/// Only a stored flag. This class does not tie it to the sign of Count or to whether
		/// BackDetailId is filled.
		/// </summary>
		private bool _IsBack;
		/// <summary>
		/// 是否退药记录
		/// </summary>
		[EntityAttribute("IsBack", 50, true)]
		public bool IsBack
		{
			get {return _IsBack;}
			set
			{
				if (!OnPropertyChanged(CNIsBack, _IsBack, value)) return;				
				_IsBack = value;
				SetFieldChanged(CNIsBack);
			}
		}
		public const string CNIsBack = "IsBack";

		private string _FactoryId;
		/// <summary>
		/// 生产企业
		/// </summary>
		[EntityAttribute("FactoryId", 51, true)]
		public string FactoryId
		{
			get {return _FactoryId;}
			set
			{
				if (!OnPropertyChanged(CNFactoryId, _FactoryId, value)) return;				
				_FactoryId = value;
				SetFieldChanged(CNFactoryId);
			}
		}
		public const string CNFactoryId = "FactoryId";

		private string _FactoryName;
		/// <summary>
		/// 生产企业名称
		/// </summary>
		[EntityAttribute("FactoryName", 52, false)]
		public string FactoryName
		{
			get {return _FactoryName;}
			set
			{
				if (!OnPropertyChanged(CNFactoryName, _FactoryName, value)) return;				
				_FactoryName = value;
				SetFieldChanged(CNFactoryName);
			}
		}
		public const string CNFactoryName = "FactoryName";

		/// <summary>
		/// Nullable, so null stands for no stored date. Clearing it passes null to
		/// OnPropertyChanged as the new value.
		/// </summary>
		private DateTime? _ValidDate;
		/// <summary>
		/// 有效日期
		/// </summary>
		[EntityAttribute("ValidDate", 53, false)]
		public DateTime? ValidDate
		{
			get {return _ValidDate;}
			set
			{
				if (!OnPropertyChanged(CNValidDate, _ValidDate, value)) return;				
				_ValidDate = value;
				SetFieldChanged(CNValidDate);
			}
		}
		public const string CNValidDate = "ValidDate";

		/// <summary>
		/// BatchNo, ValidDate and FactoryId are stored independently. No batch lookup happens in
		/// this class.
		/// </summary>
		private string _BatchNo;
		/// <summary>
		/// 批次代码
		/// </summary>
		[EntityAttribute("BatchNo", 54, false)]
		public string BatchNo
		{
			get {return _BatchNo;}
			set
			{
				if (!OnPropertyChanged(CNBatchNo, _BatchNo, value)) return;				
				_BatchNo = value;
				SetFieldChanged(CNBatchNo);
			}
		}
		public const string CNBatchNo = "BatchNo";

		private string _ChargeUserId;
		/// <summary>
		/// 经手人ID
		/// </summary>
		[EntityAttribute("ChargeUserId", 55, true)]
		public string ChargeUserId
		{
			get {return _ChargeUserId;}
			set
			{
				if (!OnPropertyChanged(CNChargeUserId, _ChargeUserId, value)) return;				
				_ChargeUserId = value;
				SetFieldChanged(CNChargeUserId);
			}
		}
		public const string CNChargeUserId = "ChargeUserId";

		private string _ChargeUserName;
		/// <summary>
		/// 经手人姓名
		/// </summary>
		[EntityAttribute("ChargeUserName", 56, false)]
		public string ChargeUserName
		{
			get {return _ChargeUserName;}
			set
			{
				if (!OnPropertyChanged(CNChargeUserName, _ChargeUserName, value)) return;				
				_ChargeUserName = value;
				SetFieldChanged(CNChargeUserName);
			}
		}
		public const string CNChargeUserName = "ChargeUserName";

		private string _Operator;
		/// <summary>
		/// 操作员
		/// </summary>
		[EntityAttribute("Operator", 57, false)]
		public string Operator
		{
			get {return _Operator;}
			set
			{
				if (!OnPropertyChanged(CNOperator, _Operator, value)) return;				
				_Operator = value;
				SetFieldChanged(CNOperator);
			}
		}
		public const string CNOperator = "Operator";

		/// <summary>
		/// A plain string link with no check that the referenced detail exists. It is set
		/// independently of IsBack.
		/// </summary>
		private string _BackDetailId;
		/// <summary>
		/// 发药退药关联
		/// </summary>
		[EntityAttribute("BackDetailId", 58, false)]
		public string BackDetailId
		{
			get {return _BackDetailId;}
			set
			{
				if (!OnPropertyChanged(CNBackDetailId, _BackDetailId, value)) return;				
				_BackDetailId = value;
				SetFieldChanged(CNBackDetailId);
			}
		}
		public const string CNBackDetailId = "BackDetailId";

		/// <summary>
		/// TraceCodeCount and TraceCode are stored independently. This class does not count the
		/// codes inside TraceCode, so the two can disagree unless the caller keeps them aligned.
		/// </summary>
		private int _TraceCodeCount;
		/// <summary>
		/// 追溯码数量
		/// </summary>
		[EntityAttribute("TraceCodeCount", 59, true)]
		public int TraceCodeCount
		{
			get {return _TraceCodeCount;}
			set
			{
				if (!OnPropertyChanged(CNTraceCodeCount, _TraceCodeCount, value)) return;				
				_TraceCodeCount = value;
				SetFieldChanged(CNTraceCodeCount);
			}
		}
		public const string CNTraceCodeCount = "TraceCodeCount";

		/// <summary>
		/// Any int is accepted. Its meaning is not interpreted anywhere in this class.
		/// </summary>
		private int _TraceCodeSplitType;
		/// <summary>
		/// 追溯码拆分方法
		/// </summary>
		[EntityAttribute("TraceCodeSplitType", 60, true)]
		public int TraceCodeSplitType
		{
			get {return _TraceCodeSplitType;}
			set
			{
				if (!OnPropertyChanged(CNTraceCodeSplitType, _TraceCodeSplitType, value)) return;				
				_TraceCodeSplitType = value;
				SetFieldChanged(CNTraceCodeSplitType);
			}
		}
		public const string CNTraceCodeSplitType = "TraceCodeSplitType";

		private string _TraceCode;
		/// <summary>
		/// 药品追溯码
		/// </summary>
		[EntityAttribute("TraceCode", 61, false)]
		public string TraceCode
		{
			get {return _TraceCode;}
			set
			{
				if (!OnPropertyChanged(CNTraceCode, _TraceCode, value)) return;				
				_TraceCode = value;
				SetFieldChanged(CNTraceCode);
			}
		}
		public const string CNTraceCode = "TraceCode";

		/// <summary>
		/// AddTime is non-nullable, so it reads as DateTime.MinValue until assigned. Neither it nor
		/// AddUserId or AddHost is stamped automatically by this class.
		/// </summary>
		private DateTime _AddTime;
		/// <summary>
		/// 添加时间
		/// </summary>
		[EntityAttribute("AddTime", 62, true)]
		public DateTime AddTime
		{
			get {return _AddTime;}
			set
			{
				if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;				
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		public const string CNAddTime = "AddTime";

		private string _AddUserId;
		/// <summary>
		/// 添加人
		/// </summary>
		[EntityAttribute("AddUserId", 63, false)]
		public string AddUserId
		{
			get {return _AddUserId;}
			set
			{
				if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;				
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}
		public const string CNAddUserId = "AddUserId";

		private string _AddHost;
		/// <summary>
		/// 添加操作机器
		/// </summary>
		[EntityAttribute("AddHost", 64, false)]
		public string AddHost
		{
			get {return _AddHost;}
			set
			{
				if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;				
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}
		public const string CNAddHost = "AddHost";

		/// <summary>
		/// Nullable, so it stays null until assigned. LastTime, LastHost and LastUserId are set
		/// only when a caller assigns them, never by the setters of other fields.
		/// </summary>
		private DateTime? _LastTime;
		/// <summary>
		/// 编辑时间
		/// </summary>
		[EntityAttribute("LastTime", 65, false)]
		public DateTime? LastTime
		{
			get {return _LastTime;}
			set
			{
				if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;				
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		public const string CNLastTime = "LastTime";

		private string _LastHost;
		/// <summary>
		/// 编辑操作机器
		/// </summary>
		[EntityAttribute("LastHost", 66, false)]
		public string LastHost
		{
			get {return _LastHost;}
			set
			{
				if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;				
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}
		public const string CNLastHost = "LastHost";

		/// <summary>
		/// The last mapped property, at position 67. A new column would take the next position
		/// number and need its own backing field, attribute and CN constant following the same
		/// setter pattern.
		/// </summary>
		private string _LastUserId;
		/// <summary>
		/// 编辑人
		/// </summary>
		[EntityAttribute("LastUserId", 67, false)]
		public string LastUserId
		{
			get {return _LastUserId;}
			set
			{
				if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;				
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
		public const string CNLastUserId = "LastUserId";
		#endregion
	}

}

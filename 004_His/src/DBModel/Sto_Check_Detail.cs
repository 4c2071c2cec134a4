/*
 * Holds one detail row of a stock-count document as a database entity built on EntityBase, with
 * book stock (StockCount), entered actual stock in total, pack and minimum-unit forms, and a
 * profit-or-loss result. Every mapped property pairs a private field with a public column-name
 * constant, and an EntityAttribute carries that constant and an ordinal. Its setter first asks
 * OnPropertyChanged with the old and new values, and returns early if the answer is false.
 * Otherwise it stores the value and passes the same constant to SetFieldChanged. The one computed
 * property, StockCountRemark, hands this instance (as IStockCountConvert) and StockCount to
 * StockCountTool on every read.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	///<summary>
	///盘点单明细表
	///</summary>
	public class Sto_Check_Detail : EntityBase, IStockCountConvert
	{
        /*普通字段*/
        private string _Id;
        /// <summary>
        /// These backing fields hold the values the properties expose; assigning a field directly
        /// skips both OnPropertyChanged and SetFieldChanged, so no change is flagged for it.
        /// </summary>
        private string _HosId;
        /// <summary>
        /// An int, so a new instance holds 0 here until the StoType setter runs.
        /// </summary>
        private int _StoType;
        private string _MainId;
        private string _BNo;
        private string _DeptId;
        private string _DeptName;
        private string _StockMainId;
        private string _StockDetailId;
        private string _DrugId;
        private string _DrugCode;
        private string _DrugName;
        private string _DrugTypeCode;
        private string _DrugTypeName;
        private string _DrugQualityCode;
        private string _DrugQualityName;
        private string _Specs;
        /// <summary>
        /// An int, unlike the decimal stock quantities, and 0 on a new instance.
        /// </summary>
        private int _PackCount;
        private string _PackUnit;
        private string _MinUnit;
        /// <summary>
        /// Both prices are non-nullable decimals and start at 0 rather than absent.
        /// </summary>
        private decimal _BuyPrice;
        private decimal _SellPrice;
        /// <summary>
        /// Defaults to false on a new instance.
        /// </summary>
        private bool _IsMinPrice;
        /// <summary>
        /// Non-nullable, so an unset row reports 0 as book stock, and that 0 is what
        /// StockCountRemark receives.
        /// </summary>
        private decimal _StockCount;
        /// <summary>
        /// The three actual-stock fields and _CheckResult are nullable, so null keeps "not entered"
        /// apart from an entered zero.
        /// </summary>
        private decimal? _StockCountReal;
        private decimal? _StockCountRealPack;
        private decimal? _StockCountRealMin;
        private decimal? _CheckResult;
        private string _FactoryId;
        private string _FactoryName;
        private string _SupplierId;
        private string _SupplierName;
        private string _SupplierBNo;
        /// <summary>
        /// Nullable; a row with no expiry value keeps null here.
        /// </summary>
        private DateTime? _ValidDate;
        private string _BatchNo;
        private string _Operator;
        /// <summary>
        /// Both flags start false on a new instance and change only through their setters.
        /// </summary>
        private bool _IsSave;
        private bool _IsCheck;
        private DateTime? _SaveTime;
        /// <summary>
        /// Non-nullable, so an instance never given a value holds DateTime.MinValue, while
        /// _SaveTime and _LastTime stay null.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// Nullable like _SaveTime; nothing in this class assigns it automatically.
        /// </summary>
        private DateTime? _LastTime;

        #region 自定义扩展属性

        /// <summary>
        /// Flagged with IsNotField = true and given no column constant or ordinal, unlike every
        /// other public property in the class.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string StockCountRemark
        {
            // Read-only with no backing field and no change tracking, so the remark is recomputed
            // on every read and never stored.
            get
            {
                // Passes this instance through its IStockCountConvert interface together with the
                // current StockCount, so the text follows StockCount at the moment of the call,
                // including the 0 of an unset row.
                return StockCountTool.GetCountRemark(this, StockCount);
            }
        }
        #endregion
		
        #region 属性字段对应关系
        /// <summary>对应表属性名:Id ,描述:Id
        ///</summary>
        public const string CNId = "Id";
        /// <summary>描述:Id</summary>
        [EntityAttribute(CNId,0,true,IsPrimaryKey = true)]
        public string Id 
        {
            // Like every getter here, returns the backing field with no lookup or conversion.
            get { return _Id; }
            // Each setter in this class runs the same three steps in this order: check through
            // OnPropertyChanged, assign, then SetFieldChanged.
            set
            {
                // The old value is passed before the field is overwritten; if OnPropertyChanged
                // answers false the setter exits, so _Id keeps its previous value and
                // SetFieldChanged is not called.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // Reached only after the assignment, and it receives CNId, the same constant the
                // attribute uses, so changing that constant's value changes the name in both
                // places.
                SetFieldChanged(CNId);
            }
        }
        
        /// <summary>对应表属性名:HosId ,描述:院区Id
        ///</summary>
        public const string CNHosId = "HosId";
        /// <summary>描述:院区Id</summary>
        [EntityAttribute(CNHosId,1,true)]
        public string HosId 
        {
            get { return _HosId; }
            set
            {
                // Same gate as Id: a false answer leaves _HosId and the change flag untouched.
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        
        /// <summary>对应表属性名:StoType ,描述:内部业务类型
        ///</summary>
        public const string CNStoType = "StoType";
        /// <summary>描述:内部业务类型</summary>
        [EntityAttribute(CNStoType,2,true)]
        public int StoType 
        {
            get { return _StoType; }
            set
            {
                // The setter itself never compares old and new values, so assigning 0 to a new
                // instance still goes through OnPropertyChanged and, if accepted, SetFieldChanged.
                if (!OnPropertyChanged(CNStoType, _StoType, value)) return;
                _StoType = value;
                SetFieldChanged(CNStoType);
            }
        }
        
        /// <summary>对应表属性名:MainId ,描述:单据主表Id
        ///</summary>
        public const string CNMainId = "MainId";
        /// <summary>描述:单据主表Id</summary>
        [EntityAttribute(CNMainId,3,true)]
        public string MainId 
        {
            get { return _MainId; }
            set
            {
                // No validation happens in the setter; any string, including empty or null, is
                // passed to OnPropertyChanged as is.
                if (!OnPropertyChanged(CNMainId, _MainId, value)) return;
                _MainId = value;
                SetFieldChanged(CNMainId);
            }
        }
        
        /// <summary>对应表属性名:BNo ,描述:业务单号
        ///</summary>
        public const string CNBNo = "BNo";
        /// <summary>描述:业务单号</summary>
        [EntityAttribute(CNBNo,4,false)]
        public string BNo 
        {
            get { return _BNo; }
            set
            {
                // Ordinal 4 in the attribute above; ordinals run without gaps from 0 for Id to 42
                // for LastTime in declaration order.
                if (!OnPropertyChanged(CNBNo, _BNo, value)) return;
                _BNo = value;
                SetFieldChanged(CNBNo);
            }
        }
        /// <summary>对应表属性名:DeptId ,描述:归属科室Id
        ///</summary>
        public const string CNDeptId = "DeptId";
        /// <summary>描述:归属科室Id</summary>
        [EntityAttribute(CNDeptId,5,true)]
        public string DeptId 
        {
            get { return _DeptId; }
            set
            {
                // Stores DeptId only; DeptName has its own setter, so nothing here keeps the pair
                // consistent.
                if (!OnPropertyChanged(CNDeptId, _DeptId, value)) return;
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }
        
        /// <summary>对应表属性名:DeptName ,描述:归属科室名称
        ///</summary>
        public const string CNDeptName = "DeptName";
        /// <summary>描述:归属科室名称</summary>
        [EntityAttribute(CNDeptName,6,false)]
        public string DeptName 
        {
            get { return _DeptName; }
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value)) return;
                _DeptName = value;
                // Flags CNDeptName separately from CNDeptId, so updating both fields produces two
                // SetFieldChanged calls.
                SetFieldChanged(CNDeptName);
            }
        }
        
        /// <summary>对应表属性名:StockMainId ,描述:库存主表
        ///</summary>
        public const string CNStockMainId = "StockMainId";
        /// <summary>描述:库存主表</summary>
        [EntityAttribute(CNStockMainId,7,true)]
        public string StockMainId 
        {
            get { return _StockMainId; }
            set
            {
                // StockMainId and StockDetailId are stored as independent strings; this class does
                // not check that they belong together.
                if (!OnPropertyChanged(CNStockMainId, _StockMainId, value)) return;
                _StockMainId = value;
                SetFieldChanged(CNStockMainId);
            }
        }
        
        /// <summary>对应表属性名:StockDetailId ,描述:库存明细表Id
        ///</summary>
        public const string CNStockDetailId = "StockDetailId";
        /// <summary>描述:库存明细表Id</summary>
        [EntityAttribute(CNStockDetailId,8,true)]
        public string StockDetailId 
        {
            get { return _StockDetailId; }
            set
            {
                // Like StockMainId, accepted as given once OnPropertyChanged agrees.
                if (!OnPropertyChanged(CNStockDetailId, _StockDetailId, value)) return;
                _StockDetailId = value;
                SetFieldChanged(CNStockDetailId);
            }
        }
        /// <summary>对应表属性名:DrugId ,描述:药物Id
        ///</summary>
        public const string CNDrugId = "DrugId";
        /// <summary>描述:药物Id</summary>
        [EntityAttribute(CNDrugId,9,true)]
        public string DrugId 
        {
            get { return _DrugId; }
            set
            {
                // Drug id, code and name are separate properties, so changing the drug takes three
                // setter calls and flags three columns.
                if (!OnPropertyChanged(CNDrugId, _DrugId, value)) return;
                _DrugId = value;
                SetFieldChanged(CNDrugId);
            }
        }
        
        /// <summary>对应表属性名:DrugCode ,描述:药物编码
        ///</summary>
        public const string CNDrugCode = "DrugCode";
        /// <summary>描述:药物编码</summary>
        [EntityAttribute(CNDrugCode,10,true)]
        public string DrugCode 
        {
            get { return _DrugCode; }
            set
            {
                // DrugCode is stored without checking it against DrugId.
                if (!OnPropertyChanged(CNDrugCode, _DrugCode, value)) return;
                _DrugCode = value;
                SetFieldChanged(CNDrugCode);
            }
        }
        
        /// <summary>对应表属性名:DrugName ,描述:药物名称
        ///</summary>
        public const string CNDrugName = "DrugName";
        /// <summary>描述:药物名称</summary>
        [EntityAttribute(CNDrugName,11,true)]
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
        
        /// <summary>对应表属性名:DrugTypeCode ,描述:药物类型Code
        ///</summary>
        public const string CNDrugTypeCode = "DrugTypeCode";
        /// <summary>描述:药物类型Code</summary>
        [EntityAttribute(CNDrugTypeCode,12,false)]
        public string DrugTypeCode 
        {
            get { return _DrugTypeCode; }
            set
            {
                // The type code and type name are set independently; setting one does not fill the
                // other.
                if (!OnPropertyChanged(CNDrugTypeCode, _DrugTypeCode, value)) return;
                _DrugTypeCode = value;
                SetFieldChanged(CNDrugTypeCode);
            }
        }
        
        /// <summary>对应表属性名:DrugTypeName ,描述:药物类型名称
        ///</summary>
        public const string CNDrugTypeName = "DrugTypeName";
        /// <summary>描述:药物类型名称</summary>
        [EntityAttribute(CNDrugTypeName,13,false)]
        public string DrugTypeName 
        {
            get { return _DrugTypeName; }
            set
            {
                if (!OnPropertyChanged(CNDrugTypeName, _DrugTypeName, value)) return;
                _DrugTypeName = value;
                SetFieldChanged(CNDrugTypeName);
            }
        }
        
        /// <summary>对应表属性名:DrugQualityCode ,描述:药物性质Code
        ///</summary>
        public const string CNDrugQualityCode = "DrugQualityCode";
        /// <summary>描述:药物性质Code</summary>
        [EntityAttribute(CNDrugQualityCode,14,false)]
        public string DrugQualityCode 
        {
            get { return _DrugQualityCode; }
            set
            {
                // As with the type pair, the quality code and name are stored independently.
                if (!OnPropertyChanged(CNDrugQualityCode, _DrugQualityCode, value)) return;
                _DrugQualityCode = value;
                SetFieldChanged(CNDrugQualityCode);
            }
        }
        
        /// <summary>对应表属性名:DrugQualityName ,描述:药物性质名称
        ///</summary>
        public const string CNDrugQualityName = "DrugQualityName";
        /// <summary>描述:药物性质名称</summary>
        [EntityAttribute(CNDrugQualityName,15,false)]
        public string DrugQualityName 
        {
            get { return _DrugQualityName; }
            set
            {
                if (!OnPropertyChanged(CNDrugQualityName, _DrugQualityName, value)) return;
                _DrugQualityName = value;
                SetFieldChanged(CNDrugQualityName);
            }
        }
        
        /// <summary>对应表属性名:Specs ,描述:药物规格
        ///</summary>
        public const string CNSpecs = "Specs";
        /// <summary>描述:药物规格</summary>
        [EntityAttribute(CNSpecs,16,false)]
        public string Specs 
        {
            get { return _Specs; }
            set
            {
                // Free text, stored without parsing; it is not linked to PackCount or the unit
                // fields here.
                if (!OnPropertyChanged(CNSpecs, _Specs, value)) return;
                _Specs = value;
                SetFieldChanged(CNSpecs);
            }
        }
        
        /// <summary>对应表属性名:PackCount ,描述:换算系数（包装数量）
        ///</summary>
        public const string CNPackCount = "PackCount";
        /// <summary>描述:换算系数（包装数量）</summary>
        [EntityAttribute(CNPackCount,17,true)]
        public int PackCount 
        {
            get { return _PackCount; }
            set
            {
                // No lower bound is checked here, so 0 or a negative factor is stored if
                // OnPropertyChanged accepts it.
                if (!OnPropertyChanged(CNPackCount, _PackCount, value)) return;
                _PackCount = value;
                SetFieldChanged(CNPackCount);
            }
        }
        
        /// <summary>对应表属性名:PackUnit ,描述:药物包装单位
        ///</summary>
        public const string CNPackUnit = "PackUnit";
        /// <summary>描述:药物包装单位</summary>
        [EntityAttribute(CNPackUnit,18,false)]
        public string PackUnit 
        {
            get { return _PackUnit; }
            set
            {
                // The pack unit and minimum unit are plain strings with no link to PackCount
                // inside this class.
                if (!OnPropertyChanged(CNPackUnit, _PackUnit, value)) return;
                _PackUnit = value;
                SetFieldChanged(CNPackUnit);
            }
        }
        
        /// <summary>对应表属性名:MinUnit ,描述:药物最小单位
        ///</summary>
        public const string CNMinUnit = "MinUnit";
        /// <summary>描述:药物最小单位</summary>
        [EntityAttribute(CNMinUnit,19,false)]
        public string MinUnit 
        {
            get { return _MinUnit; }
            set
            {
                // Stored as given; MinUnit and PackUnit may be null independently.
                if (!OnPropertyChanged(CNMinUnit, _MinUnit, value)) return;
                _MinUnit = value;
                SetFieldChanged(CNMinUnit);
            }
        }
        
        /// <summary>对应表属性名:BuyPrice ,描述:药物购入价格(每包装单位)
        ///</summary>
        public const string CNBuyPrice = "BuyPrice";
        /// <summary>描述:药物购入价格(每包装单位)</summary>
        [EntityAttribute(CNBuyPrice,20,true)]
        public decimal BuyPrice 
        {
            get { return _BuyPrice; }
            set
            {
                // Any decimal, including negative, is stored once OnPropertyChanged agrees; no
                // rounding is applied.
                if (!OnPropertyChanged(CNBuyPrice, _BuyPrice, value)) return;
                _BuyPrice = value;
                SetFieldChanged(CNBuyPrice);
            }
        }
        
        /// <summary>对应表属性名:SellPrice ,描述:药物销售价格(每包装单位)
        ///</summary>
        public const string CNSellPrice = "SellPrice";
        /// <summary>描述:药物销售价格(每包装单位)</summary>
        [EntityAttribute(CNSellPrice,21,true)]
        public decimal SellPrice 
        {
            get { return _SellPrice; }
            set
            {
                // SellPrice is independent of BuyPrice here; changing one never touches the other.
                if (!OnPropertyChanged(CNSellPrice, _SellPrice, value)) return;
                _SellPrice = value;
                SetFieldChanged(CNSellPrice);
            }
        }
        
        /// <summary>对应表属性名:IsMinPrice ,描述:是否最小单位定价
        ///</summary>
        public const string CNIsMinPrice = "IsMinPrice";
        /// <summary>描述:是否最小单位定价</summary>
        [EntityAttribute(CNIsMinPrice,22,true)]
        public bool IsMinPrice 
        {
            get { return _IsMinPrice; }
            set
            {
                // Only the flag is stored; BuyPrice and SellPrice are not recalculated when
                // IsMinPrice changes.
                if (!OnPropertyChanged(CNIsMinPrice, _IsMinPrice, value)) return;
                _IsMinPrice = value;
                SetFieldChanged(CNIsMinPrice);
            }
        }
        
        /// <summary>对应表属性名:StockCount ,描述:当前库存
        ///</summary>
        public const string CNStockCount = "StockCount";
        /// <summary>描述:当前库存</summary>
        [EntityAttribute(CNStockCount,23,true)]
        public decimal StockCount 
        {
            get { return _StockCount; }
            set
            {
                // Changing StockCount changes what StockCountRemark returns on its next read,
                // since the remark is computed from this property and not cached.
                if (!OnPropertyChanged(CNStockCount, _StockCount, value)) return;
                _StockCount = value;
                SetFieldChanged(CNStockCount);
            }
        }
        
        /// <summary>对应表属性名:StockCountReal ,描述:实际库存
        ///</summary>
        public const string CNStockCountReal = "StockCountReal";
        /// <summary>描述:实际库存</summary>
        [EntityAttribute(CNStockCountReal,24,false)]
        public decimal? StockCountReal 
        {
            // Returns null while no actual count has been entered.
            get { return _StockCountReal; }
            set
            {
                // Null is allowed and goes through the same check; StockCountReal is not derived
                // here from StockCountRealPack and StockCountRealMin, nor the other way round.
                if (!OnPropertyChanged(CNStockCountReal, _StockCountReal, value)) return;
                _StockCountReal = value;
                SetFieldChanged(CNStockCountReal);
            }
        }
        
        /// <summary>对应表属性名:StockCountRealPack ,描述:实际库存(包装)
        ///</summary>
        public const string CNStockCountRealPack = "StockCountRealPack";
        /// <summary>描述:实际库存(包装)</summary>
        [EntityAttribute(CNStockCountRealPack,25,false)]
        public decimal? StockCountRealPack 
        {
            get { return _StockCountRealPack; }
            set
            {
                // The pack part is stored on its own; the setter does not update StockCountReal or
                // StockCountRealMin.
                if (!OnPropertyChanged(CNStockCountRealPack, _StockCountRealPack, value)) return;
                _StockCountRealPack = value;
                SetFieldChanged(CNStockCountRealPack);
            }
        }
        
        /// <summary>对应表属性名:StockCountRealMin ,描述:实际库存(最小)
        ///</summary>
        public const string CNStockCountRealMin = "StockCountRealMin";
        /// <summary>描述:实际库存(最小)</summary>
        [EntityAttribute(CNStockCountRealMin,26,false)]
        public decimal? StockCountRealMin 
        {
            get { return _StockCountRealMin; }
            set
            {
                // Likewise stored on its own, with no conversion through PackCount in this setter.
                if (!OnPropertyChanged(CNStockCountRealMin, _StockCountRealMin, value)) return;
                _StockCountRealMin = value;
                SetFieldChanged(CNStockCountRealMin);
            }
        }
        
        /// <summary>对应表属性名:CheckResult ,描述:盈亏结果
        ///</summary>
        public const string CNCheckResult = "CheckResult";
        /// <summary>描述:盈亏结果</summary>
        [EntityAttribute(CNCheckResult,27,false)]
        public decimal? CheckResult 
        {
            get { return _CheckResult; }
            set
            {
                // CheckResult is not computed here from StockCount and StockCountReal; whatever
                // the caller assigns, null included, is stored.
                if (!OnPropertyChanged(CNCheckResult, _CheckResult, value)) return;
                _CheckResult = value;
                SetFieldChanged(CNCheckResult);
            }
        }
        
        /// <summary>对应表属性名:FactoryId ,描述:药物厂商Id
        ///</summary>
        public const string CNFactoryId = "FactoryId";
        /// <summary>描述:药物厂商Id</summary>
        [EntityAttribute(CNFactoryId,28,false)]
        public string FactoryId 
        {
            get { return _FactoryId; }
            set
            {
                // Stored without checking it against FactoryName.
                if (!OnPropertyChanged(CNFactoryId, _FactoryId, value)) return;
                _FactoryId = value;
                SetFieldChanged(CNFactoryId);
            }
        }
        
        /// <summary>对应表属性名:FactoryName ,描述:药物厂商名称
        ///</summary>
        public const string CNFactoryName = "FactoryName";
        /// <summary>描述:药物厂商名称</summary>
        [EntityAttribute(CNFactoryName,29,false)]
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
        
        /// <summary>对应表属性名:SupplierId ,描述:厂商Id
        ///</summary>
        public const string CNSupplierId = "SupplierId";
        /// <summary>描述:厂商Id</summary>
        [EntityAttribute(CNSupplierId,30,false)]
        public string SupplierId 
        {
            get { return _SupplierId; }
            set
            {
                // Like FactoryId, a plain string with no lookup.
                if (!OnPropertyChanged(CNSupplierId, _SupplierId, value)) return;
                _SupplierId = value;
                SetFieldChanged(CNSupplierId);
            }
        }
        
        /// <summary>对应表属性名:SupplierName ,描述:厂商名称
        ///</summary>
        public const string CNSupplierName = "SupplierName";
        /// <summary>描述:厂商名称</summary>
        [EntityAttribute(CNSupplierName,31,false)]
        public string SupplierName 
        {
            get { return _SupplierName; }
            set
            {
                if (!OnPropertyChanged(CNSupplierName, _SupplierName, value)) return;
                _SupplierName = value;
                SetFieldChanged(CNSupplierName);
            }
        }
        
        /// <summary>对应表属性名:SupplierBNo ,描述:厂商批号
        ///</summary>
        public const string CNSupplierBNo = "SupplierBNo";
        /// <summary>描述:厂商批号</summary>
        [EntityAttribute(CNSupplierBNo,32,false)]
        public string SupplierBNo 
        {
            get { return _SupplierBNo; }
            set
            {
                // Stored independently of BatchNo; the two are separate columns with separate
                // flags.
                if (!OnPropertyChanged(CNSupplierBNo, _SupplierBNo, value)) return;
                _SupplierBNo = value;
                SetFieldChanged(CNSupplierBNo);
            }
        }
        
        /// <summary>对应表属性名:ValidDate ,描述:有效期
        ///</summary>
        public const string CNValidDate = "ValidDate";
        /// <summary>描述:有效期</summary>
        [EntityAttribute(CNValidDate,33,false)]
        public DateTime? ValidDate 
        {
            get { return _ValidDate; }
            set
            {
                // The DateTime is stored as given, with its time part and Kind unchanged; null
                // clears it.
                if (!OnPropertyChanged(CNValidDate, _ValidDate, value)) return;
                _ValidDate = value;
                SetFieldChanged(CNValidDate);
            }
        }
        
        /// <summary>对应表属性名:BatchNo ,描述:药品入库批号
        ///</summary>
        public const string CNBatchNo = "BatchNo";
        /// <summary>描述:药品入库批号</summary>
        [EntityAttribute(CNBatchNo,34,false)]
        public string BatchNo 
        {
            get { return _BatchNo; }
            set
            {
                // A plain string; no uniqueness or format is checked here.
                if (!OnPropertyChanged(CNBatchNo, _BatchNo, value)) return;
                _BatchNo = value;
                SetFieldChanged(CNBatchNo);
            }
        }
        
        /// <summary>对应表属性名:Operator ,描述:盘点人
        ///</summary>
        public const string CNOperator = "Operator";
        /// <summary>描述:盘点人</summary>
        [EntityAttribute(CNOperator,35,false)]
        public string Operator 
        {
            get { return _Operator; }
            set
            {
                // Stored as given; it is not tied to AddUserId.
                if (!OnPropertyChanged(CNOperator, _Operator, value)) return;
                _Operator = value;
                SetFieldChanged(CNOperator);
            }
        }
        
        /// <summary>对应表属性名:IsSave ,描述:是否已保存
        ///</summary>
        public const string CNIsSave = "IsSave";
        /// <summary>描述:是否已保存</summary>
        [EntityAttribute(CNIsSave,36,true)]
        public bool IsSave 
        {
            get { return _IsSave; }
            set
            {
                // Setting IsSave does not set SaveTime; callers assign the two separately.
                if (!OnPropertyChanged(CNIsSave, _IsSave, value)) return;
                _IsSave = value;
                SetFieldChanged(CNIsSave);
            }
        }
        
        /// <summary>对应表属性名:IsCheck ,描述:是否已审核
        ///</summary>
        public const string CNIsCheck = "IsCheck";
        /// <summary>描述:是否已审核</summary>
        [EntityAttribute(CNIsCheck,37,true)]
        public bool IsCheck 
        {
            get { return _IsCheck; }
            set
            {
                // IsCheck does not consult IsSave here, so the flags can be set in either order.
                if (!OnPropertyChanged(CNIsCheck, _IsCheck, value)) return;
                _IsCheck = value;
                SetFieldChanged(CNIsCheck);
            }
        }
        
        /// <summary>对应表属性名:SaveTime ,描述:保存时间
        ///</summary>
        public const string CNSaveTime = "SaveTime";
        /// <summary>描述:保存时间</summary>
        [EntityAttribute(CNSaveTime,38,false)]
        public DateTime? SaveTime 
        {
            get { return _SaveTime; }
            set
            {
                // Null is accepted and flagged like any other change.
                if (!OnPropertyChanged(CNSaveTime, _SaveTime, value)) return;
                _SaveTime = value;
                SetFieldChanged(CNSaveTime);
            }
        }
        
        /// <summary>对应表属性名:AddTime ,描述:添加时间
        ///</summary>
        public const string CNAddTime = "AddTime";
        /// <summary>描述:添加时间</summary>
        [EntityAttribute(CNAddTime,39,true)]
        public DateTime AddTime 
        {
            get { return _AddTime; }
            set
            {
                // Non-nullable, so null cannot be assigned; a row never given a value keeps
                // DateTime.MinValue.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        
        /// <summary>对应表属性名:AddUserId ,描述:操作员Id
        ///</summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>描述:操作员Id</summary>
        [EntityAttribute(CNAddUserId,40,false)]
        public string AddUserId 
        {
            get { return _AddUserId; }
            set
            {
                // Stored as given, with no lookup of the id.
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        
        /// <summary>对应表属性名:AddHost ,描述:计算机Id
        ///</summary>
        public const string CNAddHost = "AddHost";
        /// <summary>描述:计算机Id</summary>
        [EntityAttribute(CNAddHost,41,false)]
        public string AddHost 
        {
            get { return _AddHost; }
            set
            {
                // A plain string, stored unchanged.
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        
        /// <summary>对应表属性名:LastTime ,描述:最后编辑时间
        ///</summary>
        public const string CNLastTime = "LastTime";
        /// <summary>描述:最后编辑时间</summary>
        [EntityAttribute(CNLastTime,42,false)]
        public DateTime? LastTime 
        {
            get { return _LastTime; }
            set
            {
                // Other setters never touch LastTime; it changes only through this setter, ordinal
                // 42, the last mapped column.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
		#endregion //属性字段对应关系
	}	
}

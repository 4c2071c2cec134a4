namespace His.DBModel
{
    using System;
    using EvtaVia.ORM.Entitys;
    using EvtaVia.ORM;
    
    /// <summary>
    /// Entity for one temporary outpatient charge line, mapped column by column through EvtaVia.ORM.
    /// Every property setter follows the same pattern: it asks OnPropertyChanged whether the write
    /// may proceed, then stores the value and records the column name with SetFieldChanged. When
    /// OnPropertyChanged returns false, the backing field keeps its old value and the column is not
    /// marked. Any new column should copy this pattern exactly, or its changes will not be recorded
    /// for saving.
    /// </summary>
    public class Chr_OptFee_Tmp : EntityBase
    {
        
        /// <summary>
        /// Backing field for the primary key column. Like every string field in this class it
        /// starts as null, so a new instance has no key until Id is assigned. Code inside the class
        /// that writes _Id directly skips both OnPropertyChanged and SetFieldChanged, so the change
        /// would not be recorded.
        /// </summary>
        private string _Id;
        
        /// <summary>
        /// Each field below is read and written only by the property of the same name. The getter
        /// returns the field as is. The setter reads the field's current value before it overwrites
        /// it.
        /// </summary>
        private string _HosId;
        
        private string _MainId;
        
        private string _ChargeNo;
        
        private string _RegId;
        
        private string _SeeNo;
        
        private string _MRNo;
        
        private string _PatName;
        
        /// <summary>
        /// Plain int with no enum or range check in this class. It defaults to 0, so an instance
        /// whose FeeSource was never assigned reads back 0 rather than a missing value.
        /// </summary>
        private int _FeeSource;
        
        private string _SettleType;
        
        private string _OrderId;
        
        /// <summary>
        /// Defaults to 0, like the other int fields (_FeeSource, _AddFeeType, _TraceCodeCount,
        /// _TraceCodeSplitType). None of these has a null state, so "not set" and 0 cannot be told
        /// apart.
        /// </summary>
        private int _OrderType;
        
        private string _OrderFeeId;
        
        private string _OrderItemId;
        
        private string _BNo;
        
        private string _InvoiceId;
        
        private string _InvoiceNo;
        
        private string _FeeTypeCode;
        
        private string _FeeTypeName;
        
        private string _ItemGroupId;
        
        private string _ItemGroupName;
        
        private string _GroupNo;
        
        private string _StockMainId;
        
        private string _ItemId;
        
        private string _ItemNo;
        
        private string _ItemMICode;
        
        /// <summary>
        /// The bool fields (_IsBindMI, _IsMinUnit, _IsStock, _IsExec) all start false. An unset
        /// flag and an explicit false return the same value from the getter.
        /// </summary>
        private bool _IsBindMI;
        
        private string _ItemName;
        
        private string _ItemGradeCode;
        
        private string _ItemGradeName;
        
        private string _Specs;
        
        private string _Unit;
        
        private bool _IsMinUnit;
        
        /// <summary>
        /// Non-nullable price with a default of 0m. Only its companion _SellPriceSrc, declared
        /// decimal?, can hold null, so that is the one price field able to tell "no value" apart
        /// from a zero price.
        /// </summary>
        private decimal _SellPrice;
        
        private decimal? _SellPriceSrc;
        
        /// <summary>
        /// _ChargeCount and _Amount are stored separately from _SellPrice, and no code in this
        /// class multiplies one by the other. If SellPrice is 12.5 and ChargeCount is 2, Amount
        /// stays at whatever it held, 0m on a new instance, until a caller sets it to 25 itself.
        /// </summary>
        private decimal _ChargeCount;
        
        private decimal _Amount;
        
        private int _AddFeeType;
        
        private bool _IsStock;
        
        private string _ChargeUserName;
        
        private bool _IsExec;
        
        /// <summary>
        /// Nullable, so it is null until assigned. It is not linked to _IsExec: setting IsExec to
        /// true leaves ExecTime null unless a caller also sets it.
        /// </summary>
        private System.DateTime? _ExecTime;
        
        private string _ExecUserId;
        
        private string _ExecUserName;
        
        private string _ExecDeptId;
        
        private string _ExecDeptName;
        
        private string _DoctorDeptId;
        
        private string _DoctorDeptName;
        
        private string _AddDeptId;
        
        private string _AddDeptName;
        
        private string _AddDocId;
        
        private string _AddDocName;
        
        private int _TraceCodeCount;
        
        private int _TraceCodeSplitType;
        
        private string _Remark;
        
        /// <summary>
        /// Non-nullable DateTime, so on a new instance it holds DateTime.MinValue until assigned.
        /// This differs from _ExecTime and _LastTime, which default to null.
        /// </summary>
        private System.DateTime _AddTime;
        
        private string _AddUserId;
        
        private string _AddHost;
        
        /// <summary>
        /// Nullable, like _ExecTime. It stays null on a new instance, and nothing here sets it when
        /// other properties change.
        /// </summary>
        private System.DateTime? _LastTime;
        
        private string _LastHost;
        
        private string _LastUserId;
        
        /// <summary>
        /// Column-name constants, one for each property. Each value is the property name itself,
        /// without the CN prefix. The setters and the EntityAttribute arguments repeat these names
        /// as string literals and do not use the constants. Renaming a column therefore means
        /// changing the constant, the attribute, and both literals in the setter together.
        /// </summary>
        public const string CNId = "Id";
        
        public const string CNHosId = "HosId";
        
        public const string CNMainId = "MainId";
        
        public const string CNChargeNo = "ChargeNo";
        
        public const string CNRegId = "RegId";
        
        public const string CNSeeNo = "SeeNo";
        
        public const string CNMRNo = "MRNo";
        
        public const string CNPatName = "PatName";
        
        /// <summary>
        /// The constant names an int column, FeeSource, but it is a string like every other
        /// constant. It holds only the column name, never a value.
        /// </summary>
        public const string CNFeeSource = "FeeSource";
        
        public const string CNSettleType = "SettleType";
        
        public const string CNOrderId = "OrderId";
        
        public const string CNOrderType = "OrderType";
        
        public const string CNOrderFeeId = "OrderFeeId";
        
        public const string CNOrderItemId = "OrderItemId";
        
        public const string CNBNo = "BNo";
        
        public const string CNInvoiceId = "InvoiceId";
        
        public const string CNInvoiceNo = "InvoiceNo";
        
        public const string CNFeeTypeCode = "FeeTypeCode";
        
        public const string CNFeeTypeName = "FeeTypeName";
        
        public const string CNItemGroupId = "ItemGroupId";
        
        public const string CNItemGroupName = "ItemGroupName";
        
        public const string CNGroupNo = "GroupNo";
        
        public const string CNStockMainId = "StockMainId";
        
        public const string CNItemId = "ItemId";
        
        public const string CNItemNo = "ItemNo";
        
        public const string CNItemMICode = "ItemMICode";
        
        public const string CNIsBindMI = "IsBindMI";
        
        public const string CNItemName = "ItemName";
        
        public const string CNItemGradeCode = "ItemGradeCode";
        
        public const string CNItemGradeName = "ItemGradeName";
        
        public const string CNSpecs = "Specs";
        
        public const string CNUnit = "Unit";
        
        public const string CNIsMinUnit = "IsMinUnit";
        
        /// <summary>
        /// CNSellPrice and CNSellPriceSrc differ only by their suffix. The first names the
        /// non-nullable decimal column and the second names the nullable one, so mixing them up
        /// would point at the wrong column type.
        /// </summary>
        public const string CNSellPrice = "SellPrice";
        
        public const string CNSellPriceSrc = "SellPriceSrc";
        
        public const string CNChargeCount = "ChargeCount";
        
        public const string CNAmount = "Amount";
        
        public const string CNAddFeeType = "AddFeeType";
        
        public const string CNIsStock = "IsStock";
        
        public const string CNChargeUserName = "ChargeUserName";
        
        public const string CNIsExec = "IsExec";
        
        public const string CNExecTime = "ExecTime";
        
        public const string CNExecUserId = "ExecUserId";
        
        public const string CNExecUserName = "ExecUserName";
        
        public const string CNExecDeptId = "ExecDeptId";
        
        public const string CNExecDeptName = "ExecDeptName";
        
        public const string CNDoctorDeptId = "DoctorDeptId";
        
        public const string CNDoctorDeptName = "DoctorDeptName";
        
        public const string CNAddDeptId = "AddDeptId";
        
        public const string CNAddDeptName = "AddDeptName";
        
        public const string CNAddDocId = "AddDocId";
        
        public const string CNAddDocName = "AddDocName";
        
        public const string CNTraceCodeCount = "TraceCodeCount";
        
        public const string CNTraceCodeSplitType = "TraceCodeSplitType";
        
        public const string CNRemark = "Remark";
        
        public const string CNAddTime = "AddTime";
        
        public const string CNAddUserId = "AddUserId";
        
        public const string CNAddHost = "AddHost";
        
        public const string CNLastTime = "LastTime";
        
        public const string CNLastHost = "LastHost";
        
        /// <summary>
        /// Last of the 61 constants. Together with the 61 backing fields and the 61 properties,
        /// whose attribute indexes run from 0 to 60, it completes a one-to-one set of columns.
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        
        /// <summary>
        /// The attribute takes the column name, a position index and a boolean flag. The index
        /// starts at 0 here and rises by one per property in declaration order, ending at 60 on
        /// LastUserId. A column inserted in the middle would mean checking every later index. Id is
        /// the only property that sets IsPrimaryKey=true.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey=true)]
        public string Id
        {
            // Returns the backing field directly, with no lazy loading, conversion or default
            // substitution. A never-set Id reads back null.
            get
            {
                return this._Id;
            }
            // Unlike the getter, the setter never writes the field unconditionally. Whether the
            // write happens depends entirely on what OnPropertyChanged returns.
            set
            {
                // The old value comes from this._Id before the assignment below runs. Reversing
                // the two steps would pass the new value as both the old and the new argument.
                if (this.OnPropertyChanged("Id", this._Id, value))
                {
                    // The field is updated before SetFieldChanged runs, so once the column is
                    // recorded as changed, the getter already returns the new value.
                    this._Id = value;
                    // SetFieldChanged takes a plain string. A misspelled name here still compiles
                    // but would record a name that matches no EntityAttribute column, so it must
                    // stay identical to "Id".
                    this.SetFieldChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// HosId is at index 1 and has the flag set to true, as Id does. MainId below has false.
        /// The flag differs from column to column, but every setter follows the same steps whatever
        /// its value.
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get
            {
                return this._HosId;
            }
            set
            {
                if (this.OnPropertyChanged("HosId", this._HosId, value))
                {
                    this._HosId = value;
                    this.SetFieldChanged("HosId");
                }
            }
        }
        
        /// <summary>
        /// The flag is false here, and OrderId, InvoiceId and Remark also have false. Nothing in
        /// this class checks whether MainId is null before a save.
        /// </summary>
        [EntityAttribute("MainId", 2, false)]
        public string MainId
        {
            get
            {
                return this._MainId;
            }
            set
            {
                if (this.OnPropertyChanged("MainId", this._MainId, value))
                {
                    this._MainId = value;
                    this.SetFieldChanged("MainId");
                }
            }
        }
        
        /// <summary>
        /// ChargeNo is at index 3 with the flag true. It is a string column, so any format it needs
        /// is not checked here; the setter stores whatever OnPropertyChanged lets through.
        /// </summary>
        [EntityAttribute("ChargeNo", 3, true)]
        public string ChargeNo
        {
            get
            {
                return this._ChargeNo;
            }
            set
            {
                if (this.OnPropertyChanged("ChargeNo", this._ChargeNo, value))
                {
                    this._ChargeNo = value;
                    this.SetFieldChanged("ChargeNo");
                }
            }
        }
        
        [EntityAttribute("RegId", 4, true)]
        public string RegId
        {
            get
            {
                return this._RegId;
            }
            set
            {
                if (this.OnPropertyChanged("RegId", this._RegId, value))
                {
                    this._RegId = value;
                    this.SetFieldChanged("RegId");
                }
            }
        }
        
        [EntityAttribute("SeeNo", 5, true)]
        public string SeeNo
        {
            get
            {
                return this._SeeNo;
            }
            set
            {
                if (this.OnPropertyChanged("SeeNo", this._SeeNo, value))
                {
                    this._SeeNo = value;
                    this.SetFieldChanged("SeeNo");
                }
            }
        }
        
        [EntityAttribute("MRNo", 6, true)]
        public string MRNo
        {
            get
            {
                return this._MRNo;
            }
            set
            {
                if (this.OnPropertyChanged("MRNo", this._MRNo, value))
                {
                    this._MRNo = value;
                    this.SetFieldChanged("MRNo");
                }
            }
        }
        
        /// <summary>
        /// PatName holds a free-text string and is stored as given, without trimming or a length
        /// check.
        /// </summary>
        [EntityAttribute("PatName", 7, true)]
        public string PatName
        {
            get
            {
                return this._PatName;
            }
            set
            {
                if (this.OnPropertyChanged("PatName", this._PatName, value))
                {
                    this._PatName = value;
                    this.SetFieldChanged("PatName");
                }
            }
        }
        
        /// <summary>
        /// First value-typed property. The same setter steps pass int values as the old and new
        /// arguments to OnPropertyChanged. On a new instance the old value is 0.
        /// </summary>
        [EntityAttribute("FeeSource", 8, true)]
        public int FeeSource
        {
            get
            {
                return this._FeeSource;
            }
            set
            {
                if (this.OnPropertyChanged("FeeSource", this._FeeSource, value))
                {
                    this._FeeSource = value;
                    this.SetFieldChanged("FeeSource");
                }
            }
        }
        
        [EntityAttribute("SettleType", 9, false)]
        public string SettleType
        {
            get
            {
                return this._SettleType;
            }
            set
            {
                if (this.OnPropertyChanged("SettleType", this._SettleType, value))
                {
                    this._SettleType = value;
                    this.SetFieldChanged("SettleType");
                }
            }
        }
        
        /// <summary>
        /// OrderId, OrderFeeId and OrderItemId (indexes 10, 12 and 13) are separate string columns,
        /// and OrderType, an int at index 11, sits between them. Setting one never changes the
        /// others.
        /// </summary>
        [EntityAttribute("OrderId", 10, false)]
        public string OrderId
        {
            get
            {
                return this._OrderId;
            }
            set
            {
                if (this.OnPropertyChanged("OrderId", this._OrderId, value))
                {
                    this._OrderId = value;
                    this.SetFieldChanged("OrderId");
                }
            }
        }
        
        [EntityAttribute("OrderType", 11, true)]
        public int OrderType
        {
            get
            {
                return this._OrderType;
            }
            set
            {
                if (this.OnPropertyChanged("OrderType", this._OrderType, value))
                {
                    this._OrderType = value;
                    this.SetFieldChanged("OrderType");
                }
            }
        }
        
        [EntityAttribute("OrderFeeId", 12, false)]
        public string OrderFeeId
        {
            get
            {
                return this._OrderFeeId;
            }
            set
            {
                if (this.OnPropertyChanged("OrderFeeId", this._OrderFeeId, value))
                {
                    this._OrderFeeId = value;
                    this.SetFieldChanged("OrderFeeId");
                }
            }
        }
        
        [EntityAttribute("OrderItemId", 13, false)]
        public string OrderItemId
        {
            get
            {
                return this._OrderItemId;
            }
            set
            {
                if (this.OnPropertyChanged("OrderItemId", this._OrderItemId, value))
                {
                    this._OrderItemId = value;
                    this.SetFieldChanged("OrderItemId");
                }
            }
        }
        
        [EntityAttribute("BNo", 14, false)]
        public string BNo
        {
            get
            {
                return this._BNo;
            }
            set
            {
                if (this.OnPropertyChanged("BNo", this._BNo, value))
                {
                    this._BNo = value;
                    this.SetFieldChanged("BNo");
                }
            }
        }
        
        /// <summary>
        /// InvoiceId and InvoiceNo are set independently. Assigning one leaves the other as it was,
        /// so callers keep the pair consistent themselves.
        /// </summary>
        [EntityAttribute("InvoiceId", 15, false)]
        public string InvoiceId
        {
            get
            {
                return this._InvoiceId;
            }
            set
            {
                if (this.OnPropertyChanged("InvoiceId", this._InvoiceId, value))
                {
                    this._InvoiceId = value;
                    this.SetFieldChanged("InvoiceId");
                }
            }
        }
        
        [EntityAttribute("InvoiceNo", 16, false)]
        public string InvoiceNo
        {
            get
            {
                return this._InvoiceNo;
            }
            set
            {
                if (this.OnPropertyChanged("InvoiceNo", this._InvoiceNo, value))
                {
                    this._InvoiceNo = value;
                    this.SetFieldChanged("InvoiceNo");
                }
            }
        }
        
        /// <summary>
        /// FeeTypeCode (flag true) and FeeTypeName (flag false) form a code and name pair stored as
        /// two columns. Changing the code does not refresh the name. The same holds for
        /// ItemGradeCode and ItemGradeName, and for each department and user Id and Name pair
        /// below.
        /// </summary>
        [EntityAttribute("FeeTypeCode", 17, true)]
        public string FeeTypeCode
        {
            get
            {
                return this._FeeTypeCode;
            }
            set
            {
                if (this.OnPropertyChanged("FeeTypeCode", this._FeeTypeCode, value))
                {
                    this._FeeTypeCode = value;
                    this.SetFieldChanged("FeeTypeCode");
                }
            }
        }
        
        [EntityAttribute("FeeTypeName", 18, false)]
        public string FeeTypeName
        {
            get
            {
                return this._FeeTypeName;
            }
            set
            {
                if (this.OnPropertyChanged("FeeTypeName", this._FeeTypeName, value))
                {
                    this._FeeTypeName = value;
                    this.SetFieldChanged("FeeTypeName");
                }
            }
        }
        
        [EntityAttribute("ItemGroupId", 19, false)]
        public string ItemGroupId
        {
            get
            {
                return this._ItemGroupId;
            }
            set
            {
                if (this.OnPropertyChanged("ItemGroupId", this._ItemGroupId, value))
                {
                    this._ItemGroupId = value;
                    this.SetFieldChanged("ItemGroupId");
                }
            }
        }
        
        [EntityAttribute("ItemGroupName", 20, false)]
        public string ItemGroupName
        {
            get
            {
                return this._ItemGroupName;
            }
            set
            {
                if (this.OnPropertyChanged("ItemGroupName", this._ItemGroupName, value))
                {
                    this._ItemGroupName = value;
                    this.SetFieldChanged("ItemGroupName");
                }
            }
        }
        
        [EntityAttribute("GroupNo", 21, false)]
        public string GroupNo
        {
            get
            {
                return this._GroupNo;
            }
            set
            {
                if (this.OnPropertyChanged("GroupNo", this._GroupNo, value))
                {
                    this._GroupNo = value;
                    this.SetFieldChanged("GroupNo");
                }
            }
        }
        
        /// <summary>
        /// StockMainId is a string column separate from the IsStock flag at index 38. Neither
        /// setter reads or changes the other.
        /// </summary>
        [EntityAttribute("StockMainId", 22, false)]
        public string StockMainId
        {
            get
            {
                return this._StockMainId;
            }
            set
            {
                if (this.OnPropertyChanged("StockMainId", this._StockMainId, value))
                {
                    this._StockMainId = value;
                    this.SetFieldChanged("StockMainId");
                }
            }
        }
        
        /// <summary>
        /// ItemId at index 23 has the flag true, while ItemNo, ItemName and the other item columns
        /// after it mostly have false. Each is still recorded on its own when set.
        /// </summary>
        [EntityAttribute("ItemId", 23, true)]
        public string ItemId
        {
            get
            {
                return this._ItemId;
            }
            set
            {
                if (this.OnPropertyChanged("ItemId", this._ItemId, value))
                {
                    this._ItemId = value;
                    this.SetFieldChanged("ItemId");
                }
            }
        }
        
        [EntityAttribute("ItemNo", 24, false)]
        public string ItemNo
        {
            get
            {
                return this._ItemNo;
            }
            set
            {
                if (this.OnPropertyChanged("ItemNo", this._ItemNo, value))
                {
                    this._ItemNo = value;
                    this.SetFieldChanged("ItemNo");
                }
            }
        }
        
        /// <summary>
        /// ItemMICode and IsBindMI, the next property, are independent. Setting the code to a value
        /// does not turn the flag on, and clearing it does not turn the flag off.
        /// </summary>
        [EntityAttribute("ItemMICode", 25, false)]
        public string ItemMICode
        {
            get
            {
                return this._ItemMICode;
            }
            set
            {
                if (this.OnPropertyChanged("ItemMICode", this._ItemMICode, value))
                {
                    this._ItemMICode = value;
                    this.SetFieldChanged("ItemMICode");
                }
            }
        }
        
        /// <summary>
        /// Bool column with default false. OnPropertyChanged receives the old and new flags, so
        /// assigning false to a new instance passes false as both values.
        /// </summary>
        [EntityAttribute("IsBindMI", 26, true)]
        public bool IsBindMI
        {
            get
            {
                return this._IsBindMI;
            }
            set
            {
                if (this.OnPropertyChanged("IsBindMI", this._IsBindMI, value))
                {
                    this._IsBindMI = value;
                    this.SetFieldChanged("IsBindMI");
                }
            }
        }
        
        [EntityAttribute("ItemName", 27, false)]
        public string ItemName
        {
            get
            {
                return this._ItemName;
            }
            set
            {
                if (this.OnPropertyChanged("ItemName", this._ItemName, value))
                {
                    this._ItemName = value;
                    this.SetFieldChanged("ItemName");
                }
            }
        }
        
        [EntityAttribute("ItemGradeCode", 28, false)]
        public string ItemGradeCode
        {
            get
            {
                return this._ItemGradeCode;
            }
            set
            {
                if (this.OnPropertyChanged("ItemGradeCode", this._ItemGradeCode, value))
                {
                    this._ItemGradeCode = value;
                    this.SetFieldChanged("ItemGradeCode");
                }
            }
        }
        
        [EntityAttribute("ItemGradeName", 29, false)]
        public string ItemGradeName
        {
            get
            {
                return this._ItemGradeName;
            }
            set
            {
                if (this.OnPropertyChanged("ItemGradeName", this._ItemGradeName, value))
                {
                    this._ItemGradeName = value;
                    this.SetFieldChanged("ItemGradeName");
                }
            }
        }
        
        /// <summary>
        /// Specs and Unit are free-text strings. No conversion of ChargeCount or SellPrice happens
        /// when either changes.
        /// </summary>
        [EntityAttribute("Specs", 30, false)]
        public string Specs
        {
            get
            {
                return this._Specs;
            }
            set
            {
                if (this.OnPropertyChanged("Specs", this._Specs, value))
                {
                    this._Specs = value;
                    this.SetFieldChanged("Specs");
                }
            }
        }
        
        [EntityAttribute("Unit", 31, false)]
        public string Unit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                if (this.OnPropertyChanged("Unit", this._Unit, value))
                {
                    this._Unit = value;
                    this.SetFieldChanged("Unit");
                }
            }
        }
        
        /// <summary>
        /// Stored as given. Flipping IsMinUnit does not rescale ChargeCount or SellPrice, so
        /// callers that change the unit basis adjust those values themselves.
        /// </summary>
        [EntityAttribute("IsMinUnit", 32, true)]
        public bool IsMinUnit
        {
            get
            {
                return this._IsMinUnit;
            }
            set
            {
                if (this.OnPropertyChanged("IsMinUnit", this._IsMinUnit, value))
                {
                    this._IsMinUnit = value;
                    this.SetFieldChanged("IsMinUnit");
                }
            }
        }
        
        /// <summary>
        /// Decimal price, stored with no rounding or sign check. For example, assigning 12.5 stores
        /// 12.5 and records only "SellPrice". ChargeCount and Amount keep their values.
        /// </summary>
        [EntityAttribute("SellPrice", 33, true)]
        public decimal SellPrice
        {
            get
            {
                return this._SellPrice;
            }
            set
            {
                if (this.OnPropertyChanged("SellPrice", this._SellPrice, value))
                {
                    this._SellPrice = value;
                    this.SetFieldChanged("SellPrice");
                }
            }
        }
        
        /// <summary>
        /// The only nullable decimal. Assigning null passes null as the new value to
        /// OnPropertyChanged and, if accepted, records "SellPriceSrc" as changed like any other
        /// value.
        /// </summary>
        [EntityAttribute("SellPriceSrc", 34, false)]
        public decimal? SellPriceSrc
        {
            get
            {
                return this._SellPriceSrc;
            }
            set
            {
                if (this.OnPropertyChanged("SellPriceSrc", this._SellPriceSrc, value))
                {
                    this._SellPriceSrc = value;
                    this.SetFieldChanged("SellPriceSrc");
                }
            }
        }
        
        /// <summary>
        /// Decimal rather than int, so fractional counts such as 0.5 are stored as is. The setter
        /// does not check for zero or negative counts.
        /// </summary>
        [EntityAttribute("ChargeCount", 35, true)]
        public decimal ChargeCount
        {
            get
            {
                return this._ChargeCount;
            }
            set
            {
                if (this.OnPropertyChanged("ChargeCount", this._ChargeCount, value))
                {
                    this._ChargeCount = value;
                    this.SetFieldChanged("ChargeCount");
                }
            }
        }
        
        /// <summary>
        /// Independent of SellPrice and ChargeCount: no getter computes it and no setter updates it
        /// from them. With SellPrice 12.5 and ChargeCount 2, Amount reads 25 only if a caller
        /// assigned 25.
        /// </summary>
        [EntityAttribute("Amount", 36, true)]
        public decimal Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // The value reaches the field only when OnPropertyChanged agrees. Nothing else
                // limits it, so a negative or mismatched amount is stored just as a positive one
                // would be.
                if (this.OnPropertyChanged("Amount", this._Amount, value))
                {
                    this._Amount = value;
                    this.SetFieldChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// Int column with default 0 and no enum in this class. The setter stores any int that
        /// OnPropertyChanged accepts.
        /// </summary>
        [EntityAttribute("AddFeeType", 37, true)]
        public int AddFeeType
        {
            get
            {
                return this._AddFeeType;
            }
            set
            {
                if (this.OnPropertyChanged("AddFeeType", this._AddFeeType, value))
                {
                    this._AddFeeType = value;
                    this.SetFieldChanged("AddFeeType");
                }
            }
        }
        
        /// <summary>
        /// Bool with default false. As noted above, it does not affect StockMainId or any other
        /// column.
        /// </summary>
        [EntityAttribute("IsStock", 38, true)]
        public bool IsStock
        {
            get
            {
                return this._IsStock;
            }
            set
            {
                if (this.OnPropertyChanged("IsStock", this._IsStock, value))
                {
                    this._IsStock = value;
                    this.SetFieldChanged("IsStock");
                }
            }
        }
        
        /// <summary>
        /// Only a name is stored for the charging user, with no matching id column. The flag is
        /// true and the default is null.
        /// </summary>
        [EntityAttribute("ChargeUserName", 39, true)]
        public string ChargeUserName
        {
            get
            {
                return this._ChargeUserName;
            }
            set
            {
                if (this.OnPropertyChanged("ChargeUserName", this._ChargeUserName, value))
                {
                    this._ChargeUserName = value;
                    this.SetFieldChanged("ChargeUserName");
                }
            }
        }
        
        /// <summary>
        /// Setting IsExec does not touch ExecTime, ExecUserId, ExecUserName or the execution
        /// department. Each of those is recorded only when assigned itself.
        /// </summary>
        [EntityAttribute("IsExec", 40, true)]
        public bool IsExec
        {
            get
            {
                return this._IsExec;
            }
            set
            {
                if (this.OnPropertyChanged("IsExec", this._IsExec, value))
                {
                    this._IsExec = value;
                    this.SetFieldChanged("IsExec");
                }
            }
        }
        
        /// <summary>
        /// Nullable timestamp. Assigning null after it held a value is passed to OnPropertyChanged
        /// like any other change and, if accepted, records "ExecTime".
        /// </summary>
        [EntityAttribute("ExecTime", 41, false)]
        public System.DateTime? ExecTime
        {
            get
            {
                return this._ExecTime;
            }
            set
            {
                if (this.OnPropertyChanged("ExecTime", this._ExecTime, value))
                {
                    this._ExecTime = value;
                    this.SetFieldChanged("ExecTime");
                }
            }
        }
        
        /// <summary>
        /// ExecUserId and ExecUserName (both flag false) are set separately. The class never fills
        /// the name from the id.
        /// </summary>
        [EntityAttribute("ExecUserId", 42, false)]
        public string ExecUserId
        {
            get
            {
                return this._ExecUserId;
            }
            set
            {
                if (this.OnPropertyChanged("ExecUserId", this._ExecUserId, value))
                {
                    this._ExecUserId = value;
                    this.SetFieldChanged("ExecUserId");
                }
            }
        }
        
        [EntityAttribute("ExecUserName", 43, false)]
        public string ExecUserName
        {
            get
            {
                return this._ExecUserName;
            }
            set
            {
                if (this.OnPropertyChanged("ExecUserName", this._ExecUserName, value))
                {
                    this._ExecUserName = value;
                    this.SetFieldChanged("ExecUserName");
                }
            }
        }
        
        /// <summary>
        /// ExecDeptId and ExecDeptName both have the flag true. They are still independent, so
        /// changing the id leaves the old name in place until it is set as well.
        /// </summary>
        [EntityAttribute("ExecDeptId", 44, true)]
        public string ExecDeptId
        {
            get
            {
                return this._ExecDeptId;
            }
            set
            {
                if (this.OnPropertyChanged("ExecDeptId", this._ExecDeptId, value))
                {
                    this._ExecDeptId = value;
                    this.SetFieldChanged("ExecDeptId");
                }
            }
        }
        
        [EntityAttribute("ExecDeptName", 45, true)]
        public string ExecDeptName
        {
            get
            {
                return this._ExecDeptName;
            }
            set
            {
                if (this.OnPropertyChanged("ExecDeptName", this._ExecDeptName, value))
                {
                    this._ExecDeptName = value;
                    this.SetFieldChanged("ExecDeptName");
                }
            }
        }
        
        /// <summary>
        /// DoctorDeptId and DoctorDeptName both have the flag true and are recorded separately when
        /// assigned.
        /// </summary>
        [EntityAttribute("DoctorDeptId", 46, true)]
        public string DoctorDeptId
        {
            get
            {
                return this._DoctorDeptId;
            }
            set
            {
                if (this.OnPropertyChanged("DoctorDeptId", this._DoctorDeptId, value))
                {
                    this._DoctorDeptId = value;
                    this.SetFieldChanged("DoctorDeptId");
                }
            }
        }
        
        [EntityAttribute("DoctorDeptName", 47, true)]
        public string DoctorDeptName
        {
            get
            {
                return this._DoctorDeptName;
            }
            set
            {
                if (this.OnPropertyChanged("DoctorDeptName", this._DoctorDeptName, value))
                {
                    this._DoctorDeptName = value;
                    this.SetFieldChanged("DoctorDeptName");
                }
            }
        }
        
        /// <summary>
        /// AddDeptId has the flag true while AddDeptName has false, so the two halves of this pair
        /// are not flagged alike.
        /// </summary>
        [EntityAttribute("AddDeptId", 48, true)]
        public string AddDeptId
        {
            get
            {
                return this._AddDeptId;
            }
            set
            {
                if (this.OnPropertyChanged("AddDeptId", this._AddDeptId, value))
                {
                    this._AddDeptId = value;
                    this.SetFieldChanged("AddDeptId");
                }
            }
        }
        
        [EntityAttribute("AddDeptName", 49, false)]
        public string AddDeptName
        {
            get
            {
                return this._AddDeptName;
            }
            set
            {
                if (this.OnPropertyChanged("AddDeptName", this._AddDeptName, value))
                {
                    this._AddDeptName = value;
                    this.SetFieldChanged("AddDeptName");
                }
            }
        }
        
        /// <summary>
        /// AddDocId and AddDocName are independent strings with the flag false, and both default to
        /// null.
        /// </summary>
        [EntityAttribute("AddDocId", 50, false)]
        public string AddDocId
        {
            get
            {
                return this._AddDocId;
            }
            set
            {
                if (this.OnPropertyChanged("AddDocId", this._AddDocId, value))
                {
                    this._AddDocId = value;
                    this.SetFieldChanged("AddDocId");
                }
            }
        }
        
        [EntityAttribute("AddDocName", 51, false)]
        public string AddDocName
        {
            get
            {
                return this._AddDocName;
            }
            set
            {
                if (this.OnPropertyChanged("AddDocName", this._AddDocName, value))
                {
                    this._AddDocName = value;
                    this.SetFieldChanged("AddDocName");
                }
            }
        }
        
        /// <summary>
        /// Int count with default 0. Nothing here compares it with ChargeCount, and no sign check
        /// is made.
        /// </summary>
        [EntityAttribute("TraceCodeCount", 52, true)]
        public int TraceCodeCount
        {
            get
            {
                return this._TraceCodeCount;
            }
            set
            {
                if (this.OnPropertyChanged("TraceCodeCount", this._TraceCodeCount, value))
                {
                    this._TraceCodeCount = value;
                    this.SetFieldChanged("TraceCodeCount");
                }
            }
        }
        
        /// <summary>
        /// Int with default 0 and no enum in this class. It is stored separately from
        /// TraceCodeCount.
        /// </summary>
        [EntityAttribute("TraceCodeSplitType", 53, true)]
        public int TraceCodeSplitType
        {
            get
            {
                return this._TraceCodeSplitType;
            }
            set
            {
                if (this.OnPropertyChanged("TraceCodeSplitType", this._TraceCodeSplitType, value))
                {
                    this._TraceCodeSplitType = value;
                    this.SetFieldChanged("TraceCodeSplitType");
                }
            }
        }
        
        /// <summary>
        /// Free-text column with the flag false. Like every string here it is stored without
        /// trimming or a length check.
        /// </summary>
        [EntityAttribute("Remark", 54, false)]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                if (this.OnPropertyChanged("Remark", this._Remark, value))
                {
                    this._Remark = value;
                    this.SetFieldChanged("Remark");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a new instance reads DateTime.MinValue here until assigned. The setter
        /// does not fill in the current time itself.
        /// </summary>
        [EntityAttribute("AddTime", 55, true)]
        public System.DateTime AddTime
        {
            get
            {
                return this._AddTime;
            }
            set
            {
                if (this.OnPropertyChanged("AddTime", this._AddTime, value))
                {
                    this._AddTime = value;
                    this.SetFieldChanged("AddTime");
                }
            }
        }
        
        /// <summary>
        /// AddUserId and AddHost are plain strings, not filled automatically. Only a caller
        /// assigning them marks them changed.
        /// </summary>
        [EntityAttribute("AddUserId", 56, false)]
        public string AddUserId
        {
            get
            {
                return this._AddUserId;
            }
            set
            {
                if (this.OnPropertyChanged("AddUserId", this._AddUserId, value))
                {
                    this._AddUserId = value;
                    this.SetFieldChanged("AddUserId");
                }
            }
        }
        
        [EntityAttribute("AddHost", 57, false)]
        public string AddHost
        {
            get
            {
                return this._AddHost;
            }
            set
            {
                if (this.OnPropertyChanged("AddHost", this._AddHost, value))
                {
                    this._AddHost = value;
                    this.SetFieldChanged("AddHost");
                }
            }
        }
        
        /// <summary>
        /// Nullable and not updated automatically when other properties change. Callers set
        /// LastTime, LastHost and LastUserId themselves if they want them kept current.
        /// </summary>
        [EntityAttribute("LastTime", 58, false)]
        public System.DateTime? LastTime
        {
            get
            {
                return this._LastTime;
            }
            set
            {
                if (this.OnPropertyChanged("LastTime", this._LastTime, value))
                {
                    this._LastTime = value;
                    this.SetFieldChanged("LastTime");
                }
            }
        }
        
        [EntityAttribute("LastHost", 59, false)]
        public string LastHost
        {
            get
            {
                return this._LastHost;
            }
            set
            {
                if (this.OnPropertyChanged("LastHost", this._LastHost, value))
                {
                    this._LastHost = value;
                    this.SetFieldChanged("LastHost");
                }
            }
        }
        
        /// <summary>
        /// Last column, at index 60. A new column added after it would take index 61 and follow the
        /// same field, constant, attribute and setter steps.
        /// </summary>
        [EntityAttribute("LastUserId", 60, false)]
        public string LastUserId
        {
            get
            {
                return this._LastUserId;
            }
            set
            {
                // As with every setter, the literal passed here and to SetFieldChanged must stay
                // the same as the EntityAttribute name and CNLastUserId.
                if (this.OnPropertyChanged("LastUserId", this._LastUserId, value))
                {
                    this._LastUserId = value;
                    this.SetFieldChanged("LastUserId");
                }
            }
        }
    }
}

/*
 * Holds one fee record of 病案 as a change-tracked entity: an Id primary key, HosId and MainId
 * strings, thirty decimal amount columns and a Remark string. Each property maps to a column
 * through EntityAttribute with positions 0 to 33 in declaration order. Each setter passes its CN
 * constant with the old and new values to the inherited OnPropertyChanged, storing the value and
 * calling SetFieldChanged only when that returns true. Nothing in the class calculates one amount
 * from another, so FeeSum, FeeSum01 and sub-columns such as Fee0901 hold whatever callers assign.
 */
namespace His.DBModel
{
    using EvtaVia.ORM;
    using EvtaVia.ORM.Entitys;
    
    /// <summary>
    /// 病案_费用
    /// </summary>
    public class MR_Base_Fee : EntityBase
    {
        /// <summary>
        /// Primary key store; it is null until assigned and belongs to the only column whose
        /// attribute sets IsPrimaryKey.
        /// </summary>
        private string _Id;
        
        /// <summary>
        /// HosId and MainId carry the same column names as in MR_Base_Diag, so their CN constants
        /// match across the two entities.
        /// </summary>
        private string _HosId;
        
        private string _MainId;
        
        /// <summary>
        /// Every amount is a non-nullable decimal, so an unset column reads 0 rather than null; a
        /// zero that was assigned cannot be told apart from one never set by reading this object.
        /// </summary>
        private decimal _FeeSum;
        
        /// <summary>
        /// Stored independently of FeeSum and of the FeeNN columns. Nothing here keeps any total
        /// equal to the sum of its parts, so a caller updating one amount must update related
        /// totals itself.
        /// </summary>
        private decimal _FeeSum01;
        
        /// <summary>
        /// Fee01 through Fee24 sit at attribute positions 5 to 32. Fee0901, Fee1001, Fee1002 and
        /// Fee1301 are inserted after their two-digit neighbours, and each insertion pushes every
        /// later position up by one.
        /// </summary>
        private decimal _Fee01;
        
        private decimal _Fee02;
        
        private decimal _Fee03;
        
        private decimal _Fee04;
        
        private decimal _Fee05;
        
        private decimal _Fee06;
        
        private decimal _Fee07;
        
        private decimal _Fee08;
        
        private decimal _Fee09;
        
        /// <summary>
        /// Declared right after _Fee09 and mapped at position 14, between Fee09 at 13 and Fee10 at
        /// 15.
        /// </summary>
        private decimal _Fee0901;
        
        private decimal _Fee10;
        
        /// <summary>
        /// Fee1001 and Fee1002 follow Fee10 and take positions 16 and 17, so Fee11 starts at 18.
        /// </summary>
        private decimal _Fee1001;
        
        private decimal _Fee1002;
        
        private decimal _Fee11;
        
        private decimal _Fee12;
        
        private decimal _Fee13;
        
        /// <summary>
        /// Takes position 21, after Fee13 at 20, which moves Fee14 to 22.
        /// </summary>
        private decimal _Fee1301;
        
        private decimal _Fee14;
        
        private decimal _Fee15;
        
        private decimal _Fee16;
        
        private decimal _Fee17;
        
        private decimal _Fee18;
        
        private decimal _Fee19;
        
        private decimal _Fee20;
        
        private decimal _Fee21;
        
        private decimal _Fee22;
        
        private decimal _Fee23;
        
        private decimal _Fee24;
        
        /// <summary>
        /// The only column in this class whose EntityAttribute omits the third true argument; it
        /// defaults to null.
        /// </summary>
        private string _Remark;
        
        #region 字段列表
        /// <summary>
        /// Id
        /// </summary>
        public const string CNId = "Id";
        
        /// <summary>
        /// 医院
        /// </summary>
        public const string CNHosId = "HosId";
        
        /// <summary>
        /// MainId
        /// </summary>
        public const string CNMainId = "MainId";
        
        /// <summary>
        /// FeeSum
        /// </summary>
        public const string CNFeeSum = "FeeSum";
        
        /// <summary>
        /// FeeSum01
        /// </summary>
        public const string CNFeeSum01 = "FeeSum01";
        
        /// <summary>
        /// Fee01
        /// </summary>
        public const string CNFee01 = "Fee01";
        
        /// <summary>
        /// Fee02
        /// </summary>
        public const string CNFee02 = "Fee02";
        
        /// <summary>
        /// Fee03
        /// </summary>
        public const string CNFee03 = "Fee03";
        
        /// <summary>
        /// Fee04
        /// </summary>
        public const string CNFee04 = "Fee04";
        
        /// <summary>
        /// Fee05
        /// </summary>
        public const string CNFee05 = "Fee05";
        
        /// <summary>
        /// Fee06
        /// </summary>
        public const string CNFee06 = "Fee06";
        
        /// <summary>
        /// Fee07
        /// </summary>
        public const string CNFee07 = "Fee07";
        
        /// <summary>
        /// Fee08
        /// </summary>
        public const string CNFee08 = "Fee08";
        
        /// <summary>
        /// Fee09
        /// </summary>
        public const string CNFee09 = "Fee09";
        
        /// <summary>
        /// Fee0901
        /// </summary>
        public const string CNFee0901 = "Fee0901";
        
        /// <summary>
        /// Fee10
        /// </summary>
        public const string CNFee10 = "Fee10";
        
        /// <summary>
        /// Fee1001
        /// </summary>
        public const string CNFee1001 = "Fee1001";
        
        /// <summary>
        /// Fee1002
        /// </summary>
        public const string CNFee1002 = "Fee1002";
        
        /// <summary>
        /// Fee11
        /// </summary>
        public const string CNFee11 = "Fee11";
        
        /// <summary>
        /// Fee12
        /// </summary>
        public const string CNFee12 = "Fee12";
        
        /// <summary>
        /// Fee13
        /// </summary>
        public const string CNFee13 = "Fee13";
        
        /// <summary>
        /// Fee1301
        /// </summary>
        public const string CNFee1301 = "Fee1301";
        
        /// <summary>
        /// Fee14
        /// </summary>
        public const string CNFee14 = "Fee14";
        
        /// <summary>
        /// Fee15
        /// </summary>
        public const string CNFee15 = "Fee15";
        
        /// <summary>
        /// Fee16
        /// </summary>
        public const string CNFee16 = "Fee16";
        
        /// <summary>
        /// Fee17
        /// </summary>
        public const string CNFee17 = "Fee17";
        
        /// <summary>
        /// Fee18
        /// </summary>
        public const string CNFee18 = "Fee18";
        
        /// <summary>
        /// Fee19
        /// </summary>
        public const string CNFee19 = "Fee19";
        
        /// <summary>
        /// Fee20
        /// </summary>
        public const string CNFee20 = "Fee20";
        
        /// <summary>
        /// Fee21
        /// </summary>
        public const string CNFee21 = "Fee21";
        
        /// <summary>
        /// Fee22
        /// </summary>
        public const string CNFee22 = "Fee22";
        
        /// <summary>
        /// Fee23
        /// </summary>
        public const string CNFee23 = "Fee23";
        
        /// <summary>
        /// Fee24
        /// </summary>
        public const string CNFee24 = "Fee24";
        
        /// <summary>
        /// 备注
        /// </summary>
        public const string CNRemark = "Remark";
        #endregion
        
        #region 属性列表
        /// <summary>
        /// Id[主键]
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey=true)]
        public string Id {
            // Reading any property only returns its backing field; it neither calls into
            // EntityBase nor flags a change.
            get {
                return this._Id;
            }
            set {
                // OnPropertyChanged receives the old value before the field is overwritten; if it
                // returns false, the assignment is dropped and no column is flagged.
                if (this.OnPropertyChanged(CNId, _Id, value)) {
                    this._Id = value;
                    // Called only after the new value is stored, so the field already holds the
                    // new value whenever a column is flagged.
                    this.SetFieldChanged(CNId);
                }
            }
        }
        
        ///<summary>
        /// 医院
        ///</summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId {
            get {
                return this._HosId;
            }
            set {
                if (this.OnPropertyChanged(CNHosId, _HosId, value)) {
                    this._HosId = value;
                    this.SetFieldChanged(CNHosId);
                }
            }
        }
        
        ///<summary>
        /// MainId
        ///</summary>
        [EntityAttribute("MainId", 2, true)]
        public string MainId {
            get {
                return this._MainId;
            }
            set {
                if (this.OnPropertyChanged(CNMainId, _MainId, value)) {
                    this._MainId = value;
                    this.SetFieldChanged(CNMainId);
                }
            }
        }
        
        ///<summary>
        /// FeeSum
        ///</summary>
        [EntityAttribute("FeeSum", 3, true)]
        public decimal FeeSum {
            get {
                return this._FeeSum;
            }
            set {
                // Example: FeeSum is 0 and a caller assigns 150.25m. OnPropertyChanged("FeeSum",
                // 0m, 150.25m) runs, and on true _FeeSum becomes 150.25 and "FeeSum" is flagged,
                // while Fee01 and the other amounts keep their values.
                if (this.OnPropertyChanged(CNFeeSum, _FeeSum, value)) {
                    this._FeeSum = value;
                    this.SetFieldChanged(CNFeeSum);
                }
            }
        }
        
        ///<summary>
        /// FeeSum01
        ///</summary>
        [EntityAttribute("FeeSum01", 4, true)]
        public decimal FeeSum01 {
            get {
                return this._FeeSum01;
            }
            set {
                // FeeSum01 passes through the same guard; assigning it does not recompute or flag
                // FeeSum.
                if (this.OnPropertyChanged(CNFeeSum01, _FeeSum01, value)) {
                    this._FeeSum01 = value;
                    this.SetFieldChanged(CNFeeSum01);
                }
            }
        }
        
        ///<summary>
        /// Fee01
        ///</summary>
        [EntityAttribute("Fee01", 5, true)]
        public decimal Fee01 {
            get {
                return this._Fee01;
            }
            set {
                // The CN constant used here must equal the attribute name "Fee01". A setter copied
                // for a new column without changing both constant references would pass the wrong
                // column name to OnPropertyChanged and SetFieldChanged.
                if (this.OnPropertyChanged(CNFee01, _Fee01, value)) {
                    this._Fee01 = value;
                    this.SetFieldChanged(CNFee01);
                }
            }
        }
        
        ///<summary>
        /// Fee02
        ///</summary>
        [EntityAttribute("Fee02", 6, true)]
        public decimal Fee02 {
            get {
                return this._Fee02;
            }
            set {
                if (this.OnPropertyChanged(CNFee02, _Fee02, value)) {
                    this._Fee02 = value;
                    this.SetFieldChanged(CNFee02);
                }
            }
        }
        
        ///<summary>
        /// Fee03
        ///</summary>
        [EntityAttribute("Fee03", 7, true)]
        public decimal Fee03 {
            get {
                return this._Fee03;
            }
            set {
                if (this.OnPropertyChanged(CNFee03, _Fee03, value)) {
                    this._Fee03 = value;
                    this.SetFieldChanged(CNFee03);
                }
            }
        }
        
        ///<summary>
        /// Fee04
        ///</summary>
        [EntityAttribute("Fee04", 8, true)]
        public decimal Fee04 {
            get {
                return this._Fee04;
            }
            set {
                if (this.OnPropertyChanged(CNFee04, _Fee04, value)) {
                    this._Fee04 = value;
                    this.SetFieldChanged(CNFee04);
                }
            }
        }
        
        ///<summary>
        /// Fee05
        ///</summary>
        [EntityAttribute("Fee05", 9, true)]
        public decimal Fee05 {
            get {
                return this._Fee05;
            }
            set {
                // No setter checks sign or range, so a negative amount such as -20m is passed to
                // OnPropertyChanged and stored like any other when it returns true.
                if (this.OnPropertyChanged(CNFee05, _Fee05, value)) {
                    this._Fee05 = value;
                    this.SetFieldChanged(CNFee05);
                }
            }
        }
        
        ///<summary>
        /// Fee06
        ///</summary>
        [EntityAttribute("Fee06", 10, true)]
        public decimal Fee06 {
            get {
                return this._Fee06;
            }
            set {
                if (this.OnPropertyChanged(CNFee06, _Fee06, value)) {
                    this._Fee06 = value;
                    this.SetFieldChanged(CNFee06);
                }
            }
        }
        
        ///<summary>
        /// Fee07
        ///</summary>
        [EntityAttribute("Fee07", 11, true)]
        public decimal Fee07 {
            get {
                return this._Fee07;
            }
            set {
                if (this.OnPropertyChanged(CNFee07, _Fee07, value)) {
                    this._Fee07 = value;
                    this.SetFieldChanged(CNFee07);
                }
            }
        }
        
        ///<summary>
        /// Fee08
        ///</summary>
        [EntityAttribute("Fee08", 12, true)]
        public decimal Fee08 {
            get {
                return this._Fee08;
            }
            set {
                if (this.OnPropertyChanged(CNFee08, _Fee08, value)) {
                    this._Fee08 = value;
                    this.SetFieldChanged(CNFee08);
                }
            }
        }
        
        ///<summary>
        /// Fee09
        ///</summary>
        [EntityAttribute("Fee09", 13, true)]
        public decimal Fee09 {
            get {
                return this._Fee09;
            }
            set {
                if (this.OnPropertyChanged(CNFee09, _Fee09, value)) {
                    this._Fee09 = value;
                    this.SetFieldChanged(CNFee09);
                }
            }
        }
        
        ///<summary>
        /// Fee0901
        ///</summary>
        [EntityAttribute("Fee0901", 14, true)]
        public decimal Fee0901 {
            get {
                return this._Fee0901;
            }
            set {
                // Fee0901 uses the same guard; setting it leaves Fee09 untouched even though the
                // two columns sit next to each other.
                if (this.OnPropertyChanged(CNFee0901, _Fee0901, value)) {
                    this._Fee0901 = value;
                    this.SetFieldChanged(CNFee0901);
                }
            }
        }
        
        ///<summary>
        /// Fee10
        ///</summary>
        [EntityAttribute("Fee10", 15, true)]
        public decimal Fee10 {
            get {
                return this._Fee10;
            }
            set {
                if (this.OnPropertyChanged(CNFee10, _Fee10, value)) {
                    this._Fee10 = value;
                    this.SetFieldChanged(CNFee10);
                }
            }
        }
        
        ///<summary>
        /// Fee1001
        ///</summary>
        [EntityAttribute("Fee1001", 16, true)]
        public decimal Fee1001 {
            get {
                return this._Fee1001;
            }
            set {
                // Set on its own, like Fee1002 below; no code here ties it to Fee10.
                if (this.OnPropertyChanged(CNFee1001, _Fee1001, value)) {
                    this._Fee1001 = value;
                    this.SetFieldChanged(CNFee1001);
                }
            }
        }
        
        ///<summary>
        /// Fee1002
        ///</summary>
        [EntityAttribute("Fee1002", 17, true)]
        public decimal Fee1002 {
            get {
                return this._Fee1002;
            }
            set {
                if (this.OnPropertyChanged(CNFee1002, _Fee1002, value)) {
                    this._Fee1002 = value;
                    this.SetFieldChanged(CNFee1002);
                }
            }
        }
        
        ///<summary>
        /// Fee11
        ///</summary>
        [EntityAttribute("Fee11", 18, true)]
        public decimal Fee11 {
            get {
                return this._Fee11;
            }
            set {
                // Assigning the value a column already holds still calls OnPropertyChanged;
                // whether that returns true for an unchanged value is decided in EntityBase, not
                // here.
                if (this.OnPropertyChanged(CNFee11, _Fee11, value)) {
                    this._Fee11 = value;
                    this.SetFieldChanged(CNFee11);
                }
            }
        }
        
        ///<summary>
        /// Fee12
        ///</summary>
        [EntityAttribute("Fee12", 19, true)]
        public decimal Fee12 {
            get {
                return this._Fee12;
            }
            set {
                if (this.OnPropertyChanged(CNFee12, _Fee12, value)) {
                    this._Fee12 = value;
                    this.SetFieldChanged(CNFee12);
                }
            }
        }
        
        ///<summary>
        /// Fee13
        ///</summary>
        [EntityAttribute("Fee13", 20, true)]
        public decimal Fee13 {
            get {
                return this._Fee13;
            }
            set {
                if (this.OnPropertyChanged(CNFee13, _Fee13, value)) {
                    this._Fee13 = value;
                    this.SetFieldChanged(CNFee13);
                }
            }
        }
        
        ///<summary>
        /// Fee1301
        ///</summary>
        [EntityAttribute("Fee1301", 21, true)]
        public decimal Fee1301 {
            get {
                return this._Fee1301;
            }
            set {
                // Fee1301 is independent of Fee13; a change to one flags only its own column name.
                if (this.OnPropertyChanged(CNFee1301, _Fee1301, value)) {
                    this._Fee1301 = value;
                    this.SetFieldChanged(CNFee1301);
                }
            }
        }
        
        ///<summary>
        /// Fee14
        ///</summary>
        [EntityAttribute("Fee14", 22, true)]
        public decimal Fee14 {
            get {
                return this._Fee14;
            }
            set {
                if (this.OnPropertyChanged(CNFee14, _Fee14, value)) {
                    this._Fee14 = value;
                    this.SetFieldChanged(CNFee14);
                }
            }
        }
        
        ///<summary>
        /// Fee15
        ///</summary>
        [EntityAttribute("Fee15", 23, true)]
        public decimal Fee15 {
            get {
                return this._Fee15;
            }
            set {
                if (this.OnPropertyChanged(CNFee15, _Fee15, value)) {
                    this._Fee15 = value;
                    this.SetFieldChanged(CNFee15);
                }
            }
        }
        
        ///<summary>
        /// Fee16
        ///</summary>
        [EntityAttribute("Fee16", 24, true)]
        public decimal Fee16 {
            get {
                return this._Fee16;
            }
            set {
                if (this.OnPropertyChanged(CNFee16, _Fee16, value)) {
                    this._Fee16 = value;
                    this.SetFieldChanged(CNFee16);
                }
            }
        }
        
        ///<summary>
        /// Fee17
        ///</summary>
        [EntityAttribute("Fee17", 25, true)]
        public decimal Fee17 {
            get {
                return this._Fee17;
            }
            set {
                if (this.OnPropertyChanged(CNFee17, _Fee17, value)) {
                    this._Fee17 = value;
                    this.SetFieldChanged(CNFee17);
                }
            }
        }
        
        ///<summary>
        /// Fee18
        ///</summary>
        [EntityAttribute("Fee18", 26, true)]
        public decimal Fee18 {
            get {
                return this._Fee18;
            }
            set {
                if (this.OnPropertyChanged(CNFee18, _Fee18, value)) {
                    this._Fee18 = value;
                    this.SetFieldChanged(CNFee18);
                }
            }
        }
        
        ///<summary>
        /// Fee19
        ///</summary>
        [EntityAttribute("Fee19", 27, true)]
        public decimal Fee19 {
            get {
                return this._Fee19;
            }
            set {
                if (this.OnPropertyChanged(CNFee19, _Fee19, value)) {
                    this._Fee19 = value;
                    this.SetFieldChanged(CNFee19);
                }
            }
        }
        
        ///<summary>
        /// Fee20
        ///</summary>
        [EntityAttribute("Fee20", 28, true)]
        public decimal Fee20 {
            get {
                return this._Fee20;
            }
            set {
                if (this.OnPropertyChanged(CNFee20, _Fee20, value)) {
                    this._Fee20 = value;
                    this.SetFieldChanged(CNFee20);
                }
            }
        }
        
        ///<summary>
        /// Fee21
        ///</summary>
        [EntityAttribute("Fee21", 29, true)]
        public decimal Fee21 {
            get {
                return this._Fee21;
            }
            set {
                if (this.OnPropertyChanged(CNFee21, _Fee21, value)) {
                    this._Fee21 = value;
                    this.SetFieldChanged(CNFee21);
                }
            }
        }
        
        ///<summary>
        /// Fee22
        ///</summary>
        [EntityAttribute("Fee22", 30, true)]
        public decimal Fee22 {
            get {
                return this._Fee22;
            }
            set {
                // Each of the thirty-four setters repeats this pattern with no shared helper, so
                // adding validation or another step means editing every setter.
                if (this.OnPropertyChanged(CNFee22, _Fee22, value)) {
                    this._Fee22 = value;
                    this.SetFieldChanged(CNFee22);
                }
            }
        }
        
        ///<summary>
        /// Fee23
        ///</summary>
        [EntityAttribute("Fee23", 31, true)]
        public decimal Fee23 {
            get {
                return this._Fee23;
            }
            set {
                if (this.OnPropertyChanged(CNFee23, _Fee23, value)) {
                    this._Fee23 = value;
                    this.SetFieldChanged(CNFee23);
                }
            }
        }
        
        ///<summary>
        /// Fee24
        ///</summary>
        [EntityAttribute("Fee24", 32, true)]
        public decimal Fee24 {
            get {
                return this._Fee24;
            }
            set {
                // Fee24 is the last amount, at position 32. A new amount column needs its own
                // field, CN constant and property, and placing it before Remark would shift Remark
                // off position 33.
                if (this.OnPropertyChanged(CNFee24, _Fee24, value)) {
                    this._Fee24 = value;
                    this.SetFieldChanged(CNFee24);
                }
            }
        }
        
        ///<summary>
        /// 备注
        ///</summary>
        [EntityAttribute("Remark", 33)]
        public string Remark {
            get {
                return this._Remark;
            }
            set {
                // Remark can be set to null or an empty string; either value goes to
                // OnPropertyChanged as given, with no trimming or length check here.
                if (this.OnPropertyChanged(CNRemark, _Remark, value)) {
                    this._Remark = value;
                    this.SetFieldChanged(CNRemark);
                }
            }
        }
        #endregion
    }
}

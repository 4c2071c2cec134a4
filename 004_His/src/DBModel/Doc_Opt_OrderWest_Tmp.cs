/*
 * Holds one row of a stored prescription line as 54 private fields, one behind each public
 * property, and each property's EntityAttribute gives a column name and a position from 0 to 53 in
 * the same order as the fields. Every setter runs the same three steps. It passes its CN constant,
 * the current field value and the incoming value to OnPropertyChanged from EntityBase. Only when
 * that call returns true does it overwrite the field and then call SetFieldChanged with the same
 * constant. The CN constant, the attribute's first argument and the property name are the same
 * text for every column, and Id is the one property marked IsPrimaryKey.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// 暂存西药处方（门诊）表
	///  </summary>
	public class Doc_Opt_OrderWest_Tmp : EntityBase
	{
        #region Field
		/// <summary>
		/// The fields are declared in the same order as the attribute positions, so _Id matches
		/// position 0 and _AddHost matches position 53. Code in this class that wrote a field
		/// directly would skip OnPropertyChanged and SetFieldChanged, and the change would not be
		/// recorded as a changed column.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _PatInfoId;
		private string _RegId;
		/// <summary>
		/// Like every string field here, _PatName is null until its setter stores something, so a
		/// freshly built object reports null for each text column.
		/// </summary>
		private string _PatName;
		private string _RecipeTypeId;
		private string _RecipeTypeName;
		/// <summary>
		/// _RecipeNoColor is an int and starts at 0, so a new object carries colour 0 rather than
		/// an empty value.
		/// </summary>
		private int _RecipeNoColor;
		private string _RecipeNo;
		/// <summary>
		/// _Age and _AgeUnit are stored separately and nothing in this class converts between them,
		/// so an Age of 3 means whatever unit text sits in _AgeUnit.
		/// </summary>
		private int _Age;
		private string _AgeUnit;
		private int _SortNo;
		private string _GroupNo;
		private string _PharmacyId;
		private string _PharmacyName;
		private string _DrugId;
		private string _StockMainId;
		private string _DrugCode;
		private string _DrugName;
		private string _DrugTypeCode;
		private string _DrugQualityCode;
		private string _Specs;
		private int _PackCount;
		private string _PackUnit;
		private string _MinUnit;
		/// <summary>
		/// The decimal fields (_MinDosage, _OnceDosage, _OnceCount, _SellPrice, _Amount) start at
		/// 0m, so an unset price or dose cannot be told apart from a real zero by its value alone.
		/// </summary>
		private decimal _MinDosage;
		private string _DosageUnit;
		private string _DosageFormCode;
		private string _DosageFormName;
		private decimal _OnceDosage;
		private decimal _OnceCount;
		private string _LiquidSpeed;
		private int _UsageDay;
		private string _FrequencyCode;
		private string _FrequencyName;
		private string _UsageCode;
		private string _UsageName;
		private decimal _SellPrice;
		private int _Count;
		private string _Unit;
		/// <summary>
		/// The bool fields (_IsMinUnit, _IsTest, _IsModify) start at false, so a flag left unset
		/// reads the same as one set to false.
		/// </summary>
		private bool _IsMinUnit;
		private decimal _Amount;
		private bool _IsTest;
		private string _FeeTypeCode;
		private string _FeeTypeName;
		private string _FactoryId;
		private string _FactoryName;
		private bool _IsModify;
		private string _Remark;
		private string _AddDeptId;
		private string _AddDeptName;
		/// <summary>
		/// _AddTime is a DateTime and starts at DateTime.MinValue until assigned, not at the
		/// current time.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
        #endregion

        #region Property

        #region Id
        /// <summary>
        /// Id
		///</summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			// The getter returns the stored key with no check or default, so Id is null on a new
			// object until the setter has accepted a value.
			get { return _Id; }
			set 
			{
                // The field is read before assignment, so OnPropertyChanged gets the old key and
                // the new key as two separate arguments. Moving the assignment above this call
                // would hand it the new value twice. For example, with _Id null and value "A1" the
                // call gets ("Id", null, "A1"); if it returns false, _Id stays null and "Id" is
                // not marked.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    // SetFieldChanged runs only after the field holds the new value, so anything
                    // it triggers that reads Id already sees "A1", not the old key.
                    SetFieldChanged(CNId);
                }
			}
		}
		/// <summary>
		/// This constant is the one key for the column in both tracking calls, and its text matches
		/// the attribute's first argument; renaming one without the other would make the two names
		/// differ.
		/// </summary>
		public const string CNId = "Id";
		#endregion

		#region HosId
        /// <summary>
        /// HosId
		///</summary>
		[EntityAttribute("HosId", 1, true)]
		public string HosId
		{
			get { return _HosId; }
			set 
			{
                // The setters of every other property repeat the Id pattern, each passing its own
                // CN constant; a new column has to follow the same order of OnPropertyChanged,
                // assignment, then SetFieldChanged.
                if (OnPropertyChanged(CNHosId, _HosId, value))
                {
                    _HosId = value;
                    SetFieldChanged(CNHosId);
                }
			}
		}
		public const string CNHosId = "HosId";
		#endregion

		#region PatInfoId
        /// <summary>
        /// PatInfoId
		///</summary>
		[EntityAttribute("PatInfoId", 2, false)]
		public string PatInfoId
		{
			get { return _PatInfoId; }
			set 
			{
                // PatInfoId has false as the attribute's third argument, where HosId and RegId
                // have true. The setter code is identical either way, so any effect of that flag
                // lies outside this class.
                if (OnPropertyChanged(CNPatInfoId, _PatInfoId, value))
                {
                    _PatInfoId = value;
                    SetFieldChanged(CNPatInfoId);
                }
			}
		}
		public const string CNPatInfoId = "PatInfoId";
		#endregion

		#region RegId
        /// <summary>
        /// RegId
		///</summary>
		[EntityAttribute("RegId", 3, true)]
		public string RegId
		{
			get { return _RegId; }
			set 
			{
                // RegId goes through the same guarded steps. The class does not link it to
                // PatInfoId or HosId, so changing one leaves the others untouched.
                if (OnPropertyChanged(CNRegId, _RegId, value))
                {
                    _RegId = value;
                    SetFieldChanged(CNRegId);
                }
			}
		}
		public const string CNRegId = "RegId";
		#endregion

		#region PatName
        /// <summary>
        /// PatName
		///</summary>
		[EntityAttribute("PatName", 4, true)]
		public string PatName
		{
			get { return _PatName; }
			set 
			{
                // A null name is passed on to OnPropertyChanged like any other value; the setter
                // itself neither rejects nor trims it.
                if (OnPropertyChanged(CNPatName, _PatName, value))
                {
                    _PatName = value;
                    SetFieldChanged(CNPatName);
                }
			}
		}
		public const string CNPatName = "PatName";
		#endregion

		#region RecipeTypeId
        /// <summary>
        /// RecipeTypeId
		///</summary>
		[EntityAttribute("RecipeTypeId", 5, true)]
		public string RecipeTypeId
		{
			get { return _RecipeTypeId; }
			set 
			{
                // RecipeTypeId and RecipeTypeName are separate columns and neither setter updates
                // the other, so code that changes one has to set both to keep them matching.
                if (OnPropertyChanged(CNRecipeTypeId, _RecipeTypeId, value))
                {
                    _RecipeTypeId = value;
                    SetFieldChanged(CNRecipeTypeId);
                }
			}
		}
		public const string CNRecipeTypeId = "RecipeTypeId";
		#endregion

		#region RecipeTypeName
        /// <summary>
        /// RecipeTypeName
		///</summary>
		[EntityAttribute("RecipeTypeName", 6, true)]
		public string RecipeTypeName
		{
			get { return _RecipeTypeName; }
			set 
			{
                if (OnPropertyChanged(CNRecipeTypeName, _RecipeTypeName, value))
                {
                    _RecipeTypeName = value;
                    SetFieldChanged(CNRecipeTypeName);
                }
			}
		}
		public const string CNRecipeTypeName = "RecipeTypeName";
		#endregion

		#region RecipeNoColor
        /// <summary>
        /// RecipeNoColor
		///</summary>
		[EntityAttribute("RecipeNoColor", 7, true)]
		public int RecipeNoColor
		{
			get { return _RecipeNoColor; }
			set 
			{
                // For this int column a new object compares 0 with the incoming value. Setting
                // RecipeNoColor to 0 then passes ("RecipeNoColor", 0, 0), and whether that marks
                // the column depends only on what OnPropertyChanged returns.
                if (OnPropertyChanged(CNRecipeNoColor, _RecipeNoColor, value))
                {
                    _RecipeNoColor = value;
                    SetFieldChanged(CNRecipeNoColor);
                }
			}
		}
		public const string CNRecipeNoColor = "RecipeNoColor";
		#endregion

		#region RecipeNo
        /// <summary>
        /// RecipeNo
		///</summary>
		[EntityAttribute("RecipeNo", 8, false)]
		public string RecipeNo
		{
			get { return _RecipeNo; }
			set 
			{
                // RecipeNo is held as a string and has false as the attribute's third argument. No
                // format check is made here before it is passed on.
                if (OnPropertyChanged(CNRecipeNo, _RecipeNo, value))
                {
                    _RecipeNo = value;
                    SetFieldChanged(CNRecipeNo);
                }
			}
		}
		public const string CNRecipeNo = "RecipeNo";
		#endregion

		#region Age
        /// <summary>
        /// Age
		///</summary>
		[EntityAttribute("Age", 9, true)]
		public int Age
		{
			get { return _Age; }
			set 
			{
                // Setting Age to 35 on a new object calls OnPropertyChanged("Age", 0, 35); on
                // true, _Age becomes 35 and "Age" is marked, while AgeUnit keeps its own value.
                // The setter accepts any int, negative ones included, unless OnPropertyChanged
                // refuses them.
                if (OnPropertyChanged(CNAge, _Age, value))
                {
                    _Age = value;
                    SetFieldChanged(CNAge);
                }
			}
		}
		public const string CNAge = "Age";
		#endregion

		#region AgeUnit
        /// <summary>
        /// AgeUnit
		///</summary>
		[EntityAttribute("AgeUnit", 10, true)]
		public string AgeUnit
		{
			get { return _AgeUnit; }
			set 
			{
                // AgeUnit is free text and is not tied to Age; changing it does not rescale the
                // number.
                if (OnPropertyChanged(CNAgeUnit, _AgeUnit, value))
                {
                    _AgeUnit = value;
                    SetFieldChanged(CNAgeUnit);
                }
			}
		}
		public const string CNAgeUnit = "AgeUnit";
		#endregion

		#region SortNo
        /// <summary>
        /// SortNo
		///</summary>
		[EntityAttribute("SortNo", 11, true)]
		public int SortNo
		{
			get { return _SortNo; }
			set 
			{
                // SortNo is a plain int with no range check in the setter; the class keeps no
                // ordering between rows, so duplicate sort numbers are not detected here.
                if (OnPropertyChanged(CNSortNo, _SortNo, value))
                {
                    _SortNo = value;
                    SetFieldChanged(CNSortNo);
                }
			}
		}
		public const string CNSortNo = "SortNo";
		#endregion

		#region GroupNo
        /// <summary>
        /// GroupNo
		///</summary>
		[EntityAttribute("GroupNo", 12, false)]
		public string GroupNo
		{
			get { return _GroupNo; }
			set 
			{
                // GroupNo is a string, not an int, so any comparison made here goes through
                // OnPropertyChanged on text values; it has false as the attribute's third
                // argument.
                if (OnPropertyChanged(CNGroupNo, _GroupNo, value))
                {
                    _GroupNo = value;
                    SetFieldChanged(CNGroupNo);
                }
			}
		}
		public const string CNGroupNo = "GroupNo";
		#endregion

		#region PharmacyId
        /// <summary>
        /// PharmacyId
		///</summary>
		[EntityAttribute("PharmacyId", 13, true)]
		public string PharmacyId
		{
			get { return _PharmacyId; }
			set 
			{
                // PharmacyId and PharmacyName are separate columns, and neither setter looks up or
                // fills in the other.
                if (OnPropertyChanged(CNPharmacyId, _PharmacyId, value))
                {
                    _PharmacyId = value;
                    SetFieldChanged(CNPharmacyId);
                }
			}
		}
		public const string CNPharmacyId = "PharmacyId";
		#endregion

		#region PharmacyName
        /// <summary>
        /// PharmacyName
		///</summary>
		[EntityAttribute("PharmacyName", 14, true)]
		public string PharmacyName
		{
			get { return _PharmacyName; }
			set 
			{
                if (OnPropertyChanged(CNPharmacyName, _PharmacyName, value))
                {
                    _PharmacyName = value;
                    SetFieldChanged(CNPharmacyName);
                }
			}
		}
		public const string CNPharmacyName = "PharmacyName";
		#endregion

		#region DrugId
        /// <summary>
        /// DrugId
		///</summary>
		[EntityAttribute("DrugId", 15, true)]
		public string DrugId
		{
			get { return _DrugId; }
			set 
			{
                // DrugId, StockMainId and DrugCode are three independent columns; setting one
                // never changes the other two, so a caller that switches drugs has to update each
                // of them.
                if (OnPropertyChanged(CNDrugId, _DrugId, value))
                {
                    _DrugId = value;
                    SetFieldChanged(CNDrugId);
                }
			}
		}
		public const string CNDrugId = "DrugId";
		#endregion

		#region StockMainId
        /// <summary>
        /// StockMainId
		///</summary>
		[EntityAttribute("StockMainId", 16, true)]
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
		public const string CNStockMainId = "StockMainId";
		#endregion

		#region DrugCode
        /// <summary>
        /// DrugCode
		///</summary>
		[EntityAttribute("DrugCode", 17, true)]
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
		public const string CNDrugCode = "DrugCode";
		#endregion

		#region DrugName
        /// <summary>
        /// DrugName
		///</summary>
		[EntityAttribute("DrugName", 18, true)]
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
		public const string CNDrugName = "DrugName";
		#endregion

		#region DrugTypeCode
        /// <summary>
        /// DrugTypeCode
		///</summary>
		[EntityAttribute("DrugTypeCode", 19, true)]
		public string DrugTypeCode
		{
			get { return _DrugTypeCode; }
			set 
			{
                // DrugTypeCode and DrugQualityCode are free strings; no code list is checked in
                // this setter.
                if (OnPropertyChanged(CNDrugTypeCode, _DrugTypeCode, value))
                {
                    _DrugTypeCode = value;
                    SetFieldChanged(CNDrugTypeCode);
                }
			}
		}
		public const string CNDrugTypeCode = "DrugTypeCode";
		#endregion

		#region DrugQualityCode
        /// <summary>
        /// DrugQualityCode
		///</summary>
		[EntityAttribute("DrugQualityCode", 20, true)]
		public string DrugQualityCode
		{
			get { return _DrugQualityCode; }
			set 
			{
                if (OnPropertyChanged(CNDrugQualityCode, _DrugQualityCode, value))
                {
                    _DrugQualityCode = value;
                    SetFieldChanged(CNDrugQualityCode);
                }
			}
		}
		public const string CNDrugQualityCode = "DrugQualityCode";
		#endregion

		#region Specs
        /// <summary>
        /// Specs
		///</summary>
		[EntityAttribute("Specs", 21, true)]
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
		public const string CNSpecs = "Specs";
		#endregion

		#region PackCount
        /// <summary>
        /// PackCount
		///</summary>
		[EntityAttribute("PackCount", 22, true)]
		public int PackCount
		{
			get { return _PackCount; }
			set 
			{
                // PackCount is an int with no range check in the setter, so 0 or a negative count
                // reaches OnPropertyChanged as given, and no division or unit conversion uses it
                // inside this class.
                if (OnPropertyChanged(CNPackCount, _PackCount, value))
                {
                    _PackCount = value;
                    SetFieldChanged(CNPackCount);
                }
			}
		}
		public const string CNPackCount = "PackCount";
		#endregion

		#region PackUnit
        /// <summary>
        /// PackUnit
		///</summary>
		[EntityAttribute("PackUnit", 23, true)]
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
		public const string CNPackUnit = "PackUnit";
		#endregion

		#region MinUnit
        /// <summary>
        /// MinUnit
		///</summary>
		[EntityAttribute("MinUnit", 24, true)]
		public string MinUnit
		{
			get { return _MinUnit; }
			set 
			{
                // MinUnit and PackUnit are separate strings and neither is derived from Specs,
                // PackCount or MinDosage here.
                if (OnPropertyChanged(CNMinUnit, _MinUnit, value))
                {
                    _MinUnit = value;
                    SetFieldChanged(CNMinUnit);
                }
			}
		}
		public const string CNMinUnit = "MinUnit";
		#endregion

		#region MinDosage
        /// <summary>
        /// MinDosage
		///</summary>
		[EntityAttribute("MinDosage", 25, true)]
		public decimal MinDosage
		{
			get { return _MinDosage; }
			set 
			{
                // MinDosage is a decimal. It keeps its exact value, for example 0.25, without any
                // rounding in this setter.
                if (OnPropertyChanged(CNMinDosage, _MinDosage, value))
                {
                    _MinDosage = value;
                    SetFieldChanged(CNMinDosage);
                }
			}
		}
		public const string CNMinDosage = "MinDosage";
		#endregion

		#region DosageUnit
        /// <summary>
        /// DosageUnit
		///</summary>
		[EntityAttribute("DosageUnit", 26, false)]
		public string DosageUnit
		{
			get { return _DosageUnit; }
			set 
			{
                // DosageUnit has false as the attribute's third argument, as do DosageFormCode and
                // DosageFormName that follow it.
                if (OnPropertyChanged(CNDosageUnit, _DosageUnit, value))
                {
                    _DosageUnit = value;
                    SetFieldChanged(CNDosageUnit);
                }
			}
		}
		public const string CNDosageUnit = "DosageUnit";
		#endregion

		#region DosageFormCode
        /// <summary>
        /// DosageFormCode
		///</summary>
		[EntityAttribute("DosageFormCode", 27, false)]
		public string DosageFormCode
		{
			get { return _DosageFormCode; }
			set 
			{
                if (OnPropertyChanged(CNDosageFormCode, _DosageFormCode, value))
                {
                    _DosageFormCode = value;
                    SetFieldChanged(CNDosageFormCode);
                }
			}
		}
		public const string CNDosageFormCode = "DosageFormCode";
		#endregion

		#region DosageFormName
        /// <summary>
        /// DosageFormName
		///</summary>
		[EntityAttribute("DosageFormName", 28, false)]
		public string DosageFormName
		{
			get { return _DosageFormName; }
			set 
			{
                if (OnPropertyChanged(CNDosageFormName, _DosageFormName, value))
                {
                    _DosageFormName = value;
                    SetFieldChanged(CNDosageFormName);
                }
			}
		}
		public const string CNDosageFormName = "DosageFormName";
		#endregion

		#region OnceDosage
        /// <summary>
        /// OnceDosage
		///</summary>
		[EntityAttribute("OnceDosage", 29, true)]
		public decimal OnceDosage
		{
			get { return _OnceDosage; }
			set 
			{
                // OnceDosage and OnceCount are both decimals and are stored independently. The
                // class does not compute one from the other, and it does not compute either from
                // MinDosage.
                if (OnPropertyChanged(CNOnceDosage, _OnceDosage, value))
                {
                    _OnceDosage = value;
                    SetFieldChanged(CNOnceDosage);
                }
			}
		}
		public const string CNOnceDosage = "OnceDosage";
		#endregion

		#region OnceCount
        /// <summary>
        /// OnceCount
		///</summary>
		[EntityAttribute("OnceCount", 30, true)]
		public decimal OnceCount
		{
			get { return _OnceCount; }
			set 
			{
                if (OnPropertyChanged(CNOnceCount, _OnceCount, value))
                {
                    _OnceCount = value;
                    SetFieldChanged(CNOnceCount);
                }
			}
		}
		public const string CNOnceCount = "OnceCount";
		#endregion

		#region LiquidSpeed
        /// <summary>
        /// LiquidSpeed
		///</summary>
		[EntityAttribute("LiquidSpeed", 31, true)]
		public string LiquidSpeed
		{
			get { return _LiquidSpeed; }
			set 
			{
                // LiquidSpeed is stored as a string rather than a number, so no numeric check or
                // conversion happens on it here.
                if (OnPropertyChanged(CNLiquidSpeed, _LiquidSpeed, value))
                {
                    _LiquidSpeed = value;
                    SetFieldChanged(CNLiquidSpeed);
                }
			}
		}
		public const string CNLiquidSpeed = "LiquidSpeed";
		#endregion

		#region UsageDay
        /// <summary>
        /// UsageDay
		///</summary>
		[EntityAttribute("UsageDay", 32, true)]
		public int UsageDay
		{
			get { return _UsageDay; }
			set 
			{
                // UsageDay is an int with no lower bound in the setter. It is not multiplied with
                // the frequency or the once values inside this class.
                if (OnPropertyChanged(CNUsageDay, _UsageDay, value))
                {
                    _UsageDay = value;
                    SetFieldChanged(CNUsageDay);
                }
			}
		}
		public const string CNUsageDay = "UsageDay";
		#endregion

		#region FrequencyCode
        /// <summary>
        /// FrequencyCode
		///</summary>
		[EntityAttribute("FrequencyCode", 33, true)]
		public string FrequencyCode
		{
			get { return _FrequencyCode; }
			set 
			{
                // FrequencyCode and FrequencyName are separate columns with no lookup between them
                // in this class.
                if (OnPropertyChanged(CNFrequencyCode, _FrequencyCode, value))
                {
                    _FrequencyCode = value;
                    SetFieldChanged(CNFrequencyCode);
                }
			}
		}
		public const string CNFrequencyCode = "FrequencyCode";
		#endregion

		#region FrequencyName
        /// <summary>
        /// FrequencyName
		///</summary>
		[EntityAttribute("FrequencyName", 34, true)]
		public string FrequencyName
		{
			get { return _FrequencyName; }
			set 
			{
                if (OnPropertyChanged(CNFrequencyName, _FrequencyName, value))
                {
                    _FrequencyName = value;
                    SetFieldChanged(CNFrequencyName);
                }
			}
		}
		public const string CNFrequencyName = "FrequencyName";
		#endregion

		#region UsageCode
        /// <summary>
        /// UsageCode
		///</summary>
		[EntityAttribute("UsageCode", 35, false)]
		public string UsageCode
		{
			get { return _UsageCode; }
			set 
			{
                // UsageCode has false as the attribute's third argument while UsageName has true,
                // so the two columns of this pair are declared differently even though their
                // setters match.
                if (OnPropertyChanged(CNUsageCode, _UsageCode, value))
                {
                    _UsageCode = value;
                    SetFieldChanged(CNUsageCode);
                }
			}
		}
		public const string CNUsageCode = "UsageCode";
		#endregion

		#region UsageName
        /// <summary>
        /// UsageName
		///</summary>
		[EntityAttribute("UsageName", 36, true)]
		public string UsageName
		{
			get { return _UsageName; }
			set 
			{
                if (OnPropertyChanged(CNUsageName, _UsageName, value))
                {
                    _UsageName = value;
                    SetFieldChanged(CNUsageName);
                }
			}
		}
		public const string CNUsageName = "UsageName";
		#endregion

		#region SellPrice
        /// <summary>
        /// SellPrice
		///</summary>
		[EntityAttribute("SellPrice", 37, true)]
		public decimal SellPrice
		{
			get { return _SellPrice; }
			set 
			{
                // SellPrice is a decimal and changing it does not recompute Amount. For example,
                // after SellPrice 2.50 and Count 4, Amount still holds whatever was last assigned
                // to it, not 10.00.
                if (OnPropertyChanged(CNSellPrice, _SellPrice, value))
                {
                    _SellPrice = value;
                    SetFieldChanged(CNSellPrice);
                }
			}
		}
		public const string CNSellPrice = "SellPrice";
		#endregion

		#region Count
        /// <summary>
        /// Count
		///</summary>
		[EntityAttribute("Count", 38, true)]
		public int Count
		{
			get { return _Count; }
			set 
			{
                // Count is an int column on this row, set through the same guarded steps; it is
                // not a collection size.
                if (OnPropertyChanged(CNCount, _Count, value))
                {
                    _Count = value;
                    SetFieldChanged(CNCount);
                }
			}
		}
		public const string CNCount = "Count";
		#endregion

		#region Unit
        /// <summary>
        /// Unit
		///</summary>
		[EntityAttribute("Unit", 39, false)]
		public string Unit
		{
			get { return _Unit; }
			set 
			{
                // Unit is free text and is not switched between PackUnit and MinUnit when
                // IsMinUnit changes; callers have to keep the two consistent.
                if (OnPropertyChanged(CNUnit, _Unit, value))
                {
                    _Unit = value;
                    SetFieldChanged(CNUnit);
                }
			}
		}
		public const string CNUnit = "Unit";
		#endregion

		#region IsMinUnit
        /// <summary>
        /// IsMinUnit
		///</summary>
		[EntityAttribute("IsMinUnit", 40, true)]
		public bool IsMinUnit
		{
			get { return _IsMinUnit; }
			set 
			{
                // Changing IsMinUnit from false to true passes ("IsMinUnit", false, true). Count,
                // Unit, SellPrice and Amount keep their values, since the setter touches only this
                // field.
                if (OnPropertyChanged(CNIsMinUnit, _IsMinUnit, value))
                {
                    _IsMinUnit = value;
                    SetFieldChanged(CNIsMinUnit);
                }
			}
		}
		public const string CNIsMinUnit = "IsMinUnit";
		#endregion

		#region Amount
        /// <summary>
        /// Amount
		///</summary>
		[EntityAttribute("Amount", 41, true)]
		public decimal Amount
		{
			get { return _Amount; }
			set 
			{
                // Amount is stored as given. No setter in this class writes it from SellPrice and
                // Count, so a caller that changes either of those must also set Amount if the
                // stored total is to match.
                if (OnPropertyChanged(CNAmount, _Amount, value))
                {
                    _Amount = value;
                    SetFieldChanged(CNAmount);
                }
			}
		}
		public const string CNAmount = "Amount";
		#endregion

		#region IsTest
        /// <summary>
        /// IsTest
		///</summary>
		[EntityAttribute("IsTest", 42, true)]
		public bool IsTest
		{
			get { return _IsTest; }
			set 
			{
                // IsTest is a stored bool column like the others. Its setter triggers nothing
                // besides the shared tracking calls.
                if (OnPropertyChanged(CNIsTest, _IsTest, value))
                {
                    _IsTest = value;
                    SetFieldChanged(CNIsTest);
                }
			}
		}
		public const string CNIsTest = "IsTest";
		#endregion

		#region FeeTypeCode
        /// <summary>
        /// FeeTypeCode
		///</summary>
		[EntityAttribute("FeeTypeCode", 43, true)]
		public string FeeTypeCode
		{
			get { return _FeeTypeCode; }
			set 
			{
                // FeeTypeCode has true as the attribute's third argument while FeeTypeName has
                // false. Neither setter fills in the other.
                if (OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value))
                {
                    _FeeTypeCode = value;
                    SetFieldChanged(CNFeeTypeCode);
                }
			}
		}
		public const string CNFeeTypeCode = "FeeTypeCode";
		#endregion

		#region FeeTypeName
        /// <summary>
        /// FeeTypeName
		///</summary>
		[EntityAttribute("FeeTypeName", 44, false)]
		public string FeeTypeName
		{
			get { return _FeeTypeName; }
			set 
			{
                if (OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value))
                {
                    _FeeTypeName = value;
                    SetFieldChanged(CNFeeTypeName);
                }
			}
		}
		public const string CNFeeTypeName = "FeeTypeName";
		#endregion

		#region FactoryId
        /// <summary>
        /// FactoryId
		///</summary>
		[EntityAttribute("FactoryId", 45, false)]
		public string FactoryId
		{
			get { return _FactoryId; }
			set 
			{
                // FactoryId and FactoryName both have false as the attribute's third argument and
                // are set independently.
                if (OnPropertyChanged(CNFactoryId, _FactoryId, value))
                {
                    _FactoryId = value;
                    SetFieldChanged(CNFactoryId);
                }
			}
		}
		public const string CNFactoryId = "FactoryId";
		#endregion

		#region FactoryName
        /// <summary>
        /// FactoryName
		///</summary>
		[EntityAttribute("FactoryName", 46, false)]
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
		public const string CNFactoryName = "FactoryName";
		#endregion

		#region IsModify
        /// <summary>
        /// IsModify
		///</summary>
		[EntityAttribute("IsModify", 47, true)]
		public bool IsModify
		{
			get { return _IsModify; }
			set 
			{
                // IsModify is an ordinary data column. Setting it goes through OnPropertyChanged
                // and SetFieldChanged like any other property, so it does not reflect or reset the
                // changed-field marks those calls keep.
                if (OnPropertyChanged(CNIsModify, _IsModify, value))
                {
                    _IsModify = value;
                    SetFieldChanged(CNIsModify);
                }
			}
		}
		public const string CNIsModify = "IsModify";
		#endregion

		#region Remark
        /// <summary>
        /// Remark
		///</summary>
		[EntityAttribute("Remark", 48, false)]
		public string Remark
		{
			get { return _Remark; }
			set 
			{
                // Remark is free text with false as the attribute's third argument. Nothing in the
                // setter limits its length.
                if (OnPropertyChanged(CNRemark, _Remark, value))
                {
                    _Remark = value;
                    SetFieldChanged(CNRemark);
                }
			}
		}
		public const string CNRemark = "Remark";
		#endregion

		#region AddDeptId
        /// <summary>
        /// AddDeptId
		///</summary>
		[EntityAttribute("AddDeptId", 49, true)]
		public string AddDeptId
		{
			get { return _AddDeptId; }
			set 
			{
                // AddDeptId, AddDeptName, AddTime, AddUserId and AddHost are written only through
                // their setters. Nothing in the class fills them in when an object is created or
                // saved.
                if (OnPropertyChanged(CNAddDeptId, _AddDeptId, value))
                {
                    _AddDeptId = value;
                    SetFieldChanged(CNAddDeptId);
                }
			}
		}
		public const string CNAddDeptId = "AddDeptId";
		#endregion

		#region AddDeptName
        /// <summary>
        /// AddDeptName
		///</summary>
		[EntityAttribute("AddDeptName", 50, true)]
		public string AddDeptName
		{
			get { return _AddDeptName; }
			set 
			{
                if (OnPropertyChanged(CNAddDeptName, _AddDeptName, value))
                {
                    _AddDeptName = value;
                    SetFieldChanged(CNAddDeptName);
                }
			}
		}
		public const string CNAddDeptName = "AddDeptName";
		#endregion

		#region AddTime
        /// <summary>
        /// AddTime
		///</summary>
		[EntityAttribute("AddTime", 51, true)]
		public DateTime AddTime
		{
			get { return _AddTime; }
			set 
			{
                // On a new object this passes DateTime.MinValue as the old value. Setting AddTime
                // to that same MinValue passes two equal values, and the outcome depends only on
                // OnPropertyChanged.
                if (OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    _AddTime = value;
                    SetFieldChanged(CNAddTime);
                }
			}
		}
		public const string CNAddTime = "AddTime";
		#endregion

		#region AddUserId
        /// <summary>
        /// AddUserId
		///</summary>
		[EntityAttribute("AddUserId", 52, true)]
		public string AddUserId
		{
			get { return _AddUserId; }
			set 
			{
                // AddUserId is stored as given with no link to AddDeptId, so a caller that sets
                // one does not update the other.
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    _AddUserId = value;
                    SetFieldChanged(CNAddUserId);
                }
			}
		}
		public const string CNAddUserId = "AddUserId";
		#endregion

		#region AddHost
        /// <summary>
        /// AddHost
		///</summary>
		[EntityAttribute("AddHost", 53, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set 
			{
                // AddHost holds the last attribute position, 53. A new column would need the next
                // position and its own field, constant and setter in the same three-step order.
                if (OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    _AddHost = value;
                    SetFieldChanged(CNAddHost);
                }
			}
		}
		/// <summary>
		/// CNAddHost closes the set of column-name constants, one per property. Each constant's
		/// text equals its property name and the attribute's column name.
		/// </summary>
		public const string CNAddHost = "AddHost";
		#endregion
        #endregion
    }
}

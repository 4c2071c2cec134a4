/*
 * Maps one prescription-type row as an ORM entity on EntityBase, where each setter first lets
 * OnPropertyChanged refuse the write, then stores the value and calls SetFieldChanged. DrugType
 * and DrugQuality hold comma-separated strings. The unmapped DrugTypeList and DrugQualityList
 * split those strings on first read and cache the resulting arrays in private fields.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary> 
	///  处方单别
	/// </summary>
	public class Doc_RecipeType : EntityBase
	{
		#region private members

		//non-db
		[EvtaVia.ORM.Entitys.EntityAttribute(IsNotField = true)]
		public string[] DrugTypeList{get{if(_DrugTypeList == null){_DrugTypeList = DrugType?.Split(new char[]{','});}return _DrugTypeList;}}
		/// <summary>
		/// Cache behind DrugTypeList. On first read it is filled by splitting DrugType on commas,
		/// with empty entries kept and spaces not trimmed: "x,y" gives two entries, and "x,,y"
		/// gives three, the middle one empty. If DrugType is null, the null-conditional call yields
		/// null, the cache stays null, and the split is attempted again on the next read.
		/// </summary>
		private string[] _DrugTypeList;
		//non-db
		[EvtaVia.ORM.Entitys.EntityAttribute(IsNotField = true)]
		public string[] DrugQualityList{get{if(_DrugQualityList == null){_DrugQualityList = DrugQuality?.Split(new char[]{','});}return _DrugQualityList;}}
		/// <summary>
		/// The same lazy split-and-cache for DrugQualityList, based on DrugQuality.
		/// </summary>
		private string[] _DrugQualityList;
		private string _Id;
		private string _HosId;
		private int _OrderType;
		private string _TypeName;
		private int _TypeColor;
		private int _TypeLevel;
		private bool _IsAge;
		private int _AgeMin;
		private int _AgeMax;
		private int _DrugCount;
		private int? _Days;
		private string _DrugType;
		private string _DrugQuality;
		private bool _IsValid;
		private string _Remark;

		#endregion private members

		/// <summary>
		/// Column-name constants passed to the change hooks; each matches its property name and the
		/// name in its EntityAttribute.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNOrderType = "OrderType";
		public const string CNTypeName = "TypeName";
		public const string CNTypeColor = "TypeColor";
		public const string CNTypeLevel = "TypeLevel";
		public const string CNIsAge = "IsAge";
		public const string CNAgeMin = "AgeMin";
		public const string CNAgeMax = "AgeMax";
		public const string CNDrugCount = "DrugCount";
		public const string CNDays = "Days";
		public const string CNDrugType = "DrugType";
		public const string CNDrugQuality = "DrugQuality";
		public const string CNIsValid = "IsValid";
		public const string CNRemark = "Remark";

		#region db properties

		/// <summary>
		/// Id is the primary key at ordinal 0, mapped through the same veto-then-store setter
		/// pattern.
		/// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			get { return _Id;}
			set { 
				if( OnPropertyChanged(CNId, _Id, value)==false) return;
				_Id = value;
				SetFieldChanged(CNId);
			}
		}
			
		/// <summary> 医院Id
		/// </summary>
		[EntityAttribute("HosId", 1, true)]
		public string HosId
		{
			get { return _HosId;}
			set { 
				if( OnPropertyChanged(CNHosId, _HosId, value)==false) return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}
			
		/// <summary> 开单类型
		/// </summary>
		[EntityAttribute("OrderType", 2, true)]
		public int OrderType
		{
			get { return _OrderType;}
			set { 
				if( OnPropertyChanged(CNOrderType, _OrderType, value)==false) return;
				_OrderType = value;
				SetFieldChanged(CNOrderType);
			}
		}
			
		/// <summary> 单别名称
		/// </summary>
		[EntityAttribute("TypeName", 3, true)]
		public string TypeName
		{
			get { return _TypeName;}
			set { 
				if( OnPropertyChanged(CNTypeName, _TypeName, value)==false) return;
				_TypeName = value;
				SetFieldChanged(CNTypeName);
			}
		}
			
		/// <summary> 颜色
		/// </summary>
		[EntityAttribute("TypeColor", 4, true)]
		public int TypeColor
		{
			get { return _TypeColor;}
			set { 
				if( OnPropertyChanged(CNTypeColor, _TypeColor, value)==false) return;
				_TypeColor = value;
				SetFieldChanged(CNTypeColor);
			}
		}
			
		/// <summary> 来诊类型
		/// </summary>
		[EntityAttribute("TypeLevel", 5, true)]
		public int TypeLevel
		{
			get { return _TypeLevel;}
			set { 
				if( OnPropertyChanged(CNTypeLevel, _TypeLevel, value)==false) return;
				_TypeLevel = value;
				SetFieldChanged(CNTypeLevel);
			}
		}
			
		/// <summary> 按年龄限制
		/// </summary>
		[EntityAttribute("IsAge", 6, true)]
		public bool IsAge
		{
			get { return _IsAge;}
			set { 
				if( OnPropertyChanged(CNIsAge, _IsAge, value)==false) return;
				_IsAge = value;
				SetFieldChanged(CNIsAge);
			}
		}
			
		/// <summary> 年龄下限
		/// </summary>
		[EntityAttribute("AgeMin", 7, true)]
		public int AgeMin
		{
			// AgeMin and AgeMax are stored independently of IsAge and of each other. This class
			// neither checks that AgeMin is not greater than AgeMax nor consults IsAge when they
			// are set.
			get { return _AgeMin;}
			set { 
				if( OnPropertyChanged(CNAgeMin, _AgeMin, value)==false) return;
				_AgeMin = value;
				SetFieldChanged(CNAgeMin);
			}
		}
			
		/// <summary> 年龄上限
		/// </summary>
		[EntityAttribute("AgeMax", 8, true)]
		public int AgeMax
		{
			get { return _AgeMax;}
			set { 
				if( OnPropertyChanged(CNAgeMax, _AgeMax, value)==false) return;
				_AgeMax = value;
				SetFieldChanged(CNAgeMax);
			}
		}
			
		/// <summary> 开单药方数限制
		/// </summary>
		[EntityAttribute("DrugCount", 9, true)]
		public int DrugCount
		{
			get { return _DrugCount;}
			set { 
				if( OnPropertyChanged(CNDrugCount, _DrugCount, value)==false) return;
				_DrugCount = value;
				SetFieldChanged(CNDrugCount);
			}
		}
			
		/// <summary> 有效天数
		/// </summary>
		[EntityAttribute("Days", 10, false)]
		public int? Days
		{
			// Days is the only nullable int here, so a type with no day limit can store null,
			// whereas DrugCount reads 0 when unset.
			get { return _Days;}
			set { 
				if( OnPropertyChanged(CNDays, _Days, value)==false) return;
				_Days = value;
				SetFieldChanged(CNDays);
			}
		}
			
		/// <summary> 限制药品材料类型
		/// </summary>
		[EntityAttribute("DrugType", 11, false)]
		public string DrugType
		{
			// Assigning DrugType after DrugTypeList has been read does not clear _DrugTypeList, so
			// the list keeps the split of the earlier value. The same holds for DrugQuality and
			// DrugQualityList.
			get { return _DrugType;}
			set { 
				if( OnPropertyChanged(CNDrugType, _DrugType, value)==false) return;
				_DrugType = value;
				SetFieldChanged(CNDrugType);
			}
		}
			
		/// <summary> 限制药品管理类型
		/// </summary>
		[EntityAttribute("DrugQuality", 12, false)]
		public string DrugQuality
		{
			get { return _DrugQuality;}
			set { 
				if( OnPropertyChanged(CNDrugQuality, _DrugQuality, value)==false) return;
				_DrugQuality = value;
				SetFieldChanged(CNDrugQuality);
			}
		}
			
		/// <summary> 有效
		/// </summary>
		[EntityAttribute("IsValid", 13, true)]
		public bool IsValid
		{
			get { return _IsValid;}
			set { 
				if( OnPropertyChanged(CNIsValid, _IsValid, value)==false) return;
				_IsValid = value;
				SetFieldChanged(CNIsValid);
			}
		}
			
		/// <summary> 备注
		/// </summary>
		[EntityAttribute("Remark", 14, false)]
		public string Remark
		{
			get { return _Remark;}
			set { 
				if( OnPropertyChanged(CNRemark, _Remark, value)==false) return;
				_Remark = value;
				SetFieldChanged(CNRemark);
			}
		}
		#endregion db properties
	}
}

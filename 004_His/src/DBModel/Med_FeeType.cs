/*
 * Holds one chargeable fee item as an EntityBase entity: twenty-two private fields, twenty-two
 * name constants and twenty-two attributed properties numbered 0 to 21 with no gaps. An item
 * carries a HosId, an int Classify of the same type as Med_FeeType_Classify.Id, and a string PId
 * of the same type as its own Id, plus flags for item kinds and for outpatient and inpatient use.
 * Every setter calls OnPropertyChanged with the name, old and new value first, skips the
 * assignment when it returns false, and otherwise stores the value and calls SetFieldChanged.
 * Getters return the stored field with no conversion.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 收费项目表 Med_FeeType
    /// </summary>
    public class Med_FeeType : EntityBase
    {
		private string _Id;
		private string _HosId;
		private int _Classify;
		/// <summary>
		/// PId has false as its third attribute argument, unlike Id and HosId, and its setter does
		/// not compare the value with any Id.
		/// </summary>
		private string _PId;
		private string _FeeNo;
		private string _FeeName;
		private string _EasyCode;
		/// <summary>
		/// The flags from _IsMedItem to _IsMaterial, and _IsOutpatient and _IsInpatient, are
		/// independent bools that each start as false; no setter prevents several of them from
		/// being true at once.
		/// </summary>
		private bool _IsMedItem;
		private bool _IsDrugWest;
		private bool _IsDrugCN;
		private bool _IsMaterial;
		private bool _IsOutpatient;
		private bool _IsInpatient;
		private bool _IsValid;
		/// <summary>
		/// SortNo is an int here, whereas Dict_Diag stores its SortNo as a string.
		/// </summary>
		private int _SortNo;
		private string _Remark;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;

		/// <summary>
		/// Each constant matches its property name and EntityAttribute name and is passed to
		/// OnPropertyChanged and SetFieldChanged; because these are public const values, callers
		/// compile the string in, so a change here also means rebuilding callers.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNClassify = "Classify";
		public const string CNPId = "PId";
		public const string CNFeeNo = "FeeNo";
		public const string CNFeeName = "FeeName";
		public const string CNEasyCode = "EasyCode";
		public const string CNIsMedItem = "IsMedItem";
		public const string CNIsDrugWest = "IsDrugWest";
		public const string CNIsDrugCN = "IsDrugCN";
		public const string CNIsMaterial = "IsMaterial";
		public const string CNIsOutpatient = "IsOutpatient";
		public const string CNIsInpatient = "IsInpatient";
		public const string CNIsValid = "IsValid";
		public const string CNSortNo = "SortNo";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// 主键
        /// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			get { return _Id; }
			set
			{
				if (!OnPropertyChanged(CNId, _Id, value))return;
				_Id = value;
				SetFieldChanged(CNId);
			}
		}
		
		/// <summary>
        /// 医院ID
        /// </summary>
		[EntityAttribute("HosId", 1, true)]
		public string HosId
		{
			get { return _HosId; }
			set
			{
				if (!OnPropertyChanged(CNHosId, _HosId, value))return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}
		
		/// <summary>
        /// 费用分类ID
        /// </summary>
		[EntityAttribute("Classify", 2, true)]
		public int Classify
		{
			get { return _Classify; }
			set
			{
				// Any int passes this setter; a value that matches no Med_FeeType_Classify Id is
				// still assigned, as long as OnPropertyChanged returns true.
				if (!OnPropertyChanged(CNClassify, _Classify, value))return;
				_Classify = value;
				SetFieldChanged(CNClassify);
			}
		}
		
		/// <summary>
        /// 收费项目父分类ID
        /// </summary>
		[EntityAttribute("PId", 3, false)]
		public string PId
		{
			get { return _PId; }
			set
			{
				if (!OnPropertyChanged(CNPId, _PId, value))return;
				_PId = value;
				SetFieldChanged(CNPId);
			}
		}
		
		/// <summary>
        /// 费用编码
        /// </summary>
		[EntityAttribute("FeeNo", 4, true)]
		public string FeeNo
		{
			get { return _FeeNo; }
			set
			{
				if (!OnPropertyChanged(CNFeeNo, _FeeNo, value))return;
				_FeeNo = value;
				SetFieldChanged(CNFeeNo);
			}
		}
		
		/// <summary>
        /// 费用名称
        /// </summary>
		[EntityAttribute("FeeName", 5, true)]
		public string FeeName
		{
			get { return _FeeName; }
			set
			{
				if (!OnPropertyChanged(CNFeeName, _FeeName, value))return;
				_FeeName = value;
				SetFieldChanged(CNFeeName);
			}
		}
		
		/// <summary>
		/// EasyCode has position 6 and false as its third argument, the same as PId, Remark and the
		/// audit user and host strings.
		/// </summary>
		[EntityAttribute("EasyCode", 6, false)]
		public string EasyCode
		{
			get { return _EasyCode; }
			set
			{
				if (!OnPropertyChanged(CNEasyCode, _EasyCode, value))return;
				_EasyCode = value;
				SetFieldChanged(CNEasyCode);
			}
		}
		
		/// <summary>
        /// 是否从收费项目表中查询(西药、中药、医疗服务除外)
        /// </summary>
		[EntityAttribute("IsMedItem", 7, true)]
		public bool IsMedItem
		{
			get { return _IsMedItem; }
			set
			{
				if (!OnPropertyChanged(CNIsMedItem, _IsMedItem, value))return;
				_IsMedItem = value;
				SetFieldChanged(CNIsMedItem);
			}
		}
		
		/// <summary>
        /// 是否收费西药项目
        /// </summary>
		[EntityAttribute("IsDrugWest", 8, true)]
		public bool IsDrugWest
		{
			get { return _IsDrugWest; }
			set
			{
				if (!OnPropertyChanged(CNIsDrugWest, _IsDrugWest, value))return;
				_IsDrugWest = value;
				SetFieldChanged(CNIsDrugWest);
			}
		}
		
		/// <summary>
        /// 是否收费中药项目（饮片）
        /// </summary>
		[EntityAttribute("IsDrugCN", 9, true)]
		public bool IsDrugCN
		{
			get { return _IsDrugCN; }
			set
			{
				if (!OnPropertyChanged(CNIsDrugCN, _IsDrugCN, value))return;
				_IsDrugCN = value;
				SetFieldChanged(CNIsDrugCN);
			}
		}
		
		/// <summary>
        /// 是否手术耗材项目
        /// </summary>
		[EntityAttribute("IsMaterial", 10, true)]
		public bool IsMaterial
		{
			get { return _IsMaterial; }
			set
			{
				if (!OnPropertyChanged(CNIsMaterial, _IsMaterial, value))return;
				_IsMaterial = value;
				SetFieldChanged(CNIsMaterial);
			}
		}
		
		/// <summary>
        /// 是否门诊使用
        /// </summary>
		[EntityAttribute("IsOutpatient", 11, true)]
		public bool IsOutpatient
		{
			get { return _IsOutpatient; }
			set
			{
				if (!OnPropertyChanged(CNIsOutpatient, _IsOutpatient, value))return;
				_IsOutpatient = value;
				SetFieldChanged(CNIsOutpatient);
			}
		}
		
		/// <summary>
        /// 是否住院使用
        /// </summary>
		[EntityAttribute("IsInpatient", 12, true)]
		public bool IsInpatient
		{
			get { return _IsInpatient; }
			set
			{
				if (!OnPropertyChanged(CNIsInpatient, _IsInpatient, value))return;
				_IsInpatient = value;
				SetFieldChanged(CNIsInpatient);
			}
		}
		
		/// <summary>
		/// In this class the positions run from 0 to 21 in declaration order, so IsValid sits at 13
		/// between IsInpatient and SortNo.
		/// </summary>
		[EntityAttribute("IsValid", 13, true)]
		public bool IsValid
		{
			get { return _IsValid; }
			set
			{
				if (!OnPropertyChanged(CNIsValid, _IsValid, value))return;
				_IsValid = value;
				SetFieldChanged(CNIsValid);
			}
		}
		
		/// <summary>
		/// SortNo uses true as its third argument, like every other non-nullable value property in
		/// this class, whereas the nullable LastTime uses false.
		/// </summary>
		[EntityAttribute("SortNo", 14, true)]
		public int SortNo
		{
			get { return _SortNo; }
			set
			{
				if (!OnPropertyChanged(CNSortNo, _SortNo, value))return;
				_SortNo = value;
				SetFieldChanged(CNSortNo);
			}
		}
		
		/// <summary>
		/// The Remark setter does not check length or content, and a null value goes through
		/// OnPropertyChanged like any other value.
		/// </summary>
		[EntityAttribute("Remark", 15, false)]
		public string Remark
		{
			get { return _Remark; }
			set
			{
				if (!OnPropertyChanged(CNRemark, _Remark, value))return;
				_Remark = value;
				SetFieldChanged(CNRemark);
			}
		}
		
		/// <summary>
        /// 加入日期
        /// </summary>
		[EntityAttribute("AddTime", 16, true)]
		public DateTime AddTime
		{
			get { return _AddTime; }
			set
			{
				if (!OnPropertyChanged(CNAddTime, _AddTime, value))return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		
		/// <summary>
        /// 加入人ID
        /// </summary>
		[EntityAttribute("AddUserId", 17, false)]
		public string AddUserId
		{
			get { return _AddUserId; }
			set
			{
				if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}
		
		/// <summary>
        /// 加入的工作站
        /// </summary>
		[EntityAttribute("AddHost", 18, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set
			{
				if (!OnPropertyChanged(CNAddHost, _AddHost, value))return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}
		
		/// <summary>
        /// 最后更改日期
        /// </summary>
		[EntityAttribute("LastTime", 19, false)]
		public DateTime? LastTime
		{
			get { return _LastTime; }
			set
			{
				// When the guard passes, a null LastTime is stored as null and SetFieldChanged
				// still marks the field.
				if (!OnPropertyChanged(CNLastTime, _LastTime, value))return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		
		/// <summary>
        /// 最后更改工作站
        /// </summary>
		[EntityAttribute("LastHost", 20, false)]
		public string LastHost
		{
			get { return _LastHost; }
			set
			{
				if (!OnPropertyChanged(CNLastHost, _LastHost, value))return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}
		
		/// <summary>
        /// 最后更改人ID
        /// </summary>
		[EntityAttribute("LastUserId", 21, false)]
		public string LastUserId
		{
			get { return _LastUserId; }
			set
			{
				if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
    }
}

/*
 * Holds one record of twelve columns as an ORM entity built on EntityBase, with each private field
 * exposed by a property whose setter goes through the base class's change tracking. Each CN
 * constant supplies the column name twice: to the EntityAttribute that maps the property, and to
 * the setter's OnPropertyChanged and SetFieldChanged calls. A write reaches its field only when
 * OnPropertyChanged returns true, and only then is that column name recorded as changed.
 */
using System;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
	[Serializable]
	public class Sto_OtherInOutType : EntityBase
	{
		#region Model
		/// <summary>
		/// The setters below are the only code here that writes these fields; assigning a field
		/// directly skips OnPropertyChanged and SetFieldChanged, so the base class would not learn
		/// of the change.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _TypeName;
		private string _EasyCode;
		private bool _IsOtherOut;
		private bool _IsOtherIn;
		private bool _IsDrug;
		private bool _IsHerb;
		private bool _IsMat;
		private bool _IsValid;
		private int _SortNo;
		private string _Remark;
		
		/// <summary>
		/// Each constant's text equals its property name, so editing one constant changes both the
		/// mapped column name and the name recorded as changed.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNTypeName = "TypeName";
		public const string CNEasyCode = "EasyCode";
		public const string CNIsOtherOut = "IsOtherOut";
		public const string CNIsOtherIn = "IsOtherIn";
		public const string CNIsDrug = "IsDrug";
		public const string CNIsHerb = "IsHerb";
		public const string CNIsMat = "IsMat";
		public const string CNIsValid = "IsValid";
		public const string CNSortNo = "SortNo";
		public const string CNRemark = "Remark";
		/// <summary>
		/// The second attribute argument numbers the columns 0 to 11 in field order, and only Id
		/// carries IsPrimaryKey. The third argument is false only for EasyCode and Remark.
		/// </summary>
		[EntityAttribute(CNId,0,true,IsPrimaryKey=true)]
		public string Id
		{
			get{ return _Id; }
			set{ if(OnPropertyChanged(CNId,_Id,value)){_Id = value;SetFieldChanged(CNId);} }
		}
		[EntityAttribute(CNHosId,1,true)]
		public string HosId
		{
			get{ return _HosId; }
			set{ if(OnPropertyChanged(CNHosId,_HosId,value)){_HosId = value;SetFieldChanged(CNHosId);} }
		}
		[EntityAttribute(CNTypeName,2,true)]
		public string TypeName
		{
			get{ return _TypeName; }
			set{ if(OnPropertyChanged(CNTypeName,_TypeName,value)){_TypeName = value;SetFieldChanged(CNTypeName);} }
		}
		[EntityAttribute(CNEasyCode,3,false)]
		public string EasyCode
		{
			get{ return _EasyCode; }
			set{ if(OnPropertyChanged(CNEasyCode,_EasyCode,value)){_EasyCode = value;SetFieldChanged(CNEasyCode);} }
		}
		/// <summary>
		/// No constructor sets the six bool flags, so a new instance starts with all of them false.
		/// </summary>
		[EntityAttribute(CNIsOtherOut,4,true)]
		public bool IsOtherOut
		{
			get{ return _IsOtherOut; }
			set{ if(OnPropertyChanged(CNIsOtherOut,_IsOtherOut,value)){_IsOtherOut = value;SetFieldChanged(CNIsOtherOut);} }
		}
		[EntityAttribute(CNIsOtherIn,5,true)]
		public bool IsOtherIn
		{
			get{ return _IsOtherIn; }
			set{ if(OnPropertyChanged(CNIsOtherIn,_IsOtherIn,value)){_IsOtherIn = value;SetFieldChanged(CNIsOtherIn);} }
		}
		[EntityAttribute(CNIsDrug,6,true)]
		public bool IsDrug
		{
			get{ return _IsDrug; }
			set{ if(OnPropertyChanged(CNIsDrug,_IsDrug,value)){_IsDrug = value;SetFieldChanged(CNIsDrug);} }
		}
		[EntityAttribute(CNIsHerb,7,true)]
		public bool IsHerb
		{
			get{ return _IsHerb; }
			set{ if(OnPropertyChanged(CNIsHerb,_IsHerb,value)){_IsHerb = value;SetFieldChanged(CNIsHerb);} }
		}
		[EntityAttribute(CNIsMat,8,true)]
		public bool IsMat
		{
			get{ return _IsMat; }
			set{ if(OnPropertyChanged(CNIsMat,_IsMat,value)){_IsMat = value;SetFieldChanged(CNIsMat);} }
		}
		[EntityAttribute(CNIsValid,9,true)]
		public bool IsValid
		{
			get{ return _IsValid; }
			set{ if(OnPropertyChanged(CNIsValid,_IsValid,value)){_IsValid = value;SetFieldChanged(CNIsValid);} }
		}
		[EntityAttribute(CNSortNo,10,true)]
		public int SortNo
		{
			get{ return _SortNo; }
			set{ if(OnPropertyChanged(CNSortNo,_SortNo,value)){_SortNo = value;SetFieldChanged(CNSortNo);} }
		}
		[EntityAttribute(CNRemark,11,false)]
		public string Remark
		{
			get{ return _Remark; }
			set{ if(OnPropertyChanged(CNRemark,_Remark,value)){_Remark = value;SetFieldChanged(CNRemark);} }
		}
		#endregion Model
	}
}

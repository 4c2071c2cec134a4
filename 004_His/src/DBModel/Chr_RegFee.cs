/*
 * Defines a small ORM entity with five column-mapped properties at positions 0 to 4, with Id as
 * the primary key. Each setter stores its value and calls SetFieldChanged only after
 * OnPropertyChanged returns true.
 */
using System.Data.Common;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class Chr_RegFee : EntityBase
	{
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNSortNo = "SortNo";
		public const string CNLeveName = "LeveName";
		public const string CNRemark = "Remark";

		private string _Id;
		[EntityAttribute(CNId, 0, true, IsPrimaryKey=true)]
		public string Id
		{
			get { return _Id; }
			set
			{
				if(!OnPropertyChanged(CNId, _Id,  value)) return;
				_Id = value;
				SetFieldChanged(CNId);
			}
		}

		private string _HosId;
		[EntityAttribute(CNHosId, 1, true)]
		public string HosId
		{
			get { return _HosId; }
			set
			{
				if(!OnPropertyChanged(CNHosId, _HosId,  value)) return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}

		private int _SortNo;
		/// <summary>
		/// SortNo is an int that starts at 0 on a new instance. Nothing here enforces uniqueness or
		/// ordering across records.
		/// </summary>
		[EntityAttribute(CNSortNo, 2, true)]
		public int SortNo
		{
			get { return _SortNo; }
			set
			{
				if(!OnPropertyChanged(CNSortNo, _SortNo,  value)) return;
				_SortNo = value;
				SetFieldChanged(CNSortNo);
			}
		}

		private string _LeveName;
		[EntityAttribute(CNLeveName, 3, true)]
		public string LeveName
		{
			get { return _LeveName; }
			set
			{
				if(!OnPropertyChanged(CNLeveName, _LeveName,  value)) return;
				_LeveName = value;
				SetFieldChanged(CNLeveName);
			}
		}

		private string _Remark;
		/// <summary>
		/// Remark is the only property in this class with false as the third attribute argument,
		/// and the last position, 4.
		/// </summary>
		[EntityAttribute(CNRemark, 4, false)]
		public string Remark
		{
			get { return _Remark; }
			set
			{
				if(!OnPropertyChanged(CNRemark, _Remark,  value)) return;
				_Remark = value;
				SetFieldChanged(CNRemark);
			}
		}
	}
}

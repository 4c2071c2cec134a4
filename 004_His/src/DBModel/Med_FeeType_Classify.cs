/*
 * Holds one fee category row as an EntityBase entity. Its primary key is an int Id, the same type
 * as Med_FeeType.Classify, and it also stores a hospital ID, a name and a remark. Each of the four
 * setters calls OnPropertyChanged first, skips the assignment when it returns false, and then
 * calls SetFieldChanged.
 */
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 收费项目分类 Med_FeeType_Classify
    /// </summary>
    public class Med_FeeType_Classify : EntityBase
    {
		/// <summary>
		/// _Id is an int and so starts at 0 on a new instance, unlike the string keys of the other
		/// entities, which start as null.
		/// </summary>
		private int _Id;
		private string _HosId;
		private string _ClassifyName;
		private string _Remark;

		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNClassifyName = "ClassifyName";
		public const string CNRemark = "Remark";

        /// <summary>
        /// 主键
        /// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public int Id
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
		
		[EntityAttribute("ClassifyName", 2, true)]
		public string ClassifyName
		{
			get { return _ClassifyName; }
			set
			{
				if (!OnPropertyChanged(CNClassifyName, _ClassifyName, value))return;
				_ClassifyName = value;
				SetFieldChanged(CNClassifyName);
			}
		}
		
		[EntityAttribute("Remark", 3, false)]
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
    }
}

using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// Same shape as the HIS catalog query, without bind status or hospital.
	/// </summary>
	public class PMI_GetCatalogMI:ProcEntityBase
	{
		/// <summary>
		/// 类型（1：药品，2：诊疗项目，3：医用耗材）
		/// </summary>
		public int CatalogType
		{
			get;
			set;
		}

		/// <summary>
		/// 分页大小
		/// </summary>
		public int RowCount
		{
			get;
			set;
		}

		/// <summary>
		/// 查询值
		/// </summary>
		public string SearchVal
		{
			get;
			set;
		}
	}
}

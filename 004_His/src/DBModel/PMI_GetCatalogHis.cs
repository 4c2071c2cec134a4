using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// Parameters for the HIS catalog query; CatalogType and BindStatus take the coded values
	/// listed on each property.
	/// </summary>
	public class PMI_GetCatalogHis:ProcEntityBase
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
		/// 绑定状态（1：已绑定，2：未绑定）
		/// </summary>
		public int BindStatus
		{
			get;
			set;
		}

		/// <summary>
		/// 分页大小
		/// </summary>
		public int RowCount
		{
			// Page size for the result.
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

		/// <summary>
		/// 医院Id
		/// </summary>
		public string HosId
		{
			get;
			set;
		}
	}
}

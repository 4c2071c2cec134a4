using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// Parameters for a stored procedure; property names stand in for its parameter names.
	/// </summary>
	public class PMI_GetAnalyzeBefore:ProcEntityBase
	{
		/// <summary>
		/// 操作人编码
		/// </summary>
		public string CurrUserId
		{
			get;
			set;
		}

		/// <summary>
		/// 操作科室
		/// </summary>
		public string CurrDeptId
		{
			get;
			set;
		}

		/// <summary>
		/// 登记Id
		/// </summary>
		public string RegId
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

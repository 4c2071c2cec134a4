using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// Same parameters as the pharmacy stock record procedure.
	/// </summary>
	public class PMI_GetSto_Stock_Record:ProcEntityBase
	{
		/// <summary>
		/// 明细单据Id
		/// </summary>
		public string BMainId
		{
			get;
			set;
		}

		/// <summary>
		/// 库存记录类型
		/// </summary>
		public int RecordType
		{
			get;
			set;
		}

		/// <summary>
		/// 是否中药单据
		/// </summary>
		public int IsHerb
		{
			get;
			set;
		}
	}
}

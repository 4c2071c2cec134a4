using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class PMI_GetPha_Stock_Record:ProcEntityBase
	{
		/// <summary>
		/// 单据主表Id
		/// </summary>
		public string BMainId
		{
			get;
			set;
		}

		/// <summary>
		/// 库存记录类型(3:盘点,4:退回)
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

using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class PMI_GetFee_Detail:ProcEntityBase
	{
		/// <summary>
		/// 登记Id
		/// </summary>
		public string RegId
		{
			get;
			set;
		}

		/// <summary>
		/// 是否全部明细(1:全部,0:未校验完后会发起结算的)
		/// </summary>
		public int FlagAll
		{
			get;
			set;
		}
	}
}

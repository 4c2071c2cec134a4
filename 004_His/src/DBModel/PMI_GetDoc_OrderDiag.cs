/*
 * Holds one RegId value as a ProcEntityBase procedure parameter.
 */
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class PMI_GetDoc_OrderDiag:ProcEntityBase
	{
		/// <summary>
		/// 登记Id
		/// </summary>
		public string RegId
		{
			get;
			set;
		}
	}
}

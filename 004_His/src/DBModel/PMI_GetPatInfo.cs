/*
 * Declares no members; only what ProcEntityBase provides applies.
 */
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class PMI_GetPatInfo:ProcEntityBase
	{
	}
}
